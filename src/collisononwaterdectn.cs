using UnityEngine;
using System.Collections;

public class collisononwaterdectn : MonoBehaviour {

	void OnCollisionEnter(Collision c)
	{
		if (c.gameObject.tag == "watercolsionis" || c.gameObject.tag == "Player") {

			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().ScaleChangetoZero ();

			AudioListener.pause=true;
			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().Main_player.GetComponent<Rigidbody>().isKinematic=true;

			// Nothing guards this, so every matching contact starts another delayed game over.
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
		// The large native ad replaces the medium one on the water game-over screen.
		AdsManager.Instance.showNativeAds ("large");
			AdsManager.Instance.hideMediumNativeAd ();
		Time.timeScale=0;
	}
}
