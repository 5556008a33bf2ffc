using System;
using Heyzap;
using Xunit;

// The manager and the stand-ins keep static state, so these tests share one class and never run in parallel.
public class HeyzapAdsManagerTests {

	/// <summary>
	/// xUnit builds a new instance per test, so this resets every static the tests read; otherwise
	/// Ready, Shown or a stale Instance would leak between tests.
	/// </summary>
	public HeyzapAdsManagerTests(){
		HeyzapAdsManager.Instance = null;
		HZInterstitialAd.Ready = HZIncentivizedAd.Ready = HZVideoAd.Ready = false;
		HZInterstitialAd.Shown = HZIncentivizedAd.Shown = HZVideoAd.Shown = 0;
		HZInterstitialAd.Listener = null;
		HZIncentivizedAd.Listener = null;
		HZVideoAd.Listener = null;
		HZBannerAd.Listener = null;
		HZBannerAd.Position = null;
		HZBannerAd.Hidden = HZBannerAd.Destroyed = false;
	}

	/// <summary>
	/// Awake, then Start, as Unity calls them on a manager in a loaded scene.
	/// </summary>
	static HeyzapAdsManager StartManager(){
		HeyzapAdsManager manager = new HeyzapAdsManager();
		manager.Awake();
		manager.Start();
		return manager;
	}

	[Fact]
	public void OneManagerIsKeptAcrossSceneLoads(){
		HeyzapAdsManager first = StartManager();
		HeyzapAdsManager second = new HeyzapAdsManager();
		second.Awake();
		Assert.Same(first, HeyzapAdsManager.Instance);
		Assert.True(first.gameObject.KeptOnLoad);
		Assert.False(first.gameObject.Destroyed);
		Assert.True(second.gameObject.Destroyed);
	}

	[Fact]
	public void StartFetchesEachFullScreenAdThatShowsOnceAndIsFetchedAgainAfterAFailure(){
		HeyzapAdsManager manager = StartManager();
		Assert.Equal("YOUR_PUBLISHER_ID", HeyzapAds.PublisherId);
		ShowsOnceAndIsFetchedAgain<HZInterstitialAd>(manager.ShowInterstitial);
		ShowsOnceAndIsFetchedAgain<HZIncentivizedAd>(manager.ShowRewardBasedVideo);
		ShowsOnceAndIsFetchedAgain<HZVideoAd>(manager.ShowVideo);
	}

	/// <summary>
	/// Traced: the fetch from Start lets the first show count 1, and the second finds nothing
	/// ready; each failure state must fetch again, giving 2 and then 3.
	/// </summary>
	static void ShowsOnceAndIsFetchedAgain<T>(Action show){
		show();
		show();
		Assert.Equal(1, HZFullScreenAd<T>.Shown);
		HZAd<T>.Listener("failed", "");
		show();
		HZAd<T>.Listener("fetch_failed", "");
		show();
		Assert.Equal(3, HZFullScreenAd<T>.Shown);
	}

	[Fact]
	public void ShowBannerShowsItAtTheTopAndAgainAfterAnError(){
		HeyzapAdsManager manager = StartManager();
		manager.ShowBanner();
		Assert.Equal(HZBannerShowOptions.POSITION_TOP, HZBannerAd.Position);
		manager.HideBanner();
		Assert.True(HZBannerAd.Hidden);
		// An error state is expected to show the banner again, which clears Hidden.
		HZBannerAd.Listener("error", "");
		Assert.False(HZBannerAd.Hidden);
		manager.DestroyBanner();
		Assert.True(HZBannerAd.Destroyed);
	}
}
