/*
 * Sets up the ad networks through the AdsManager singleton once per app session, and offers
 * one-line public methods that pass show, hide, load and request calls on to it. Awake first
 * restores Time.timeScale. Then, only while the static initializeOnce flag is true, it initializes
 * the banner, interstitial, Unity, Heyzap, AppLovin, AdColony and three native ad slots, and
 * clears the flag so later instances skip setup.
 */
using UnityEngine;

public class adInitialize : MonoBehaviour {

	[SerializeField]
	private string AppLovin_sdk_Key = "YOUR_APPLOVIN_SDK_KEY";

	[SerializeField]
	private string BannerId;
	[SerializeField]
	private string InterstitialId;
	[SerializeField]
	private string unityid;
	[SerializeField]
	private string heyzappid;
	[SerializeField]
	private string admobRewardedVideo;

public string adcolonyZoneID, adcolonyAppID;
public string smallNativeID, mediumNativeID, largeNativeID;

public GoogleMobileAds.Api.AdPosition smallNativePosition, mediumNativePosition, largeNativePosition;


public int smallheight=80;
public int smallwidth=280;
public int mediumheight=132;
public int mediumwidth=280;
public int largeheight=250;
public int largewidth=280;

    /// <summary>
    /// Static, so it keeps its value when a scene reloads and a new instance runs Awake; set it
    /// back to true to run setup again.
    /// </summary>
    public static bool initializeOnce = true;

    void Awake()
	{
		// The game-over coroutines set Time.timeScale to 0, so each Awake sets it back to 1
		// whether or not setup runs.
		Time.timeScale = 1;
		AdsManager _instance = AdsManager.Instance;
		if (initializeOnce) {
 AdsManager.BannerAtLeft = true;
			AdsManager.Instance.initAdmobBanner (BannerId);
			AdsManager.Instance.initAdmobInterstitial (InterstitialId);
			AdsManager.Instance.InitUnityadd (unityid);
			AdsManager.Instance.InitHeyzap(heyzappid);

			// AppLovin gets its SDK key before the load is requested, and its rewarded video load
			// comes after all other networks.
			AdsManager.Instance.InitAppLovin(AppLovin_sdk_Key);
			AdsManager.Instance.LoadAppLovin();


			AdsManager.Instance.initAdcolonyAds (adcolonyZoneID,adcolonyAppID);
			// Each native slot takes its ID, width, height and position in that order; with the
			// defaults the small slot is 280 by 80, medium 280 by 132 and large 280 by 250.
			AdsManager.Instance.initSmallNativeAd (smallNativeID,smallwidth,smallheight,smallNativePosition);
			AdsManager.Instance.initMediumNativeAd (mediumNativeID,mediumwidth,mediumheight,mediumNativePosition);
			AdsManager.Instance.initLargeNativeAd (largeNativeID,largewidth,largeheight,largeNativePosition);


			AdsManager.Instance.LoadApLovinRewardedVideo();

			initializeOnce = false;
		}

	}

	public void adcolonyShow(){
		AdsManager.Instance.showAdcolonyAD ();
	}

	public void requestAdmobRewarded()
	{
	AdsManager.Instance.RequestRewardBasedVideo (admobRewardedVideo);
	}

	public void showAdmobRewarded()
	{
		AdsManager.Instance.ShowRewardBasedVideo ();
	}

	public void showSmallNativeAd() {
		// The literal "small", "medium" or "large" selects which native slot AdsManager shows.
		AdsManager.Instance.showNativeAds ("small");
	}

	public void showmediumNativeAd() {
		AdsManager.Instance.showNativeAds ("medium");
	}

	public void showlargeNativeAd() {
		AdsManager.Instance.showNativeAds ("large");
	}

	public void showAdmobBanner()
	{
		AdsManager.Instance.showBanner ();
	}
	public void hideSmallNativeAd()
	{
		AdsManager.Instance.hideSmallNativeAd();

	}
	public void hideMediumNativeAd()
	{
		AdsManager.Instance.hideMediumNativeAd();

	}
	public void hideLargeNativeAd()
	{
		AdsManager.Instance.hideLargeNativeAd();

	}

	public void hideAdmobBanner()
	{
		AdsManager.Instance.hideBanner ();
	}

	public void showAdmobInterstitial()
	{
		AdsManager.Instance.ShowInterstitail ();
	}

	public void showUnityAD()
	{
		AdsManager.Instance.ShowUnityADS ();
	}

	public void showApplovin()
	{
		AdsManager.Instance.ShowAppLovin();
	}

    public void loadApplovin()
	{
		AdsManager.Instance.LoadAppLovin();
	}

	public void showRewardedApplovin()
	{
		AdsManager.Instance.ShowApLovinRewardedVideo();
	}

	public void showHeyzap()
	{
		AdsManager.Instance.heyzapShow ();
	}

	public void showTestSuite()
	{
		AdsManager.Instance.showTestSuite ();
	}
}
