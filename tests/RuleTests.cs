/*
 * Checks level rules by starting a level through Play.Start, driving it with Play.Do commands
 * (waits, trigger entries, taps, hits), then reading controller fields, printed lines and the
 * stored Level preference. A test that calls Start twice plays a fresh level each time, while the
 * printed lines stay collected for the whole test.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules and branches that the jobs rest on.</summary>
public class RuleTests : Play
{
	// Each level has its own branch in gamecntroler.Start and waitforthreescnd (level 1: GameplayTests.LevelStart).
	[Theory]
	[InlineData (2, 80, -308.56f, 90, -35.36f)]
	[InlineData (3, 95, -38.5f, 90, -3.02f)]
	[InlineData (4, 130, -310.71f, 90, 80.94f)]
	[InlineData (5, 120, 506.23f, 180, 381.05f)]
	[InlineData (6, 130, 246.15f, -90, -16.29f)]
	[InlineData (7, 155, -14.07f, -90, -255.59f)]
	[InlineData (8, 180, 383.01f, -90, 194.01f)]
	[InlineData (9, 220, 435.14f, 180, 506.0338f)]
	[InlineData (10, 220, -14.01f, -90, -255.59f)]
	public void EachLevelStartsWithItsTimeAndPlaces (int level, float time, float carX, float yaw, float checkpointX)
	{
		Start (level);
		Do ("wait 0.02");
		// A precision of 1 rounds both values to one decimal, so a clock already run down to, say,
		// 79.98 still matches 80.
		Assert.Equal (time, LevelTime, 1);
		Assert.Equal (carX, Controller.Main_player.transform.position.x);
		Assert.Equal (yaw, Controller.Main_player.transform.rotation.eulerAngles.y);
		Assert.Equal (checkpointX, Checkpoint.transform.position.x);
	}

	[Fact]
	public void StoredLevelOutsideOneToTenPlacesNothing ()
	{
		Start (11);
		Do ("wait 0.02");
		Assert.Equal (-4, Controller.Main_player.transform.position.x);
		AssertAt (Checkpoint.gameObject, 0, 0, 0);
	}

	[Theory]
	[InlineData (4, "trigringobj2postn")]
	[InlineData (6, "trigringobj2postn", "trigringobjthird3")]
	[InlineData (8, "trigringobj2postn", "trigringobjthird3", "trigringobjforth4")]
	public void LevelsEndAtTheirLastCheckpoint (int level, params string[] checkpoints)
	{
		Start (level);
		Do ("wait 0.1", "enter triggringpoint", "wait 2.25");
		foreach (string checkpoint in checkpoints) {
			Assert.False (Controller.levlecompletedialog.activeSelf);
			Do ("enter " + checkpoint, "wait 2.25");
		}
		Assert.False (Controller.levlecompletedialog.activeSelf);
		// The 2.25 s waits stay short of the dialog's delay, so it is still closed inside the
		// loop; the extra 0.42 s, 2.67 s in all, opens it.
		Do ("wait 0.42");
		Assert.True (Controller.levlecompletedialog.activeSelf);
		AssertFlags (false);
		Assert.Equal (1, Logged ("AdsManager.showUnityApplovinAdmob()"));
		// A completed level stores the next one, so level 4 leaves 5.
		Assert.Equal (level + 1, PlayerPrefs.GetInt ("Level"));
	}

	[Fact]
	public void CheckpointOnALevelItDoesNotServeDoesNothing ()
	{
		Start (11);
		Do ("wait 0.1", "enter triggringpoint", "wait 3");
		Assert.False (Active ("dummyvanis0"));
		Assert.True (Active ("rccmaincamera"));

		Start (5);
		Do ("wait 0.1");
		// Level 5 never activates this checkpoint itself, so it is forced on to show that entering
		// it has no effect.
		Checkpoint.trigringobjforth4.SetActive (true);
		Do ("wait 0.02", "enter trigringobjforth4", "wait 3");
		Assert.False (Active ("dummyvanis0"));
		Assert.True (Active ("rccmaincamera"));
		Assert.False (Kinematic);
	}

	[Fact]
	public void SecondPausePressDoesNothing ()
	{
		Start (1);
		// The second tap adds no ad line and leaves the time scale at 0.
		Do ("wait 0.1", "tap gamecontroller btnpause", "tap gamecontroller btnpause", "wait 0.5");
		Assert.Equal (1, Logged ("AdsManager.showUnityHeyzap()"));
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void EndfuntionLeavesLevelOnReplayOrOutOfRange ()
	{
		// Level 2 is started with 4 unlocked, and Endfuntion leaves the stored Level at 4.
		Start (2, 4);
		Controller.levelscompletlist = true;
		Do ("tap gamecontroller Endfuntion");
		Assert.Equal (4, PlayerPrefs.GetInt ("Level"));

		Start (11);
		Controller.levelscompletlist = true;
		Do ("tap gamecontroller Endfuntion");
		Assert.Equal (11, PlayerPrefs.GetInt ("Level"));
	}

	[Fact]
	public void AdsAreSetUpOncePerRun ()
	{
		Start (1);
		Do ("wait 0.1", "tap gamecontroller replay_game");
		// Replay reloads the scene, yet the banner setup is printed only once.
		Assert.Equal (1, Logged ("LoadLevel 3"));
		Assert.Equal (1, Logged ("AdsManager.initAdmobBanner()"));
	}

	// Levels 1 to 3 end in triggringcollision, which clears gameoverchk as the other level ends do.
	[Fact]
	public void TrafficHitAfterLevelEndDoesNothing ()
	{
		Start (1);
		Do ("wait 0.1", "enter triggringpoint", "wait 1", "hit TrafficCar", "wait 1");
		Assert.True (Controller.levlecompletedialog.activeSelf);
		Assert.False (Controller.gameoverdialog.activeSelf);
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void ClockStopsWhileControlsAreHidden ()
	{
		Start (2);
		Do ("wait 1", "enter triggringpoint");
		// Entering the checkpoint hides the controls, so the clock reads the same 2 s later while
		// the time scale is still 1.
		float left = LevelTime;
		Do ("wait 2");
		Assert.Equal (left, LevelTime);
		Assert.Equal (1, Time.timeScale);
	}
}
