/*
 * When the player enters this trigger, the level-condition value stored in PlayerPrefs picks one
 * of seven scripted sequences, for the values 4 to 10. Each sequence freezes the player's car,
 * hides the main camera, pauses audio and shows an animation object at a fixed pose. Every branch
 * then starts a delayed coroutine by name. Value 4 runs endoflevel, which chains into
 * levelcompletdialog to finish the level; values 5 to 10 run a matching levelcomplt2ndp coroutine
 * that restores play and places trigringobjthird3. State is shared through the components on the
 * objects named "gamecontroller" and "triggringpoint", which are looked up by name on every
 * access, and through GameManager.instance.carsno.
 */
using UnityEngine;
using System.Collections;

public class trigrigcollisionpoint2 : MonoBehaviour {
	/// <summary>
	/// Snapshot of the controller's levelcompltchk, taken once in Start. Being a bool it is copied,
	/// so later changes on the controller are not seen here, and every trigger entry tests this
	/// stored value.
	/// </summary>
	public bool chkcompletlevel;


	// Use this for initialization
	void Start () {
		// Requires an active object named gamecontroller with a gamecntroler component when Start
		// runs; otherwise GameObject.Find or GetComponent yields null and this chained access
		// throws a null reference exception.
		chkcompletlevel = GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().levelcompltchk;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Runs for each collider entering this trigger. The condition value, the Player tag and the
	/// stored completion flag must all match, so values outside 4 to 10 or any other tag change
	/// nothing. Every branch keeps the same order: pose the animation object, show the dummy at
	/// index carsno, call ScaleChangetoZero, turn off the main camera, make the player kinematic,
	/// pause audio, activate the animation object with one chosen variant, then schedule the
	/// coroutine.
	/// </summary>
	void OnTriggerEnter(Collider other){

		// Value 4 is the only branch that leads to full level completion through endoflevel, and
		// it does not move trigringobj2postn.
		if (PlayerPrefs.GetInt ("levelConditions") == 4) {
			if (other.gameObject.tag == "Player") {
				if(chkcompletlevel == true){
					// The animation object is placed and rotated before it is activated further
					// down, so it becomes visible already at this pose, 90 degrees about Y.
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3(506.29f, -22.12f, -1f);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.rotation = Quaternion.Euler(0,90,0);

					// carsno must be a valid index into dummyvanis; the coroutines use the same
					// index later to hide this dummy again.
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision>().dummyvanis [GameManager.instance.carsno].SetActive (true);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();

					// The main camera stays off until the coroutine re-enables it after the delay.
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (false);

					// A kinematic Rigidbody is no longer moved by forces or collisions, so the car
					// holds still while the animation plays. The levelcomplt2ndp coroutines set
					// this back to false.
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= true;

					// Clears the controller's time-over flag at trigger time; levelcompletdialog
					// clears it again on the value-4 path.
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().timeoverchk = false;
					// AudioListener.pause silences all audio globally. On the value-4 path it is
					// never unpaused here, and levelcompletdialog pauses it again.
					AudioListener.pause = true;
					// Activated only after its position and rotation were set above.
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
					// Of the four animation variants, exactly one is left active per branch; for
					// value 4 it is animbackwrdM.
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
					// StartCoroutine with a string finds the method by name at run time and passes
					// 2.2f as its duration argument. Renaming endoflevel would therefore break
					// this call without a compile error.
					StartCoroutine ("endoflevel", 2.2f);

				}
			}
		}
		// Value 5 follows the steps of value 4 but also moves trigringobj2postn and leaves
		// timeoverchk unchanged. It hands over to levelcomplt2ndp5th, which resumes driving
		// instead of ending the level.
		if (PlayerPrefs.GetInt ("levelConditions") == 5) {
			if (other.gameObject.tag == "Player") {
				if(chkcompletlevel == true){
					// The pose differs for each condition value; here the object faces 180 degrees
					// about Y.
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3(246.22f, -36.09f,-434.8f);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.rotation = Quaternion.Euler(0,180,0);

					GameObject.Find ("triggringpoint").GetComponent<triggringcollision>().dummyvanis [GameManager.instance.carsno].SetActive (true);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
					// trigringobj2postn receives this same position in every branch from 5 to 10.
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobj2postn.transform.position = new Vector3(400f,-36.62f,700f);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (false);

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= true;


					AudioListener.pause = true;
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
					// Starts levelcomplt2ndp5th by name with a 2.2 second delay.
					StartCoroutine ("levelcomplt2ndp5th", 2.2f);

				}
			}
		}

		// Value 6 adds the clearing of timeoverchk to the value-5 steps. The object faces 0
		// degrees and animforwdF is the active variant.
		if (PlayerPrefs.GetInt ("levelConditions") == 6) {
			if (other.gameObject.tag == "Player") {
				if(chkcompletlevel == true){
					// Rotation 0,0,0 leaves the object in its default orientation.
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3(-179.19f,-33.42f,-156.51f);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.rotation = Quaternion.Euler(0,0,0);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision>().dummyvanis [GameManager.instance.carsno].SetActive (true);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobj2postn.transform.position = new Vector3(400f,-36.62f,700f);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (false);

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= true;


					GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
					AudioListener.pause = true;
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (true);
					StartCoroutine ("levelcomplt2ndp6th", 2.2f);
				}

			}
		}
		// Value 7 rotates the object -90 degrees about Y with animbackwrdM active.
		if (PlayerPrefs.GetInt ("levelConditions") == 7) {
			if (other.gameObject.tag == "Player") {
				if(chkcompletlevel == true){
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3(-255.59f,-33.38f,87.81f);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.rotation = Quaternion.Euler(0,-90,0);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision>().dummyvanis [GameManager.instance.carsno].SetActive (true);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobj2postn.transform.position = new Vector3(400f,-36.62f,700f);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (false);

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= true;

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
					AudioListener.pause = true;
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
					StartCoroutine ("levelcomplt2ndp7th", 2.2f);
				}
			}
		}
		// Value 8 also rotates the object -90 degrees, with animforwdM active.
		if (PlayerPrefs.GetInt ("levelConditions") == 8) {
			if (other.gameObject.tag == "Player") {
				if(chkcompletlevel == true){
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3(12.2f, -27.6f ,174.6f);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.rotation = Quaternion.Euler(0,-90,0);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision>().dummyvanis [GameManager.instance.carsno].SetActive (true);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().ScaleChangetoZero();
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobj2postn.transform.position = new Vector3(400f,-36.62f,700f);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (false);

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= true;

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
					AudioListener.pause = true;
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
					StartCoroutine ("levelcomplt2ndp8th", 2.2f);
				}	


			}
		}

		// Value 9 rotates the object 180 degrees with animforwdF active.
		if (PlayerPrefs.GetInt ("levelConditions") == 9) {
			if (other.gameObject.tag == "Player") {
				if(chkcompletlevel == true){
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3(383.15f, -23.75f ,-142.18f);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.rotation = Quaternion.Euler(0,180,0);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision>().dummyvanis [GameManager.instance.carsno].SetActive (true);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().ScaleChangetoZero();
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobj2postn.transform.position = new Vector3(400f,-36.62f,700f);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (false);

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= true;

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
					AudioListener.pause = true;
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (true);
					StartCoroutine ("levelcomplt2ndp9th", 2.2f);
				}	
			}
		}

		// Value 10 uses nearly the pose of value 7, differing slightly in Y and Z, but with
		// animforwdM active.
		if (PlayerPrefs.GetInt ("levelConditions") == 10) {
			if (other.gameObject.tag == "Player") {
				if(chkcompletlevel == true){
					
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.position = new Vector3(-255.59f,-33.36f,88.11f);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.transform.rotation = Quaternion.Euler(0,-90,0);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision>().dummyvanis [GameManager.instance.carsno].SetActive (true);
					GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobj2postn.transform.position = new Vector3(400f,-36.62f,700f);

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (false);

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= true;

					GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
					AudioListener.pause = true;
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (true);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
					GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
					StartCoroutine ("levelcomplt2ndp10th", 2.2f);
				}	


			}
		}

	}
	void endoflvl8partBis(){
		
	}
	/// <summary>
	/// Runs only for value 4. After the delay it hides the animation object, brings back the main
	/// camera and the player object, hides mapsystemis, calls ScaleChangetoZero, and schedules
	/// levelcompletdialog 0.4 seconds later. The dialog therefore appears about 2.2 + 0.4 = 2.6
	/// seconds after the trigger.
	/// </summary>
	IEnumerator endoflevel(float duration)
	{		
		// WaitForSeconds counts scaled time, so if Time.timeScale is 0 this wait does not finish.
		yield return new WaitForSeconds(duration);
	
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (true);
		// Main_player is activated here, while its Rigidbody keeps the kinematic setting made in
		// OnTriggerEnter.
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.SetActive (true);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().mapsystemis.SetActive (false);

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
		// Also started by name, so this string must match the dialog coroutine's method name
		// exactly.
		StartCoroutine ("levelcompletdialog",0.4f);
		}
	/// <summary>
	/// Used for value 5. After the delay it undoes the freeze from OnTriggerEnter: it hides the
	/// dummy, restores scale with ScaleChangetoOne, re-enables the camera, replaces map icon 1 with
	/// icon 2, unfreezes the Rigidbody, moves and shows trigringobjthird3, and resumes audio. The
	/// six levelcomplt2ndp versions differ only in that position.
	/// </summary>
	IEnumerator levelcomplt2ndp5th(float duration)
	{		
		yield return new WaitForSeconds(duration);
		// Reads carsno again now, so it hides the same dummy that was shown only if carsno did not
		// change during the delay.
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().dummyvanis[GameManager.instance.carsno].SetActive (false);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (true);
		// Deactivating first hides the icon at once, since Destroy only removes the object at the
		// end of the current frame.
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(false);
		// After destruction, mapiconis[1] compares equal to null under Unity's object equality, so
		// code that reads this slot later must allow for that.
		Destroy(GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1]);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[2].SetActive(true);

		// Returns the car to normal physics after the animation.
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= false;
		// The object is moved before activation so that it becomes active already at its new
		// position.
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3(46.05f,-41.44f,-563.58f);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.SetActive (true);
		// Ends the global audio pause set in OnTriggerEnter.
		AudioListener.pause = false;
		// All five animation objects end inactive, whichever variant was shown.
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);


	}

	/// <summary>
	/// Version for value 6; it repeats the steps of levelcomplt2ndp5th with its own
	/// trigringobjthird3 position.
	/// </summary>
	IEnumerator levelcomplt2ndp6th(float duration)
	{		
		yield return new WaitForSeconds(duration);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().dummyvanis[GameManager.instance.carsno].SetActive (false);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (true);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(false);
		Destroy(GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1]);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[2].SetActive(true);

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3(-40.65f, -30.38f ,-156.47f);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.SetActive (true);
		AudioListener.pause = false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);

		}

	/// <summary>
	/// Version for value 7; it puts trigringobjthird3 at the same position as the versions for 8, 9
	/// and 10.
	/// </summary>
	IEnumerator levelcomplt2ndp7th(float duration)
	{		
		yield return new WaitForSeconds(duration);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().dummyvanis[GameManager.instance.carsno].SetActive (false);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (true);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(false);
		Destroy(GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1]);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[2].SetActive(true);

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3(-190.25f, -34.08f ,313.83f);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.SetActive (true);
		AudioListener.pause = false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);

		}
	/// <summary>
	/// Version for value 8; its steps and trigringobjthird3 position match the value-7 version.
	/// </summary>
	IEnumerator levelcomplt2ndp8th(float duration)
	{		
		yield return new WaitForSeconds(duration);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().dummyvanis[GameManager.instance.carsno].SetActive (false);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (true);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(false);
		Destroy(GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1]);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[2].SetActive(true);

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3(-190.25f, -34.08f ,313.83f);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.SetActive (true);
		AudioListener.pause = false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
		}
	/// <summary>
	/// Version for value 9; it is identical in effect to the versions for 7, 8 and 10.
	/// </summary>
	IEnumerator levelcomplt2ndp9th(float duration)
	{		
		yield return new WaitForSeconds(duration);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().dummyvanis[GameManager.instance.carsno].SetActive (false);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (true);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(false);
		Destroy(GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1]);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[2].SetActive(true);

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3(-190.25f, -34.08f ,313.83f);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.SetActive (true);
		AudioListener.pause = false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
		}
	/// <summary>
	/// Version for value 10; it uses the same steps and trigringobjthird3 position as the value-7
	/// version.
	/// </summary>
	IEnumerator levelcomplt2ndp10th(float duration)
	{		
		yield return new WaitForSeconds(duration);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().dummyvanis[GameManager.instance.carsno].SetActive (false);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.SetActive (true);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(false);
		Destroy(GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[1]);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().mapiconis[2].SetActive(true);

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody> ().isKinematic= false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.transform.position = new Vector3(-190.25f, -34.08f ,313.83f);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().trigringobjthird3.SetActive (true);
		AudioListener.pause = false;
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animatnobject.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animforwdF.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdM.SetActive (false);
		GameObject.Find ("triggringpoint").GetComponent<triggringcollision> ().animbackwrdF.SetActive (false);
		}



	/// <summary>
	/// Last step of the value-4 path, started from endoflevel. It shows the level-complete dialog,
	/// sets levelscompletlist, clears the controller's game-over, level-complete, time-over and
	/// pause flags, pauses audio, shows an ad and a banner, and calls Endfuntion last. Clearing
	/// levelcompltchk does not reset chkcompletlevel here, which holds its own copy.
	/// </summary>
	IEnumerator levelcompletdialog(float duration)
	{		
		yield return new WaitForSeconds(duration);

		// The dialog is shown before the flags are cleared and before Endfuntion runs.
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().levlecompletedialog.SetActive (true);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().levelscompletlist = true;

		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().gameoverchk = false;
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().levelcompltchk = false;
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().pausechk = false;
		AudioListener.pause = true;
		// AdsManager.Instance must be set when this runs, or these calls throw.
		AdsManager.Instance.showUnityApplovinAdmob ();
		AdsManager.Instance.showBanner ();
		// Endfuntion is called only after every flag above has been set.
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler>().Endfuntion ();

	}




}
