using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays the level scene that the example's Program builds, with its commands: frames, contacts, taps
/// and slider drags. What the scripts print (the ad stand-in, scene and URL requests) is kept to read.
/// </summary>
public abstract class Play
{
	readonly StringWriter log = new StringWriter ();

	protected Play ()
	{
		Console.SetOut (log);
		Time.timeScale = 1;
		AudioListener.pause = false;
		adInitialize.initializeOnce = true;
	}

	protected static void Start (int level, int unlocked = 0, int car = 0, bool wheel = false)
	{
		Program.Start (level, unlocked == 0 ? level : unlocked, car, wheel);
	}

	protected static void Do (params string[] commands)
	{
		foreach (string command in commands)
			Assert.True (Program.Command (command));
	}

	protected static gamecntroler Controller { get { return GameObject.Find ("gamecontroller").GetComponent<gamecntroler> (); } }
	protected static triggringcollision Checkpoint { get { return GameObject.Find ("triggringpoint").GetComponent<triggringcollision> (); } }
	protected static RCCCarCamera Camera { get { return Controller.rccmaincamera.GetComponent<RCCCarCamera> (); } }
	protected static bool Kinematic { get { return Controller.Main_player.GetComponent<Rigidbody> ().isKinematic; } }
	protected static float LevelTime { get { return Controller.timemangerobj.GetComponent<timeManager> ().LevelTime; } }

	protected static bool Active (string name)
	{
		return GameObject.Find (name) != null;
	}

	protected int Logged (string line)
	{
		return log.ToString ().Split ('\n').Count (l => l.TrimEnd () == line);
	}

	protected static void AssertAt (GameObject obj, float x, float y, float z)
	{
		Assert.Equal (new Vector3 (x, y, z).ToString (), obj.transform.position.ToString ());
	}

	/// <summary>gameoverchk, levelcompltchk, timeoverchk and pausechk together.</summary>
	protected static void AssertFlags (bool set)
	{
		gamecntroler controller = Controller;
		Assert.Equal (new[] { set, set, set, set }, new[] { controller.gameoverchk, controller.levelcompltchk, controller.timeoverchk, controller.pausechk });
	}

	/// <summary>Whether the driving controls are shown (ScaleChangetoOne) or hidden (ScaleChangetoZero).</summary>
	protected static void AssertControls (bool shown)
	{
		Assert.Equal (shown, Active ("pausebtn"));
		Assert.Equal (shown, Active ("timerdialog"));
		Assert.Equal (shown, Active ("mapsystemis"));
	}
}
