/*
 * Ends the round when this object hits something tagged watercolsionis or Player. It freezes the
 * main player's rigidbody and pauses audio. After 0.25 seconds it shows the game-over dialog, a
 * Heyzap/Unity/AppLovin ad, the banner and the large native ad, hides the medium native ad, and
 * stops time.
 */
using UnityEngine;
using System.Collections;

public class collisononwaterdectn : MonoBehaviour {

	private bool gameoverstarted;

	void OnCollisionEnter(Collision c)
	{
		if (!gameoverstarted && (c.gameObject.tag == "watercolsionis" || c.gameObject.tag == "Player")) {
			gameoverstarted = true;

			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().ScaleChangetoZero ();

			AudioListener.pause=true;
			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody>().isKinematic=true;

			// gameoverstarted lets only the first matching contact start the delayed game over.
			StartCoroutine("gameovedely", 0.25f);
		}
	}


	IEnumerator gameovedely(float  duration)
	{
		yield return new WaitForSeconds (duration);
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().ScaleChangetoZero ();
		GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().gameoverdialog.SetActive (true);
		AudioListener.pause=true;
			AdsManager.Instance.showHeyzapUnityApplovin ();
		AdsManager.Instance.showBanner();
		AdsManager.Instance.showNativeAds ("large");
			AdsManager.Instance.hideMediumNativeAd ();
		// Time stops only after the scaled wait completes.
		Time.timeScale=0;
	}
}
