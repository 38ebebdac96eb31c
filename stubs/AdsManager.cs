// Stand-in for the ad networks' manager: each call prints its name and arguments through Debug.Log and
// does nothing else. No ad is loaded or shown.
using UnityEngine;

public class AdsManager
{
	static AdsManager instance;
	public static AdsManager Instance { get { return instance ?? (instance = new AdsManager ()); } }
	public static bool BannerAtLeft;

	static void Log (string call, params object[] args)
	{
		Debug.Log ("AdsManager." + call + "(" + string.Join (", ", args) + ")");
	}

	public void initAdmobBanner (string id) { Log ("initAdmobBanner", id); }
	public void initAdmobInterstitial (string id) { Log ("initAdmobInterstitial", id); }
	public void InitUnityadd (string id) { Log ("InitUnityadd", id); }
	public void InitHeyzap (string id) { Log ("InitHeyzap", id); }
	public void InitAppLovin (string sdkKey) { Log ("InitAppLovin", sdkKey); }
	public void LoadAppLovin () { Log ("LoadAppLovin"); }
	public void initAdcolonyAds (string zoneId, string appId) { Log ("initAdcolonyAds", zoneId, appId); }
	public void initSmallNativeAd (string id, int width, int height, GoogleMobileAds.Api.AdPosition position) { Log ("initSmallNativeAd", id, width, height, position); }
	public void initMediumNativeAd (string id, int width, int height, GoogleMobileAds.Api.AdPosition position) { Log ("initMediumNativeAd", id, width, height, position); }
	public void initLargeNativeAd (string id, int width, int height, GoogleMobileAds.Api.AdPosition position) { Log ("initLargeNativeAd", id, width, height, position); }
	public void LoadApLovinRewardedVideo () { Log ("LoadApLovinRewardedVideo"); }
	public void showAdcolonyAD () { Log ("showAdcolonyAD"); }
	public void RequestRewardBasedVideo (string id) { Log ("RequestRewardBasedVideo", id); }
	public void ShowRewardBasedVideo () { Log ("ShowRewardBasedVideo"); }
	public void showNativeAds (string size) { Log ("showNativeAds", size); }
	public void showBanner () { Log ("showBanner"); }
	public void hideBanner () { Log ("hideBanner"); }
	public void hideSmallNativeAd () { Log ("hideSmallNativeAd"); }
	public void hideMediumNativeAd () { Log ("hideMediumNativeAd"); }
	public void hideLargeNativeAd () { Log ("hideLargeNativeAd"); }
	public void ShowInterstitail () { Log ("ShowInterstitail"); }
	public void ShowUnityADS () { Log ("ShowUnityADS"); }
	public void ShowAppLovin () { Log ("ShowAppLovin"); }
	public void ShowApLovinRewardedVideo () { Log ("ShowApLovinRewardedVideo"); }
	public void heyzapShow () { Log ("heyzapShow"); }
	public void showTestSuite () { Log ("showTestSuite"); }
	public void showUnityHeyzap () { Log ("showUnityHeyzap"); }
	public void showHeyzapUnityApplovin () { Log ("showHeyzapUnityApplovin"); }
	public void showUnityApplovinAdmob () { Log ("showUnityApplovinAdmob"); }
}

namespace GoogleMobileAds.Api
{
	/// <summary>Stand-in for the mobile ads SDK's ad position; the scripts only pass it on.</summary>
	public enum AdPosition { }
}
