using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The level's clock, on the timer display (gamecntroler.timerdialog), so hiding the controls stops it.
/// gamecntroler.Start sets LevelTime. At 0, while the controller's timeoverchk is set, the round ends as
/// a crash does, but with the time-over dialog.
/// </summary>
public class timeManager : MonoBehaviour {

	public float LevelTime;

	void Update () {
		LevelTime -= Time.deltaTime;
		if (LevelTime < 0) {
			LevelTime = 0;
		}
		GetComponent<Text> ().text = "" + (int)LevelTime;
		gamecntroler controller = GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ();
		if (LevelTime == 0 && controller.timeoverchk) {
			controller.ScaleChangetoZero ();
			AudioListener.pause = true;
			controller.Main_player.GetComponent<Rigidbody> ().isKinematic = true;
			controller.gameoverchk = false;
			controller.levelcompltchk = false;
			controller.timeoverchk = false;
			controller.pausechk = false;
			controller.timeoverdialog.SetActive (true);
			AdsManager.Instance.showUnityHeyzap ();
			AdsManager.Instance.showBanner ();
			Time.timeScale = 0;
		}
	}
}
