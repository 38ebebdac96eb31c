/*
 * When a collider tagged Player, frontcollider or backcollder enters this trigger, the main
 * camera's RCCCarCamera, reached through the gamecontroller object, gets a distance of 6 and a
 * height of 4.
 */
using UnityEngine;

public class trigringcameraposition : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider coldr){
		if (coldr.gameObject.tag == "Player" || coldr.gameObject.tag == "frontcollider" || coldr.gameObject.tag == "backcollder") {
			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.GetComponent<RCCCarCamera> ().distance = 6f;
			GameObject.Find ("gamecontroller").GetComponent<gamecntroler> ().rccmaincamera.GetComponent<RCCCarCamera> ().height = 4f;
	
		} 


	}
}
