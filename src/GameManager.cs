using UnityEngine;

/// <summary>
/// The player's choices from the menu scene, which sets them: carsno is the chosen car, an index into
/// gamecntroler.Mainplayer and triggringcollision.dummyvanis; setingchose true means steering-wheel
/// control, false the left/right buttons. Awake makes it GameManager.instance.
/// </summary>
public class GameManager : MonoBehaviour {

	public static GameManager instance;
	public int carsno;
	public bool setingchose;

	void Awake () {
		instance = this;
	}
}
