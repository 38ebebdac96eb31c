/*
 * Runs the cutscene at the end of a level stage when the player enters this trigger, with a
 * separate branch for each stored "levelConditions" value from 5 to 10. Each branch moves an
 * animation rig to a fixed pose, freezes the player's car, hides the driving camera, pauses audio
 * and turns on one mix of the four animation objects held by the "triggringpoint" component. It
 * then starts a named coroutine that waits 2.2 seconds. For values 5 and 6 that coroutine ends the
 * level and opens the completion dialog after a further 0.4 seconds. For values 7 to 10 it
 * restores normal driving, swaps the map markers and places the next trigger. All shared state
 * lives on the "gamecontroller" and "triggringpoint" objects, which are looked up by name on every
 * use, so both must be in the scene whenever these methods run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Meant to sit on an object with a collider so that Unity delivers OnTriggerEnter to it; the class
/// keeps no state of its own apart from the one flag below.
/// </summary>
public class trigringthirdcollision : MonoBehaviour {

	/// <summary>
	/// Copy of the controller's levelcompltchk taken once in Start; every branch of OnTriggerEnter
	/// requires it to be true.
	/// </summary>
	public bool chkcompletlevel3;


	// Use this for initialization
	void Start () {
// Reads the flag only at start-up, so a later change to levelcompltchk on the controller,
// including the reset in levelcompletdialog, does not reach this copy.
chkcompletlevel3 = GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().levelcompltchk;

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Each branch reads PlayerPrefs again, and a missing key reads as 0, so outside the range 5 to
	/// 10 nothing happens. Because each branch needs the exact stored value, at most one branch
	/// acts on a given entry unless the value changes partway through.
	/// </summary>
	void OnTriggerEnter (Collider other)
	{
		// Stage for value 5: ends the level through endoflevel rather than handing over to a next
		// trigger.
		if (PlayerPrefs.GetInt("levelConditions") == 5) {
			Debug.Log ("here"+chkcompletlevel3);
			Debug.Log ("here");

			// Only an object tagged "Player" counts, and only while the copied completion flag is
			// true; any other collider entering is ignored.
			if (other.gameObject.tag == "Player" && chkcompletlevel3 == true) {
				Debug.Log ("here");
				// Position and yaw are fixed per branch; here the rig faces 180 degrees about the
				// vertical axis.
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3 (48.32f, -40.9f, -563.58f);
				GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation = Quaternion.Euler(0, 180, 0);
			// GameManager.instance.carsno picks which entry of dummyvanis to show, so it must be a
			// valid index into that array. The matching coroutines hide the same index again
			// afterwards.
			GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
			// ScaleChangetoZero is undone by ScaleChangetoOne in the value 7 to 10 coroutines; the
			// endoflevel path calls ScaleChangetoZero again instead.
			GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
			// Every branch moves trigringobjthird3 to the same fixed position once it has fired.
			GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3 (500f, -41.44f, 763.58f);
			GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
			// A kinematic Rigidbody is no longer moved by physics, which holds the car still while
			// the animation plays; the level 7 to 10 coroutines set it back to false.
			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic = true;
			GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk=false;
			// This pauses all audio through the listener but not game time, so the WaitForSeconds
			// delays below still run.
			AudioListener.pause = true;
			// Value 5 shows only the backward F animation; the other branches each switch on their
			// own combination of the four.
			GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
			GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (true);
			GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);



			// Starting the coroutine by name passes the single 2.2 second delay and ends in the
			// completion dialog path.
			StartCoroutine ("endoflevel", 2.2f);
				
			}
		} 
	
		// Value 6 does the same as value 5, with a different pose and with the backward M
		// animation also on.
		if (PlayerPrefs.GetInt("levelConditions") == 6) {

			if (other.gameObject.tag == "Player" && chkcompletlevel3 == true) {
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3 (-42.65f, -30.06f, -156.47f);
			
				GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation = Quaternion.Euler(0, 0, 0);
				GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3 (500f, -41.44f, 763.58f);
			
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
				GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic = true;
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk=false;
				AudioListener.pause = true;
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
				StartCoroutine ("endoflevel", 2.2f);

			}
		} 


		// Value 7 shows both forward animations and, unlike values 5 and 6, resumes play
		// afterwards instead of ending the level.
		if (PlayerPrefs.GetInt("levelConditions") == 7) {

			if (other.gameObject.tag == "Player" && chkcompletlevel3 == true) {
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3 (-193.13f, -33.38f, 313.83f);

				GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation = Quaternion.Euler(0, 0, 0);
				GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3 (500f, -41.44f, 763.58f);
			
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
				GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic = true;
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk=false;
				AudioListener.pause = true;
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (true);

				// Each of values 7 to 10 has its own coroutine because each places
				// trigringobjforth4 at a different spot.
				StartCoroutine ("levelcompltfourth7th", 2.2f);

			}
		} 

		// Value 8 turns the rig to -90 degrees and shows both backward animations.
		if (PlayerPrefs.GetInt("levelConditions") == 8) {

			if (other.gameObject.tag == "Player" && chkcompletlevel3 == true) {
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3 (15.93f, -31.34f, 40.78f);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation = Quaternion.Euler(0, -90, 0);
				GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3 (500f, -41.44f, 763.58f);
			
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
				GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic = true;
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk=false;
				AudioListener.pause = true;
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);

				StartCoroutine ("levelcompltfourth8th", 2.2f);

			}
		} 

		// Value 9 uses the same animation mix as value 8 but faces 180 degrees.
		if (PlayerPrefs.GetInt("levelConditions") == 9) {

			if (other.gameObject.tag == "Player" && chkcompletlevel3 == true) {
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3 (196.45f, -19.43f, -142.9438f);

				GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation = Quaternion.Euler(0, 180, 0);
				GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3 (500f, -41.44f, 763.58f);
			
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
				GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic = true;
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk=false;
				AudioListener.pause = true;
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
				StartCoroutine ("levelcompltfourth9th", 2.2f);

			}
		} 

		// Value 10 shows only the forward F animation.
		if (PlayerPrefs.GetInt("levelConditions") == 10) {

			if (other.gameObject.tag == "Player" && chkcompletlevel3 == true) {

				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3 (-244.11f, -16.93f, 441.58f);

				GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation = Quaternion.Euler(0, 0, 0);
				GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3 (500f, -41.44f, 763.58f);
			
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
				GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic = true;
				GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk=false;
				AudioListener.pause = true;
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
				GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (true);

				StartCoroutine ("levelcompltfourth10th", 2.2f);

			}
		} 
	}

	void endoflvl8partBis(){
	}



/// <summary>
/// Undoes the cutscene setup from the value 7 branch after the delay. It hides the car entry,
/// restores scale and the camera, moves the map marker on, frees the car and turns on the next
/// trigger. The example timeline: entry at t=0 freezes the car, and at t=2.2 s driving resumes with
/// trigringobjforth4 active.
/// </summary>
IEnumerator levelcompltfourth7th(float duration) {

		yield return new WaitForSeconds (duration);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(false);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);

		// Marker 2 is hidden at once. Destroy removes it only at the end of the frame, and marker
		// 3 then becomes the visible target. The array therefore needs at least four entries.
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis [2].SetActive (false);
		Destroy (GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis [2]);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[3].SetActive(true);
		// Lets physics drive the car again after the kinematic freeze set on entry.
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic = false;


		// The next trigger is moved first and then activated, so it appears already at its place
		// for this stage.
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjforth4.transform.position = new Vector3 (-38.61f, -33.08f, 314.35f);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjforth4.SetActive (true);
		// Unpauses the listener paused on entry.
		AudioListener.pause = false;
		// Turns all five animation objects off whatever mix the entry branch turned on, so no
		// branch leaves one running.
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
	
	}

/// <summary>
/// Same steps as the value 7 coroutine; only the next trigger position differs.
/// </summary>
IEnumerator levelcompltfourth8th(float duration) {

		yield return new WaitForSeconds (duration);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(false);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis [2].SetActive (false);
		Destroy (GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis [2]);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[3].SetActive(true);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic = false;


		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjforth4.transform.position = new Vector3 (-2.9f, -31.82f, 38.28223f);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjforth4.SetActive (true);
		AudioListener.pause = false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);

	}

/// <summary>
/// Same steps as the value 7 coroutine, with the next trigger placed for value 9.
/// </summary>
IEnumerator levelcompltfourth9th(float duration) {

		yield return new WaitForSeconds (duration);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(false);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis [2].SetActive (false);
		Destroy (GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis [2]);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[3].SetActive(true);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic = false;


		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjforth4.transform.position = new Vector3 (196.381f, -19.86f, -142.9438f);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjforth4.SetActive (true);
		AudioListener.pause = false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);

	}

/// <summary>
/// Same steps as the value 7 coroutine, with the next trigger placed for value 10.
/// </summary>
IEnumerator levelcompltfourth10th(float duration) {

		yield return new WaitForSeconds (duration);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(false);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis [2].SetActive (false);
		Destroy (GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis [2]);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[3].SetActive(true);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic = false;


		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjforth4.transform.position = new Vector3 (-243.78f, -17.58f, 441.58f);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjforth4.SetActive (true);
		AudioListener.pause = false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);

	}



	/// <summary>
	/// End of level path for values 5 and 6. After the delay it hides the rig and brings back the
	/// camera and car object, but it leaves the car kinematic and audio paused. It then chains to
	/// the dialog, which appears about 2.6 seconds after entry (2.2 plus 0.4).
	/// </summary>
	IEnumerator endoflevel(float duration) {

	

		yield return new WaitForSeconds (duration);


		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (true);
		// SetActive(true) makes sure the player object is active before the dialog shows, whatever
		// state it was in.
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.SetActive (true);
		// Hides the map system, which stays hidden for the dialog.
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().mapsystemis.SetActive (false);
		// ScaleChangetoZero is called a second time here instead of ScaleChangetoOne, so the
		// scaled state from entry is kept going into the dialog.
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
		// Chained by name so the dialog waits a short extra moment after the camera switch.
		StartCoroutine ("levelcompletdialog", 0.4f);
	}

	/// <summary>
	/// Final step of the end of level path. It shows the completion dialog, resets the controller's
	/// state flags, keeps audio paused, requests ads and then hands over to the controller's end
	/// routine.
	/// </summary>
	IEnumerator levelcompletdialog(float duration) {

		yield return new WaitForSeconds (duration);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levlecompletedialog.SetActive(true);
		// levelscompletlist is set to true while the game over, completion, time over and pause
		// flags below are cleared. This all happens before Endfuntion runs, so that routine sees
		// the reset values.
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelscompletlist=true;
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().gameoverchk = false;
		// Clears the controller's flag but not this script's chkcompletlevel3, which still holds
		// the value read in Start.
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelcompltchk = false;
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().pausechk = false;
			// Audio is already paused from the trigger branch; setting it again keeps it paused
			// behind the dialog.
			AudioListener.pause = true;
		// The ad calls go through the AdsManager singleton, so that instance has to exist in the
		// scene when the dialog opens.
		AdsManager.Instance.showUnityApplovinAdmob();
		AdsManager.Instance.showBanner();
		// Called last, after the dialog is visible and every flag has been reset.
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Endfuntion();

	}








}
