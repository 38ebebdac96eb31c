// The example host. It loads the level scene as the editor's scene file would hold it, with the
// stand-in engine in stubs/, runs its frames and delivers taps, contacts and slider drags typed one
// a line on standard input (see README.md, "The start").
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Program
{
	// Objects that the scene holds inactive until a script shows them.
	static readonly string[] hidden = {
		"pausedialog", "gameoverdialog", "levlecompletedialog", "levleallgamecomplet", "timeoverdialog", "rateusdilog",
		"rccmaincamera", "animatnobject", "animforwdM", "animforwdF", "animbackwrdM", "animbackwrdF",
		"trigringobj2postn", "trigringobjthird3", "trigringobjforth4", "trigringobjfifth5",
	};

	// The menu's object, which lives on across scene loads.
	static GameObject menu;
	static Dictionary<string, GameObject> scene;

	public static int Main (string[] args)
	{
		if (args.Length == 0) {
			Console.WriteLine ("usage: dotnet run --project example -- LEVEL [UNLOCKED [CAR [wheel]]]");
			return 2;
		}
		int level = int.Parse (args[0]);
		Start (level, args.Length > 1 ? int.Parse (args[1]) : level, args.Length > 2 ? int.Parse (args[2]) : 0, args.Length > 3 && args[3] == "wheel");
		for (string line = Console.ReadLine (); line != null && Command (line); line = Console.ReadLine ()) {
		}
		return 0;
	}

	/// <summary>Stores the level and the unlocked level, makes the menu's choice of car and steering, and loads the level scene.</summary>
	public static void Start (int level, int unlocked, int car, bool wheel)
	{
		Engine.ClearScene ();
		PlayerPrefs.DeleteAll ();
		PlayerPrefs.SetInt ("levelConditions", level);
		PlayerPrefs.SetInt ("Level", unlocked);
		menu = new GameObject ("GameManager");
		GameManager manager = menu.AddComponent<GameManager> ();
		manager.carsno = car;
		manager.setingchose = wheel;
		LoadLevelScene ();
	}

	/// <summary>Builds the level scene from the stored values and runs its first frame.</summary>
	public static void LoadLevelScene ()
	{
		Engine.ClearScene (menu);
		Application.requestedLevel = null;
		scene = new Dictionary<string, GameObject> ();
		gamecntroler controller = Add<gamecntroler> ("gamecontroller");
		controller.Mainplayer = Enumerable.Range (0, 3).Select (i => Car ("Mainplayer" + i)).ToArray ();
		controller.mapiconis = Objects ("mapiconis", 5);
		Add<Camera> ("rccmaincamera");
		Add<RCCCarCamera> ("rccmaincamera");
		Add<KGFMapSystem> ("mapsystemis");
		Add<Text> ("timerdialog");
		Add<timeManager> ("timerdialog");
		scene["timemangerobj"] = scene["timerdialog"];
		triggringcollision point = Add<triggringcollision> ("triggringpoint");
		scene["trigringobj"] = scene["triggringpoint"];
		Add<trigrigcollisionpoint2> ("trigringobj2postn");
		Add<trigringthirdcollision> ("trigringobjthird3");
		Add<trigringfourthpnt> ("trigringobjforth4");
		Add<trigringfifthpoint> ("trigringobjfifth5");
		point.dummyvanis = Objects ("dummyvanis", 3);
		scene["rateusdilogis"] = SceneObject ("rateusdilog");
		Add<adInitialize> ("ads");
		Add<controleris1> ("controls").gearVal = 1;
		Add<trigringcameraposition> ("camerazone");
		Wire (controller);
		Wire (point);
		foreach (string name in hidden)
			scene[name].SetActive (false);
		Engine.Frame ();
	}

	static GameObject SceneObject (string name)
	{
		if (!scene.TryGetValue (name, out GameObject obj))
			scene[name] = obj = new GameObject (name);
		return obj;
	}

	static T Add<T> (string name) where T : Component, new()
	{
		return SceneObject (name).AddComponent<T> ();
	}

	static GameObject[] Objects (string name, int count)
	{
		GameObject[] objects = Enumerable.Range (0, count).Select (i => SceneObject (name + i)).ToArray ();
		foreach (GameObject obj in objects)
			obj.SetActive (false);
		return objects;
	}

	static GameObject Car (string name)
	{
		GameObject car = SceneObject (name);
		car.tag = "Player";
		car.AddComponent<Rigidbody> ();
		car.AddComponent<Collider> ();
		car.AddComponent<RCCCarControllerV2> ();
		car.AddComponent<RCCCarCameraConfig> ();
		car.AddComponent<collisiondetectionscript> ();
		car.AddComponent<collisononwaterdectn> ();
		car.SetActive (false);
		return car;
	}

	/// <summary>Fills each empty GameObject, Text or Slider field of the script with the scene object of its name.</summary>
	static void Wire (MonoBehaviour script)
	{
		foreach (FieldInfo field in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			if (field.GetValue (script) != null || field.Name == "Main_player")
				continue;
			if (field.FieldType == typeof (GameObject))
				field.SetValue (script, SceneObject (field.Name));
			else if (field.FieldType == typeof (Text))
				field.SetValue (script, Add<Text> (field.Name));
			else if (field.FieldType == typeof (Slider))
				field.SetValue (script, Add<Slider> (field.Name));
		}
	}

	/// <summary>Runs one typed command; then loads the scene that the game asked for. False once the run ends.</summary>
	public static bool Command (string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		try {
			switch (words.FirstOrDefault ()) {
			case null:
				break;
			case "wait":
				Engine.Run (Number (words[1]));
				break;
			case "enter":
				Find (words[1]).SendMessage ("OnTriggerEnter", DrivenCar ().GetComponent<Collider> ());
				break;
			case "exit":
				Find (words[1]).SendMessage ("OnTriggerExit", DrivenCar ().GetComponent<Collider> ());
				break;
			case "hit":
				GameObject other = new GameObject (words[1]) { tag = words[1] };
				DrivenCar ().SendMessage ("OnCollisionEnter", new Collision (other));
				Object.DestroyImmediate (other);
				break;
			case "tap":
				Find (words[1]).SendMessage (words[2], words.Length > 3 ? Number (words[3]) : null);
				break;
			case "slide":
				Slider slider = Find (words[1]).GetComponent<Slider> () ?? throw new ArgumentException (words[1] + " has no Slider");
				slider.value = Number (words[2]);
				break;
			case "show":
				Show (words.Length > 1 ? Find (words[1]) : null);
				break;
			default:
				throw new ArgumentException ("unknown command: " + line);
			}
		} catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException) {
			Console.WriteLine ("error: " + e.Message);
		}
		if (Application.requestedLevel == null)
			return true;
		if ("Main_Menu 1".Equals (Application.requestedLevel)) {
			Console.WriteLine ("the menu scene \"Main_Menu 1\" is not part of this code; the run ends");
			return false;
		}
		LoadLevelScene ();
		return true;
	}

	static float Number (string word)
	{
		return float.Parse (word, CultureInfo.InvariantCulture);
	}

	static GameObject Find (string name)
	{
		return GameObject.Find (name) ?? throw new ArgumentException ("no active object named " + name);
	}

	static GameObject DrivenCar ()
	{
		return GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player;
	}

	/// <summary>Without an object: the active objects and the stored state. With one: its place and its components' public fields.</summary>
	static void Show (GameObject obj)
	{
		if (obj == null) {
			Console.WriteLine ("active: " + string.Join (" ", Engine.objects.Where (o => o.activeSelf).Select (o => o.name)));
			Console.WriteLine ("levelConditions " + PlayerPrefs.GetInt ("levelConditions") + ", Level " + PlayerPrefs.GetInt ("Level") +
				", timeScale " + Time.timeScale.ToString (CultureInfo.InvariantCulture) + ", AudioListener.pause " + AudioListener.pause);
			return;
		}
		foreach (Component part in obj.components)
			foreach (FieldInfo field in part.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance).Where (f => f.DeclaringType != typeof (Object)))
				Console.WriteLine (part.GetType ().Name + "." + field.Name + " = " + Describe (field.GetValue (part)));
	}

	static string Describe (object value)
	{
		switch (value) {
		case Component part:
			return part ? part.gameObject.name : "none";
		case GameObject obj:
			return obj ? obj.name : "none";
		case IConvertible number:
			return number.ToString (CultureInfo.InvariantCulture);
		case IEnumerable list:
			return "[" + string.Join (", ", list.Cast<object> ().Select (Describe)) + "]";
		default:
			return value == null ? "none" : value.ToString ();
		}
	}
}
