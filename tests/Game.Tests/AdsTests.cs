/*
 * Plays the quiz and riddle screens through the shared command runner and checks two things: how
 * many "ad shown" lines the game prints, and the try counter "w_noOfTries" kept in PlayerPrefs. A
 * wrong answer counts as a try. Every third try shows an interstitial, and the ninth shows the
 * second ad and sets the counter back to 0. The ad manager's event handlers are also called
 * directly, to check how a load, a failed load or leaving the app changes the counter.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class AdsTests : GameTest
{
    /// <summary>
    /// The printed line for the first kind of ad. The video constant below is the line for the ad
    /// shown on the ninth try.
    /// </summary>
    const string interstitial = "ad shown: interstitial ca-app-pub-0000000000000000/0000000003";
    const string video = "ad shown: interstitial ca-app-pub-0000000000000000/0000000004";

    /// <summary>
    /// Taps two riddle part buttons by their labels, then waits two seconds for the round to close,
    /// which the riddle test counts as one try.
    /// </summary>
    static void MissRiddle()
    {
        TapLabel("Part", "AVOID");
        TapLabel("Part", "SHA");
        Do("wait 2");
    }

    [Fact]
    public void TheThirdAndSixthTriesShowAnInterstitialAndTheNinthTheVideoWhenItIsLoaded()
    {
        Do("tap Quiz", "tap QuizCat1");
        for (int tries = 1; tries <= 8; tries++)
        {
            Do("tap Answer2", "wait 2", "tap Retry");
            // Integer division gives the running count of interstitials: tries 1 and 2 give 0,
            // tries 3 to 5 give 1, and tries 6 to 8 give 2.
            Assert.Equal(tries / 3, Lines(interstitial));
        }
        Assert.Equal(8, PlayerPrefs.GetInt("w_noOfTries"));

        // Closing an interstitial replaces only that one: the video is still loaded.
        Do("tap Answer2");
        Assert.Equal(1, Lines(video));
        Assert.Equal(0, PlayerPrefs.GetInt("w_noOfTries"));
    }

    [Fact]
    public void LeavingTheAppFromAnAdUnloadsNoInterstitial()
    {
        Do("tap Quiz", "tap QuizCat1");
        GoogleAds_Manager._instance.HandleOnAdLeavingApplication(null, EventArgs.Empty);
        // Setting the count to 2 makes the next wrong answer the third try, so an interstitial is
        // due even after the leave event.
        PlayerPrefs.SetInt("w_noOfTries", 2);
        Do("tap Answer2");
        Assert.Equal(1, Lines(interstitial));
    }

    [Fact]
    public void ALoadAtNineStartsTheCountOverAndAFailedLoadRollsItBack()
    {
        PlayerPrefs.SetInt("w_noOfTries", 5);
        Do("tap Riddles");
        for (int tries = 6; tries <= 9; tries++)
        {
            MissRiddle();
            Do("tap Retry");
        }
        // Starting from 5, the four misses make tries 6 to 9: try 6 shows an interstitial and try
        // 9 the second ad, so two lines are printed.
        Assert.Equal(2, Lines("ad shown"));
        Assert.Equal(0, PlayerPrefs.GetInt("w_noOfTries"));

        // A try made while the ninth's ad was still loading: the load starts the count over all the same.
        PlayerPrefs.SetInt("w_noOfTries", 10);
        GoogleAds_Manager._instance.HandleOnAdLoaded(null, EventArgs.Empty);
        Assert.Equal(0, PlayerPrefs.GetInt("w_noOfTries"));

        var failed = new AdFailedToLoadEventArgs { Message = "no fill" };
        PlayerPrefs.SetInt("w_noOfTries", 6);
        GoogleAds_Manager._instance.HandleOnAdFailedToLoad(null, failed);
        Assert.Equal(5, PlayerPrefs.GetInt("w_noOfTries"));
        GoogleAds_Manager._instance.HandleRewardBasedVideoFailedToLoad(null, failed);
        Assert.Equal(4, PlayerPrefs.GetInt("w_noOfTries"));
        PlayerPrefs.SetInt("w_noOfTries", 0);
        // A failed load takes one off the count but stops at 0, and it sets adFailed.
        GoogleAds_Manager._instance.HandleOnAdFailedToLoad(null, failed);
        Assert.Equal(0, PlayerPrefs.GetInt("w_noOfTries"));
        Assert.True(GoogleAds_Manager._instance.adFailed);
    }
}
