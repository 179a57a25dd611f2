using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class GoogleAds_Manager : MonoBehaviour {
    public static GoogleAds_Manager _instance = null;
    private RewardBasedVideoAd rewardBasedVideo;
    private InterstitialAd interstitialAd;
    private InterstitialAd interstitialVideoAd;
    public bool adFailed;

    void Awake() {
        if (_instance == null) {
            _instance = this;
        } else {
            Destroy(this.gameObject);
        }
    }
    // Use this for initialization
    void Start()
    {
#if UNITY_ANDROID
        string appId = "ca-app-pub-0000000000000000~0000000000";
#elif UNITY_IPHONE
        string appId = "ca-app-pub-0000000000000000~0000000001";
#else
        string appId = "unexpected_platform";
#endif

        // Initialize the Google Mobile Ads SDK.
        MobileAds.Initialize(appId);

        // Get singleton reward based video ad reference.
        this.rewardBasedVideo = RewardBasedVideoAd.Instance;

        // Called when an ad request has successfully loaded.
        rewardBasedVideo.OnAdLoaded += this.HandleRewardBasedVideoLoaded;
        // Called when an ad request failed to load.
        rewardBasedVideo.OnAdFailedToLoad += this.HandleRewardBasedVideoFailedToLoad;
        // Called when an ad is shown.
        rewardBasedVideo.OnAdOpening += this.HandleRewardBasedVideoOpened;
        // Called when the ad starts to play.
        rewardBasedVideo.OnAdStarted += this.HandleRewardBasedVideoStarted;
        // Called when the user should be rewarded for watching a video.
        rewardBasedVideo.OnAdRewarded += this.HandleRewardBasedVideoRewarded;
        // Called when the ad is closed.
        rewardBasedVideo.OnAdClosed += this.HandleRewardBasedVideoClosed;
        // Called when the ad click caused the user to leave the application.
        rewardBasedVideo.OnAdLeavingApplication += this.HandleRewardBasedVideoLeftApplication;

        RequestInterstitial();
        RequestInterstitialVideo();
        RequestRewardedVideo();
    }

    void OnDestroy()
    {
        // The rewarded video is one object for the whole app: this copy's handlers go with it.
        RewardBasedVideoAd.Instance.OnAdLoaded -= this.HandleRewardBasedVideoLoaded;
        RewardBasedVideoAd.Instance.OnAdFailedToLoad -= this.HandleRewardBasedVideoFailedToLoad;
        RewardBasedVideoAd.Instance.OnAdOpening -= this.HandleRewardBasedVideoOpened;
        RewardBasedVideoAd.Instance.OnAdStarted -= this.HandleRewardBasedVideoStarted;
        RewardBasedVideoAd.Instance.OnAdRewarded -= this.HandleRewardBasedVideoRewarded;
        RewardBasedVideoAd.Instance.OnAdClosed -= this.HandleRewardBasedVideoClosed;
        RewardBasedVideoAd.Instance.OnAdLeavingApplication -= this.HandleRewardBasedVideoLeftApplication;
    }

    public void ShowRewardedAd()
    {
        if (this.rewardBasedVideo.IsLoaded())
        {
            this.rewardBasedVideo.Show();
        }
        RequestRewardedVideo();
    }

    public void ShowInterstitialAd() {
        if(this.interstitialAd.IsLoaded()) 
        {
            this.interstitialAd.Show();
        }
        else
        {
            RequestInterstitial();
        }
    }

    public void ShowInterstitialVideoAd() {
        if(this.interstitialVideoAd.IsLoaded()) 
        {
            this.interstitialVideoAd.Show();
        }
        else
        {
            RequestInterstitialVideo();
        }
    }
  
    public void RequestRewardedVideo()
    {
#if UNITY_ANDROID
        string adUnitId = "ca-app-pub-0000000000000000/0000000001";
#elif UNITY_IPHONE
        string adUnitId = "ca-app-pub-0000000000000000/0000000002";
#else
        string adUnitId = "unexpected_platform";
#endif

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the rewarded video ad with the request.
        this.rewardBasedVideo.LoadAd(request, adUnitId);
    }

    public void RequestInterstitial()
    {
#if UNITY_ANDROID
        string adUnitId = "ca-app-pub-0000000000000000/0000000003";
#elif UNITY_IPHONE
        string adUnitId = "ca-app-pub-0000000000000000/0000000002";
#else
        string adUnitId = "unexpected_platform";
#endif

        // Clean up interstitial before using it
        if (interstitialAd != null) {
            interstitialAd.Destroy();
        }

        // Create an interstitial.
        this.interstitialAd = new InterstitialAd(adUnitId);

        // Register for ad events.
        this.interstitialAd.OnAdLoaded += this.HandleOnAdLoaded;
        this.interstitialAd.OnAdFailedToLoad += this.HandleOnAdFailedToLoad;
        this.interstitialAd.OnAdOpening += this.HandleOnAdOpened;
        this.interstitialAd.OnAdClosed += this.HandleOnAdClosed;
        this.interstitialAd.OnAdLeavingApplication += this.HandleOnAdLeavingApplication;

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        this.interstitialAd.LoadAd(request);
    }
    public void RequestInterstitialVideo()
    {
#if UNITY_ANDROID
        string adUnitId = "ca-app-pub-0000000000000000/0000000004";
#elif UNITY_IPHONE
        string adUnitId = "ca-app-pub-0000000000000000/0000000002";
#else
        string adUnitId = "unexpected_platform";
#endif

        // Clean up interstitial before using it
        if (interstitialVideoAd != null) {
            interstitialVideoAd.Destroy();
        }

        // Create an interstitial.
        this.interstitialVideoAd = new InterstitialAd(adUnitId);

        // Register for ad events.
        this.interstitialVideoAd.OnAdLoaded += this.HandleOnAdLoaded;
        this.interstitialVideoAd.OnAdFailedToLoad += this.HandleOnAdFailedToLoad;
        this.interstitialVideoAd.OnAdOpening += this.HandleOnAdOpened;
        this.interstitialVideoAd.OnAdClosed += this.HandleOnAdClosed;
        this.interstitialVideoAd.OnAdLeavingApplication += this.HandleOnAdLeavingApplication;

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        this.interstitialVideoAd.LoadAd(request);
    }

    #region Interstitial callback handlers

    public void HandleOnAdLoaded(object sender, EventArgs args)
    {
        print("HandleAdLoaded event received");
        adFailed = false;
        if(PlayerPrefs.GetInt("w_noOfTries") >= 9) {
            PlayerPrefs.SetInt("w_noOfTries", 0);
        }
    }

    public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        print("HandleFailedToReceiveAd event received with message: " + args.Message);
        adFailed = true;
        if(PlayerPrefs.GetInt("w_noOfTries") > 0) {
            PlayerPrefs.SetInt("w_noOfTries", PlayerPrefs.GetInt("w_noOfTries") - 1);
        }
    }

    public void HandleOnAdOpened(object sender, EventArgs args)
    {
        print("HandleAdOpened event received");
    }

    public void HandleOnAdClosed(object sender, EventArgs args)
    {
        print("HandleAdClosed event received");
        if (sender == interstitialAd) {
            RequestInterstitial();
        }
        if (sender == interstitialVideoAd) {
            RequestInterstitialVideo();
        }
    }

    public void HandleOnAdLeavingApplication(object sender, EventArgs args)
    {
        print("HandleAdLeavingApplication event received");
    }

    #endregion
  
    #region RewardBasedVideo callback handlers

    public void HandleRewardBasedVideoLoaded(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoLoaded event received");
        adFailed = false;
        if(PlayerPrefs.GetInt("w_noOfTries") >= 9) {
            PlayerPrefs.SetInt("w_noOfTries", 0);
        }
    }

    public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        print("HandleRewardBasedVideoFailedToLoad event received with message: " + args.Message);
        adFailed = true;
        if(PlayerPrefs.GetInt("w_noOfTries") > 0) {
            PlayerPrefs.SetInt("w_noOfTries", PlayerPrefs.GetInt("w_noOfTries") - 1);
        }
    }

    public void HandleRewardBasedVideoOpened(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoOpened event received");
    }

    public void HandleRewardBasedVideoStarted(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoStarted event received");
    }

    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoClosed event received");
    }

    public void HandleRewardBasedVideoRewarded(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoRewarded event received for ");
    }

    public void HandleRewardBasedVideoLeftApplication(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoLeftApplication event received");
    }
    #endregion

    public void f_showAd() {
        PlayerPrefs.SetInt("w_noOfTries", PlayerPrefs.GetInt("w_noOfTries") + 1);
        if(PlayerPrefs.GetInt("w_noOfTries") == 3 || PlayerPrefs.GetInt("w_noOfTries") == 6) {
            ShowInterstitialAd();
        } else if(PlayerPrefs.GetInt("w_noOfTries") == 9){
            ShowInterstitialVideoAd();
        }
    }
}
