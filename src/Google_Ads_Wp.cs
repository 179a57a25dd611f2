/*
 * Runs the game's AdMob interstitial, interstitial-video and rewarded-video ads from one scene
 * component. Start initializes the SDK, subscribes to the app-wide rewarded object and requests
 * all three ads, and each show call either shows a loaded ad or requests a new one. The load
 * handlers share the adFailed flag and the PlayerPrefs counter w_noOfTries with f_showAd. f_showAd
 * raises that counter on each try, a failed load lowers it, and a successful load at 9 or more
 * resets it. The rewarded handlers read and clear flags on wpGMScript to grant hints.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Google_Ads_Wp : MonoBehaviour {

	/// <summary>
	/// Holds the first copy to run Awake. Unity's overloaded == treats a destroyed copy as null, so
	/// once that copy is gone the next one to wake takes its place.
	/// </summary>
	public static Google_Ads_Wp _instance = null;

	//Apps-----AdMob Publisher ID
	const string appId_android = "ca-app-pub-0000000000000000~0000000000";
	//Reward Video 
	const string rewardedVideoId_android = "ca-app-pub-0000000000000000/0000000001";
	//Interstitial Video
	const string interstitialVideoId_android = "ca-app-pub-0000000000000000/0000000002";
	//Interstitial
	const string InterstitialId_android ="ca-app-pub-0000000000000000/0000000003";



	private RewardBasedVideoAd rewardBasedVideo;
	/// <summary>
	/// Both interstitials share one set of handlers, and HandleOnAdClosed tells them apart by
	/// comparing the sender with these two fields.
	/// </summary>
	InterstitialAd interstitialAd;
	InterstitialAd interstitialVideoAd;

	/// <summary>
	/// Holds only the latest load result from any of the three ads, so a success on one hides an
	/// earlier failure on another.
	/// </summary>
	public bool adFailed;

	public bool hintAdWatched;
	public Game_Manager_WP wpGMScript;

	void Awake ()
	{
		if (_instance == null) {
			_instance = this;
		} else {
			Destroy (gameObject);
		}
	}

	/// <summary>
	/// Initialize is called before any load request, and all three ads are requested here so they
	/// have time to load before f_showAd first reaches 3.
	/// </summary>
	void Start ()
	{
	
		
		//Initialize AdMob SDK
		MobileAds.Initialize (appId_android);

		//Get singleton reward video
		this.rewardBasedVideo = RewardBasedVideoAd.Instance;
		
		//add event handler
		rewardBasedVideo.OnAdLoaded += this.HandleRewardBasedVideoLoaded;
		// Handlers are added once here, for this instance; OnDestroy removes them.
		rewardBasedVideo.OnAdFailedToLoad += this.HandleRewardBasedVideoFailedToLoad;
		rewardBasedVideo.OnAdOpening += this.HandleRewardBasedVideoOpened;
		rewardBasedVideo.OnAdStarted += this.HandleRewardBasedVideoStarted;
		rewardBasedVideo.OnAdRewarded += this.HandleRewardBasedVideoRewarded;
		rewardBasedVideo.OnAdClosed += this.HandleRewardBasedVideoClosed;
		rewardBasedVideo.OnAdLeavingApplication += this.HandleRewardBasedVideoLeftApplication;

		//call for ad request based on Ad type
		RequestInterstitial ();
		RequestInterstitialVideo ();
		RequestRewardedVideo ();
	}

	void OnDestroy ()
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

	public void ShowRewardedAd ()
	{
		if (rewardBasedVideo.IsLoaded ()) {
			rewardBasedVideo.Show();
		} 
		// A new load is requested whether or not a video was shown, so an unloaded video is
		// retried on every call.
		RequestRewardedVideo ();
	}

	public void ShowInterstitialAd ()
	{
		if (interstitialAd.IsLoaded ()) {
			interstitialAd.Show ();
		} else {
			// Nothing is shown on this call, and the replacement can only serve a later one. An
			// interstitial that is still loading is also destroyed and restarted here.
			RequestInterstitial ();
		}
	}

	public void ShowInterstitialVideoAd ()
	{
		if (interstitialVideoAd.IsLoaded ()) {
			interstitialVideoAd.Show ();
		} else {
			RequestInterstitialVideo ();
		}
	}

	public void RequestRewardedVideo ()
	{
		AdRequest request = new AdRequest.Builder ().Build ();
		// Unlike the interstitials, the rewarded object is reused, and LoadAd is called on the
		// same instance each time.
		rewardBasedVideo.LoadAd (request, rewardedVideoId_android);
	}

	public void RequestInterstitial()
	{
		if (this.interstitialAd != null) {
			// Each request replaces the object instead of reloading it, and the old object is
			// destroyed before the field is overwritten.
			this.interstitialAd.Destroy();
		}
		
		this.interstitialAd = new InterstitialAd(InterstitialId_android);
		
		// Add event handlers
		this.interstitialAd.OnAdLoaded += this.HandleOnAdLoaded;
		this.interstitialAd.OnAdFailedToLoad += this.HandleOnAdFailedToLoad;
		this.interstitialAd.OnAdOpening += this.HandleOnAdOpened;
		this.interstitialAd.OnAdClosed += this.HandleOnAdClosed;
		this.interstitialAd.OnAdLeavingApplication += this.HandleOnAdLeavingApplication;

		AdRequest request = new AdRequest.Builder().Build();
		this.interstitialAd.LoadAd(request);
	}

	public void RequestInterstitialVideo()
	{
		if (this.interstitialVideoAd != null) {
			this.interstitialVideoAd.Destroy();
		}
		
		this.interstitialVideoAd = new InterstitialAd(interstitialVideoId_android);
		
		// Add event handlers
		this.interstitialVideoAd.OnAdLoaded += this.HandleOnAdLoaded;
		this.interstitialVideoAd.OnAdFailedToLoad += this.HandleOnAdFailedToLoad;
		this.interstitialVideoAd.OnAdOpening += this.HandleOnAdOpened;
		this.interstitialVideoAd.OnAdClosed += this.HandleOnAdClosed;
		this.interstitialVideoAd.OnAdLeavingApplication += this.HandleOnAdLeavingApplication;

		AdRequest request = new AdRequest.Builder().Build();
		this.interstitialVideoAd.LoadAd(request);
	}
		


	#region Interstitial callback handlers
	
	/// <summary>
	/// Shared by both interstitial objects. A load at a count of 9 or more ends the 3/6/9 cycle in
	/// f_showAd and starts it again from 0.
	/// </summary>
	public void HandleOnAdLoaded(object sender, System.EventArgs args)
	{
		print("HandleAdLoaded event received");

		adFailed = false;

		if (PlayerPrefs.GetInt ("w_noOfTries") >= 9) {
			PlayerPrefs.SetInt ("w_noOfTries", 0);
		}
	}
	
	public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleFailedToReceiveAd event received with message: " + args.Message);

		adFailed = true;

		// Handing back one try after a failed load lets the next f_showAd land on the same step
		// again. For example, a failure at 3 gives 2, and the next try returns to 3 and attempts
		// the show again.
		if (PlayerPrefs.GetInt ("w_noOfTries") > 0) {
			PlayerPrefs.SetInt ("w_noOfTries", PlayerPrefs.GetInt ("w_noOfTries") - 1);
		}

	}
	
	public void HandleOnAdOpened(object sender, System.EventArgs args)
	{
		print("HandleAdOpened event received");
	}

	public void HandleOnAdClosed(object sender, System.EventArgs args)
	{
		print("HandleAdClosed event received");
		// Only the interstitial that closed is replaced; the other stays loaded.
		if (sender == interstitialAd) {
			RequestInterstitial ();
		}

		if (sender == interstitialVideoAd) {
			RequestInterstitialVideo ();
		}

	}
	
	public void HandleOnAdLeavingApplication(object sender, System.EventArgs args)
	{
		print("HandleAdLeavingApplication event received");
	}
	
	#endregion

	#region RewardedVideo callback handlers
	
	public void HandleRewardBasedVideoLoaded(object sender, System.EventArgs args)
	{
		print("HandleRewardBasedVideoLoaded event received");

		adFailed = false;

		// This is the same reset as in the interstitial load handler, so a rewarded video
		// finishing its load also ends the 3/6/9 cycle.
		if (PlayerPrefs.GetInt ("w_noOfTries") >= 9) {
			PlayerPrefs.SetInt ("w_noOfTries", 0);
		}
	}
	
	public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleRewardBasedVideoFailedToLoad event received with message: " + args.Message);

		adFailed = true;

		// A rewarded-video failure also lowers the shared try count, even though f_showAd never
		// shows this ad.
		if (PlayerPrefs.GetInt ("w_noOfTries") > 0) {
			PlayerPrefs.SetInt ("w_noOfTries", PlayerPrefs.GetInt ("w_noOfTries") - 1);
		}

	}
	
	public void HandleRewardBasedVideoOpened(object sender, System.EventArgs args)
	{
		print("HandleRewardBasedVideoOpened event received");
	}
	
	public void HandleRewardBasedVideoStarted(object sender, System.EventArgs args)
	{
		print("HandleRewardBasedVideoStarted event received");
	}
	
	public void HandleRewardBasedVideoClosed(object sender, System.EventArgs args)
	{
		print("HandleRewardBasedVideoClosed event received");

		// Closing without a reward still hides the panel and sets decrementTimer, but it adds no
		// hints. If the rewarded handler has already run, hintAdCalled is false and nothing
		// happens here.
		if (wpGMScript.hintAdCalled == true) {
			wpGMScript.decrementTimer = true;

			wpGMScript.hintAdCalled = false;
			wpGMScript.watchAdPanel.SetActive (false);
		}
	}
	
	public void HandleRewardBasedVideoRewarded(object sender, System.EventArgs args)
	{
		print("HandleRewardBasedVideoRewarded event received for ");

		// This acts only when a hint was requested, and it clears hintAdCalled afterwards, so a
		// later rewarded or closed event for the same video grants nothing more.
		if (wpGMScript.hintAdCalled == true) {

			wpGMScript.watchAdPanel.SetActive (false);
			wpGMScript.decrementTimer = true;

			// Capped at 99, as everywhere else.
			PlayerPrefs.SetInt ("hints", PlayerPrefs.GetInt ("hints") + 3);
			// Worked example: 98 hints plus 3 gives 101, which is written back as 99.
			if (PlayerPrefs.GetInt ("hints") > 99)
				PlayerPrefs.SetInt ("hints", 99);
			wpGMScript.t_numHint.text = PlayerPrefs.GetInt ("hints").ToString();

			wpGMScript.hintAdCalled = false;
				
		} 

	}
	
	public void HandleRewardBasedVideoLeftApplication(object sender, System.EventArgs args)
	{
		print("HandleRewardBasedVideoLeftApplication event received");
	}
	#endregion

	/// <summary>
	/// Counts tries in PlayerPrefs so the count survives restarts: the 3rd and 6th tries show an
	/// interstitial and the 9th shows an interstitial video. The count returns to 0 only in the
	/// load handlers, when it is 9 or more.
	/// </summary>
	public void f_showAd ()
	{
		// GetInt returns 0 for a missing key, so the first try sets the count to 1.
		PlayerPrefs.SetInt ("w_noOfTries", PlayerPrefs.GetInt ("w_noOfTries") + 1);

		if (PlayerPrefs.GetInt ("w_noOfTries") == 3) { // Interstitial Ad
			ShowInterstitialAd ();
		} else if (PlayerPrefs.GetInt ("w_noOfTries") == 6) { // Interstitial Ad
			ShowInterstitialAd ();
		} else if (PlayerPrefs.GetInt ("w_noOfTries") == 9) { // video Ad
			// A count above 9 matches no branch, so no ad shows until a load handler resets the
			// count to 0. For example, tries at 10 and 11 show nothing.
			ShowInterstitialVideoAd ();
		}
	}
}
