using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Advertisements;
using UnityEngine.Advertisements.Android;
using Heyzap;

public class HeyzapAdsManager : MonoBehaviour {

	#region Singleton

	public static HeyzapAdsManager Instance;
	
	public void Awake(){

		MakeSingleton ();
		
	}

	public void Start(){
		
		// The SDK starts before any fetch; the interstitial, rewarded video and video are fetched
		// right away so one of each can be ready for the first show.
		HeyzapAds.Start ("YOUR_PUBLISHER_ID", 0);
		
		RequestInterstitial();
		RequestIncentivizedVideo();
		RequestVideo();
		
	}

	/// <summary>
	/// Keeps one manager across scene loads: a later copy destroys its own GameObject, and the
	/// first one survives loads.
	/// </summary>
	void MakeSingleton(){
		
		if (Instance != null) {
			Destroy(this.gameObject);
		}else{
			Instance = this;
			DontDestroyOnLoad(this.gameObject);
		}
		
	}

	#endregion	

	#region BANNER
	
	/// <summary>
	/// The listeners are field initializers, which cannot use this, so they reach the manager
	/// through the static Instance and rely on Awake having set it.
	/// </summary>
	HZBannerAd.AdDisplayListener bannerListener = new HZBannerAd.AdDisplayListener(delegate(string adState, string adTag){
		
		if (adState == "loaded") {
			//here comes the tasks of showing the ad
		}
		
		if (adState == "error") {
			
			// An error shows the top banner again at once, with no delay or retry limit.
			Instance.RequestBanner();
		}
		
		if (adState == "click") {
			//when an ad is clicked
		}
		
	});
	
	void RequestBanner(){
		
		HZBannerShowOptions showOptions = new HZBannerShowOptions();
		showOptions.Position = HZBannerShowOptions.POSITION_TOP;
		HZBannerAd.ShowWithOptions(showOptions);
		HZBannerAd.SetDisplayListener(bannerListener);
		
	}
	
	public void ShowBanner(){

		RequestBanner();

	}
	
	public void HideBanner(){
		
		HZBannerAd.Hide();
		
	}
	
	public void DestroyBanner(){
		
		HZBannerAd.Destroy();

	}
	
	#endregion
	
	#region INTERSTITIAL

	HZInterstitialAd.AdDisplayListener interstitialListener = new HZInterstitialAd.AdDisplayListener(delegate(string adState, string adTag){
		
		if (adState.Equals("show")){
			//when ad is shown
		}
		if (adState.Equals("hide")){
			//when hide the ad
		}
		if (adState.Equals("click")){
			//when the ad is clicked
		}
		// A failed show and a failed fetch both fetch a new interstitial, so a fresh one is
		// requested after either kind of failure.
		if (adState.Equals("failed")){
			
			Instance.RequestInterstitial();
		}
		if (adState.Equals("available")){
			//when ad is available to show
		}
		if (adState.Equals("fetch_failed")){
			
			Instance.RequestInterstitial();
		}
		if (adState.Equals("audio_starting")){
			//when the audio of video play
		}
		if (adState.Equals("audio_finished")){
			//when the audio of video finish
		}
		
	});

	void RequestInterstitial(){
		
		HZInterstitialAd.Fetch();
		HZInterstitialAd.SetDisplayListener(interstitialListener);
		
	}
	
	public void ShowInterstitial(){
		
		// Does nothing when no interstitial is ready, and the caller gets no signal.
		if(HZInterstitialAd.IsAvailable())HZInterstitialAd.Show();

	}
	
	#endregion
	
	#region INCENTIVIZED REWARDED
	
	HZIncentivizedAd.AdDisplayListener incentivizedListener = new HZIncentivizedAd.AdDisplayListener(delegate(string adState, string adTag){
		
		if (adState.Equals("show")){
			//when ad is shown
		}
		if (adState.Equals("hide")){
			//when hide the ad
		}
		if (adState.Equals("click")){
			//when the ad is clicked
		}
		if (adState.Equals("failed")){
			
			Instance.RequestIncentivizedVideo();
		}
		if (adState.Equals("available")){
			//when ad is available to show
		}
		if (adState.Equals("fetch_failed")){
			
			Instance.RequestIncentivizedVideo();
		}
		if (adState.Equals("audio_starting")){
			//when the audio of video play
		}
		if (adState.Equals("audio_finished")){
			//when the audio of video finish
		}
		if (adState.Equals("incentivized_result_complete")){
			//when the user gets the incentive (reward)
		}
		if (adState.Equals("incentivized_result_incomplete")){
			//when the user not gets the incentive (reward)
		}
		
	});

	void RequestIncentivizedVideo(){
		
		HZIncentivizedAd.Fetch();
		HZIncentivizedAd.SetDisplayListener(incentivizedListener);
		
	}
	
	public void ShowRewardBasedVideo(){
		
		// The reward outcome arrives only through the incentivized_result states in the listener,
		// not from this call.
		if(HZIncentivizedAd.IsAvailable())HZIncentivizedAd.Show();
		
	}

	#endregion

	#region VIDEO

	HZVideoAd.AdDisplayListener videoListener = new HZVideoAd.AdDisplayListener(delegate(string adState, string adTag){
		
		if (adState.Equals("show")){
			//when ad is shown
		}
		if (adState.Equals("hide")){
			//when hide the ad
		}
		if (adState.Equals("click")){
			//when the ad is clicked
		}
		if (adState.Equals("failed")){
			
			Instance.RequestVideo();
		}
		if (adState.Equals("available")){
			//when ad is available to show
		}
		if (adState.Equals("fetch_failed")){
			
			Instance.RequestVideo();
		}
		if (adState.Equals("audio_starting")){
			//when the audio of video play
		}
		if (adState.Equals("audio_finished")){
			//when the audio of video finish
		}

	});

	void RequestVideo(){
		
		HZVideoAd.Fetch();
		HZVideoAd.SetDisplayListener(videoListener);
		
	}
	
	public void ShowVideo(){
		
		if(HZVideoAd.IsAvailable())HZVideoAd.Show();

	}

	#endregion	
}
