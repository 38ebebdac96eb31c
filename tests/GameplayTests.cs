using UnityEngine;
using Xunit;

/// <summary>One test for each thing the game does, run from the example's start.</summary>
public class GameplayTests : Play
{
	[Fact]
	public void LevelStart ()
	{
		Start (1);
		GameObject car = Controller.Mainplayer[0];
		Assert.Same (car, Controller.Main_player);
		Assert.True (car.activeSelf);
		AssertAt (car, -398.28f, -33.132f, 313.44f);
		Assert.Equal (90, car.transform.rotation.eulerAngles.y);
		Assert.Equal (65, LevelTime);
		Assert.Equal (" 1", Controller.levelnoshow.text);
		Assert.Same (car.transform, Camera.playerCar);
		Assert.Equal (new[] { 8.5f, 5 }, new[] { Camera.distance, Camera.height });
		Assert.Same (car, Controller.mapsystemis.GetComponent<KGFMapSystem> ().target);
		AssertControls (false);

		Do ("wait 0.02");
		AssertControls (true);
		Assert.True (Active ("rccmaincamera"));
		Assert.False (Active ("camera1show"));
		AssertAt (Checkpoint.gameObject, -190.23f, -33.6f, 313.47f);
		Assert.Equal (1, Logged ("AdsManager.hideBanner()"));
	}

	[Fact]
	public void TimeLimit ()
	{
		Start (1);
		Do ("wait 1");
		Assert.Equal (64, LevelTime, 1);
		Assert.Equal ("64", Controller.timerdialog.GetComponent<UnityEngine.UI.Text> ().text);
		Assert.False (Controller.timeoverdialog.activeSelf);

		Do ("wait 64.5");
		Assert.True (Controller.timeoverdialog.activeSelf);
		Assert.False (Controller.gameoverdialog.activeSelf);
		AssertControls (false);
		AssertFlags (false);
		Assert.True (Kinematic);
		Assert.True (AudioListener.pause);
		Assert.Equal (1, Logged ("AdsManager.showUnityHeyzap()"));
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void SteeringModeSwitch ()
	{
		Start (1);
		RCCCarControllerV2 steering = Controller.Main_player.GetComponent<RCCCarControllerV2> ();
		Do ("wait 0.1", "tap gamecontroller btnchoseoptn");
		Assert.True (steering.steeringWheelControl);
		Assert.True (GameManager.instance.setingchose);
		Assert.True (Active ("steeringoptn"));
		Assert.False (Active ("leftbtn"));

		Do ("tap gamecontroller btnpause", "wait 0.2", "tap gamecontroller resume_game");
		Assert.True (steering.steeringWheelControl);
		Assert.True (Active ("btntouch"));
		Assert.False (Active ("leftbtn"));

		Do ("tap gamecontroller btnchoseoptn");
		Assert.False (steering.steeringWheelControl);
		Assert.False (GameManager.instance.setingchose);
		Assert.True (Active ("leftbtn"));
		Assert.True (Active ("rightbtn"));
	}

	[Fact]
	public void DriveReverse ()
	{
		Start (1);
		Do ("wait 0.1", "slide slidervalget 1", "wait 0.02");
		Assert.True (Active ("brakebtn"));
		Assert.True (Active ("imgreverse"));
		Assert.False (Active ("racebtn"));
		Assert.False (Active ("imrdrive"));

		Do ("slide slidervalget 0", "wait 0.02");
		Assert.True (Active ("racebtn"));
		Assert.True (Active ("imrdrive"));
		Assert.False (Active ("brakebtn"));

		Do ("tap gamecontroller btnpause", "slide slidervalget 1", "wait 0.2");
		Assert.False (Active ("brakebtn"));
		Assert.False (Active ("racebtn"));
	}

	[Fact]
	public void PauseAndResume ()
	{
		Start (1);
		Do ("wait 0.1", "tap gamecontroller btnpause");
		AssertControls (false);
		Assert.True (Kinematic);
		Assert.True (AudioListener.pause);
		AssertFlags (false);
		Assert.False (Controller.pausedialog.activeSelf);

		Do ("wait 0.15");
		Assert.True (Controller.pausedialog.activeSelf);
		Assert.Equal (1, Logged ("AdsManager.showUnityHeyzap()"));
		Assert.Equal (0, Time.timeScale);

		Do ("tap gamecontroller resume_game");
		Assert.Equal (1, Time.timeScale);
		AssertFlags (true);
		Assert.False (Controller.pausedialog.activeSelf);
		AssertControls (true);
		Assert.False (Kinematic);
		Assert.Equal (2, Logged ("AdsManager.hideBanner()"));
	}

	[Fact]
	public void CameraViewSwitch ()
	{
		Start (1);
		Do ("wait 0.1", "tap gamecontroller campositionis");
		Assert.Equal (new[] { 9.25f, 3.75f }, new[] { Camera.distance, Camera.height });
		Do ("tap gamecontroller campositionis");
		Assert.Equal (new[] { 8.5f, 5 }, new[] { Camera.distance, Camera.height });
	}

	[Fact]
	public void CameraZone ()
	{
		Start (1);
		GameObject traffic = new GameObject ("traffic") { tag = "TrafficCar" };
		Do ("wait 0.1");
		GameObject.Find ("camerazone").SendMessage ("OnTriggerEnter", traffic.AddComponent<Collider> ());
		Assert.Equal (new[] { 8.5f, 5 }, new[] { Camera.distance, Camera.height });

		Do ("enter camerazone");
		Assert.Equal (new[] { 6f, 4 }, new[] { Camera.distance, Camera.height });
	}

	[Fact]
	public void CarTakesTheCamera ()
	{
		Start (1);
		Do ("wait 0.1");
		GameObject other = Controller.Mainplayer[1];
		RCCCarCameraConfig config = other.GetComponent<RCCCarCameraConfig> ();
		config.distance = 12;
		config.height = 7;
		other.SetActive (true);
		Assert.Same (other.transform, Camera.playerCar);
		Assert.Equal (new[] { 12f, 7 }, new[] { Camera.distance, Camera.height });

		Controller.rccmaincamera.SetActive (false);
		Controller.Mainplayer[2].SetActive (true);
		Assert.Same (other.transform, Camera.playerCar);
	}

	[Fact]
	public void MainMenu ()
	{
		Start (1, car: 1);
		Do ("wait 0.1", "tap gamecontroller btnpause", "wait 0.2", "tap gamecontroller btnmainmenu");
		Assert.Equal (1, Time.timeScale);
		Assert.True (AudioListener.pause);
		AssertControls (false);
		Assert.Equal (1, GameManager.instance.carsno);
		Assert.Equal (0, Logged ("LoadLevel \"Main_Menu 1\""));

		Assert.False (Program.Command ("wait 1.05"));
		Assert.Equal (1, Logged ("LoadLevel \"Main_Menu 1\""));
		Assert.Equal (1, Logged ("AdsManager.ShowInterstitail()"));
	}

	[Fact]
	public void NextLevel ()
	{
		Start (1);
		Do ("wait 0.1", "tap gamecontroller next_level");
		Assert.Equal (2, PlayerPrefs.GetInt ("levelConditions"));
		Assert.Equal (1, Logged ("LoadLevel \"1\""));
		AssertAt (Controller.Main_player, -308.56f, -33.6f, 313.65f);
		Assert.Equal (80, LevelTime);

		Do ("wait 0.02");
		AssertAt (Checkpoint.gameObject, -35.36f, -32.65f, 314.89f);
	}

	[Fact]
	public void Replay ()
	{
		Start (2);
		Do ("wait 0.1", "tap gamecontroller btnpause", "wait 0.2", "tap gamecontroller replay_game");
		Assert.Equal (2, PlayerPrefs.GetInt ("levelConditions"));
		Assert.Equal (1, Logged ("LoadLevel 3"));
		Assert.Equal (1, Time.timeScale);
		AssertAt (Controller.Main_player, -308.56f, -33.6f, 313.65f);
		Assert.Equal (80, LevelTime);
		Assert.False (Controller.pausedialog.activeSelf);
	}

	[Fact]
	public void Level1End ()
	{
		Start (1);
		Do ("wait 0.1", "enter triggringpoint");
		Assert.True (Kinematic);
		Do ("wait 0.32");
		Assert.True (Active ("rccmaincamera"));
		AssertControls (false);
		Assert.False (Controller.levlecompletedialog.activeSelf);

		Do ("wait 0.42");
		Assert.True (Controller.levlecompletedialog.activeSelf);
		Assert.Equal (1, Logged ("AdsManager.showUnityApplovinAdmob()"));
		Assert.Equal (2, PlayerPrefs.GetInt ("Level"));
	}

	[Fact]
	public void Level2End ()
	{
		Start (2);
		Do ("wait 0.1", "enter triggringpoint");
		Assert.True (Active ("dummyvanis0"));
		Assert.True (Active ("animatnobject"));
		Assert.False (Active ("rccmaincamera"));
		Assert.True (AudioListener.pause);
		Assert.True (Kinematic);

		Do ("wait 2.1");
		Assert.True (Active ("animatnobject"));
		Do ("wait 0.15");
		Assert.False (Active ("animatnobject"));
		Assert.True (Active ("rccmaincamera"));
		Do ("wait 0.42");
		Assert.True (Controller.levlecompletedialog.activeSelf);
		Assert.Equal (3, PlayerPrefs.GetInt ("Level"));
	}

	[Fact]
	public void Level3RatingPrompt ()
	{
		Start (3);
		Do ("wait 0.1", "enter triggringpoint", "wait 2.25");
		Assert.True (Active ("rateusdilog"));
		Do ("tap triggringpoint ratbtnNO", "wait 0.15");
		Assert.True (Active ("rateusdilog"));
		Do ("wait 0.5");
		Assert.False (Active ("rateusdilog"));
		Assert.True (Controller.levlecompletedialog.activeSelf);

		Start (3);
		Do ("wait 0.1", "enter triggringpoint", "wait 2.25", "tap triggringpoint rateusbtn");
		Assert.StartsWith ("https://", Application.openedURL);
		Do ("wait 0.2");
		Assert.True (Active ("rateusdilog"));
		Do ("wait 0.5");
		Assert.True (Controller.levlecompletedialog.activeSelf);
	}

	[Fact]
	public void Level9Checkpoints ()
	{
		Start (9);
		Do ("wait 0.1");
		AssertAt (Checkpoint.gameObject, 506.0338f, -22.57f, -3.08f);
		(string next, float x, float y, float z)[] stops = {
			("trigringobj2postn", 381.05f, -23.92f, -142.27f),
			("trigringobjthird3", -190.25f, -34.08f, 313.83f),
			("trigringobjforth4", 196.381f, -19.86f, -142.9438f),
			("trigringobjfifth5", -164.68f, -34.08f, -142.89f),
		};
		string entered = "triggringpoint";
		for (int i = 0; i < stops.Length; i++) {
			Do ("enter " + entered);
			Assert.True (Kinematic);
			AssertControls (false);
			Assert.False (Active (stops[i].next));
			Do ("wait 2.25");
			AssertControls (true);
			Assert.True (Active ("rccmaincamera"));
			Assert.False (Kinematic);
			Assert.True (Active ("mapiconis" + (i + 1)));
			Assert.False (Active ("mapiconis" + i));
			Assert.True (Active (stops[i].next));
			AssertAt (GameObject.Find (stops[i].next), stops[i].x, stops[i].y, stops[i].z);
			entered = stops[i].next;
		}
		Do ("enter " + entered, "wait 2.7");
		Assert.True (Controller.levlecompletedialog.activeSelf);
		Assert.Equal (10, PlayerPrefs.GetInt ("Level"));
	}

	[Fact]
	public void Unlock ()
	{
		Start (5);
		Controller.levelscompletlist = true;
		Do ("tap gamecontroller Endfuntion");
		Assert.Equal (6, PlayerPrefs.GetInt ("Level"));
		Assert.False (Controller.levelscompletlist);
		Do ("tap gamecontroller Endfuntion");
		Assert.Equal (6, PlayerPrefs.GetInt ("Level"));
	}

	[Fact]
	public void CrashGameOver ()
	{
		Start (1);
		Do ("wait 0.1", "hit tree");
		AssertFlags (true);
		Assert.False (Kinematic);

		Do ("hit TrafficCar");
		AssertControls (false);
		Assert.True (AudioListener.pause);
		Assert.True (Kinematic);
		AssertFlags (false);
		Assert.False (Controller.gameoverdialog.activeSelf);
		Do ("wait 0.12");
		Assert.True (Controller.gameoverdialog.activeSelf);
		Assert.Equal (1, Logged ("AdsManager.showUnityHeyzap()"));
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void WaterGameOver ()
	{
		Start (1);
		Do ("wait 0.1", "hit watercolsionis", "wait 0.2");
		Assert.True (Kinematic);
		Assert.False (Controller.gameoverdialog.activeSelf);
		Do ("wait 0.07");
		Assert.True (Controller.gameoverdialog.activeSelf);
		Assert.Equal (1, Logged ("AdsManager.showHeyzapUnityApplovin()"));
		Assert.Equal (1, Logged ("AdsManager.showNativeAds(large)"));
		Assert.Equal (1, Logged ("AdsManager.hideMediumNativeAd()"));
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void TouchPedals ()
	{
		Start (1);
		controleris1 pedals = GameObject.Find ("controls").GetComponent<controleris1> ();
		pedals.gearVal = -1;
		Do ("tap controls PointerDown", "tap controls SteerPointerDown -1", "tap controls HandBrakeDown 1");
		Assert.Equal (new[] { -1f, -1, 1 }, new[] { pedals.throtle, pedals.steer, pedals.handBrake });
		Do ("tap controls PointerUp", "tap controls SteerPointerUp", "tap controls HandBrakeUp");
		Assert.Equal (new[] { 0f, 0, 0 }, new[] { pedals.throtle, pedals.steer, pedals.handBrake });
	}

	[Fact]
	public void AdsSetUpAndButtons ()
	{
		Time.timeScale = 0;
		Start (1);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (1, Logged ("AdsManager.initAdmobBanner()"));
		Assert.Equal (1, Logged ("AdsManager.initLargeNativeAd(, 280, 250, 0)"));
		Assert.True (AdsManager.BannerAtLeft);

		string[,] buttons = {
			{ "adcolonyShow", "showAdcolonyAD()" }, { "requestAdmobRewarded", "RequestRewardBasedVideo()" },
			{ "showAdmobRewarded", "ShowRewardBasedVideo()" }, { "showSmallNativeAd", "showNativeAds(small)" },
			{ "showmediumNativeAd", "showNativeAds(medium)" }, { "showlargeNativeAd", "showNativeAds(large)" },
			{ "showAdmobBanner", "showBanner()" }, { "hideSmallNativeAd", "hideSmallNativeAd()" },
			{ "hideMediumNativeAd", "hideMediumNativeAd()" }, { "hideLargeNativeAd", "hideLargeNativeAd()" },
			{ "hideAdmobBanner", "hideBanner()" }, { "showAdmobInterstitial", "ShowInterstitail()" },
			{ "showUnityAD", "ShowUnityADS()" }, { "showApplovin", "ShowAppLovin()" }, { "loadApplovin", "LoadAppLovin()" },
			{ "showRewardedApplovin", "ShowApLovinRewardedVideo()" }, { "showHeyzap", "heyzapShow()" },
			{ "showTestSuite", "showTestSuite()" },
		};
		for (int i = 0; i < buttons.GetLength (0); i++) {
			int before = Logged ("AdsManager." + buttons[i, 1]);
			Do ("tap ads " + buttons[i, 0]);
			Assert.Equal (before + 1, Logged ("AdsManager." + buttons[i, 1]));
		}
	}

	[Fact]
	public void ParkingSliderReset ()
	{
		Start (1);
		Do ("wait 0.1", "slide sliderBarcntrl 0.7", "exit triggringpoint");
		Assert.Equal (0, Checkpoint.sliderBarcntrl.value);
		Assert.False (Active ("Slidercontrol"));
		Assert.False (Active ("fillarea"));
	}
}
