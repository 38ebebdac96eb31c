/*
 * Ends levels 9 and 10 at the last checkpoint. When a Player-tagged collider enters while the
 * level-complete flag read at Start is set, OnTriggerEnter makes the car kinematic, hides the
 * driving camera, pauses audio and shows a cutscene object at a fixed pose for that level. It then
 * starts two coroutines by name: endoflevel after 2.2 s, and levelcompletdialog 0.4 s after that.
 * These restore the camera, show the completion dialog, reset the controller flags and call
 * Endfuntion. All shared state sits on the gamecontroller and triggringpoint scene objects, which
 * are looked up by name at each use.
 */
using UnityEngine;
using System.Collections;

public class trigringfifthpoint : MonoBehaviour {
		
	/// <summary>
	/// Copy of gamecntroler.levelcompltchk taken once in Start. As a bool it is copied, so later
	/// changes on the controller, including the reset in levelcompletdialog, do not reach it, and
	/// nothing in this class updates it afterwards.
	/// </summary>
	public  bool chkcompletlevel3;
	// Use this for initialization
	void Start () {
	
		// GameObject.Find sees only active objects and returns null when none matches, so this
		// line throws if gamecontroller is absent or inactive at start.
		chkcompletlevel3 = GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelcompltchk;
	
	}
	
	// Update is called once per frame
	void Update () {
		

	
	
	}

	void OnTriggerEnter(Collider other)
	{
		// The saved levelConditions value picks the branch. A branch here runs only for value 9 or
		// 10, only for a collider tagged Player, and only if the flag was set at Start.
		if(PlayerPrefs.GetInt("levelConditions") == 9)
		{
			if(other.gameObject.tag =="Player")
			{
				if(chkcompletlevel3)
				{	
					
					// The cutscene object is posed before it is activated further down. Level 9
					// faces -90 degrees on Y and level 10 faces +90.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.position = new Vector3(-255.59f,-33.39f,-85.24f);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation=Quaternion.Euler(0,-90,0);
					// carsno indexes dummyvanis, so it must lie inside that array. Otherwise this
					// line throws and none of the camera, physics or audio steps below run.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
					// Moves trigringobjfifth5 to the fixed position that every branch in both
					// files uses.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjfifth5.transform.position = new Vector3(500.0f,-41.44f,763.58f);
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;							
					
					AudioListener.pause = true;
					
				    GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdM.SetActive(false);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdM.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdF.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdF.SetActive(false);
					
					// Started by name, so renaming endoflevel fails only at run time. The
					// string overload passes the single 2.2 s argument.
					StartCoroutine("endoflevel",2.2f);
					
								  
				}
			}
		}
		
		
		
		
		
		// Same sequence as level 9 with its own pose. levelConditions is read again, but only one
		// of the two values can match.
		if(PlayerPrefs.GetInt("levelConditions")==10)
		{
			if(other.gameObject.tag =="Player")
			{
				if(chkcompletlevel3)
				{	
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.position = new Vector3(505.93f,-22.17f,-0.53f);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation=Quaternion.Euler(0,90,0);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjfifth5.transform.position = new Vector3(500.0f,-41.44f,763.58f);
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;					
					AudioListener.pause = true;
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdM.SetActive(false);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdM.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdF.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdF.SetActive(false);

					
					StartCoroutine("endoflevel",2.2f);
					
				}
		
		}
		
		}
		
		
	   
	}
	
	
	/// <summary>
	/// Waits the given seconds in scaled time, as WaitForSeconds counts. It then hides the
	/// cutscene, re-enables the camera and player, hides the map system, calls ScaleChangetoZero a
	/// second time and hands off to levelcompletdialog.
	/// </summary>
	IEnumerator endoflevel(float duration)
	{
		yield return new WaitForSeconds (duration);
		
    GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(false);
		
	GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);
		
			
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.SetActive(true);				
		
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapsystemis.SetActive(false);	
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
		
		// 0.4 s here plus the 2.2 s passed in gives 2.6 s from trigger to dialog.
		StartCoroutine("levelcompletdialog",0.4f);
		
	}
	
	/// <summary>
	/// Last step of the chain. It shows the dialog, clears the game-over, complete, time-over and
	/// pause flags, keeps audio paused and requests the interstitial and banner ads.
	/// </summary>
	IEnumerator levelcompletdialog(float duration)
	{	
	
		yield return new WaitForSeconds (duration);

		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levlecompletedialog.SetActive(true);		
		
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelscompletlist = true;		
		
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().gameoverchk = false;
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelcompltchk = false;
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().pausechk = false; 
		AudioListener.pause = true;
        AdsManager.Instance.showUnityApplovinAdmob();
        AdsManager.Instance.showBanner();
			
		
		// Endfuntion runs only after every flag above has been reset.
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Endfuntion();
	}
	
	

}
