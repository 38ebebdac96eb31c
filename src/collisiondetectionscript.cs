/*
 * Ends the round on the first qualifying collision. It freezes the main player's rigidbody, pauses
 * audio and clears the controller's gameover, level-complete, time-over and pause flags. After 0.1
 * seconds it shows the game-over dialog, a Unity/Heyzap ad and the banner, then stops time.
 */
using UnityEngine;
using System.Collections;

public class collisiondetectionscript : MonoBehaviour {

	private bool gameoverchkis;
	private bool gameoverstarted;

	void OnCollisionEnter(Collision c)
	{

		// Traffic cars end the round only while gameoverchk is true. gameoverstarted keeps later
		// contacts from restarting game over.
		gameoverchkis = GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().gameoverchk;
		if (!gameoverstarted && (c.gameObject.tag == "gameover" || c.gameObject.tag == "Player" || c.gameObject.tag == "gameendbarier" || (c.gameObject.tag == "TrafficCar" && gameoverchkis  ))) {
			gameoverstarted = true;

			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().ScaleChangetoZero ();

			AudioListener.pause=true;
			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody>().isKinematic=true;

			// Clearing gameoverchk also stops traffic-car contacts from counting in any other
			// object carrying this script.
			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().gameoverchk = false;
			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().levelcompltchk = false;
			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().timeoverchk = false;
			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().pausechk = false;
			// The coroutine is started by its name string, so renaming gameovedely breaks this
			// call without a compile error.
			StartCoroutine("gameovedely", 0.1f);
		}
	}


	IEnumerator gameovedely(float  duration)
	{
		yield return new WaitForSeconds (duration);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().ScaleChangetoZero ();
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().gameoverdialog.SetActive (true);
		AudioListener.pause=true;
			AdsManager.Instance.showUnityHeyzap ();
			AdsManager.Instance.showBanner ();
		// WaitForSeconds uses scaled time, so timeScale is zeroed only after the wait has
		// finished.
		Time.timeScale=0;
	}

}
