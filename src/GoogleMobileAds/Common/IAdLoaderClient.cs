/*
 * Contract for a client that loads an ad from an AdRequest and raises failure or
 * custom-template-loaded events.
 */
namespace GoogleMobileAds.Common
{
    using System;
    using UnityEngine;
    using GoogleMobileAds.Api;
    
    public interface IAdLoaderClient {

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        void LoadAd(AdRequest request);
    }
}
