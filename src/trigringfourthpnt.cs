/*
 * Handles the fourth checkpoint for levels 7 to 10. When a Player-tagged collider enters while the
 * flag captured at Start is set, OnTriggerEnter runs one setup for every level. It poses the
 * cutscene object, activates the dummyvanis entry for the current car, calls ScaleChangetoZero,
 * moves trigringobjforth4, hides the driving camera, makes the car kinematic and pauses audio.
 * Levels 7 and 8 then end through endoflevel and levelcompletdialog, the same two-step chain as
 * the fifth checkpoint. Levels 9 and 10 instead start a coroutine that gives control back after
 * 2.2 s, swaps map icons 3 and 4, and places and enables trigringobjfifth5 so play continues to a
 * fifth checkpoint.
 */
using UnityEngine;
using System.Collections;

public class trigringfourthpnt : MonoBehaviour {
	
	/// <summary>
	/// Snapshot of gamecntroler.levelcompltchk taken in Start. Nothing in this class updates it
	/// afterwards, so the checks below see the value the controller held when this component
	/// started.
	/// </summary>
	public  bool chkcompletlevel3;
	// Use this for initialization
	void Start () {
	
    // Read only once. If gamecontroller is absent or inactive, Find returns null and this line
    // throws.
    chkcompletlevel3 = GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelcompltchk;
	}
	
	// Update is called once per frame
	void Update () {
		
 	
	
	}
	
	
	
	
	void OnTriggerEnter(Collider other)
	{	
		
		// Each if reads levelConditions from PlayerPrefs again. A missing key yields 0, which
		// matches no branch, so the trigger then does nothing.
		if(PlayerPrefs.GetInt("levelConditions")==7)
		{
			if(other.gameObject.tag =="Player")
			{
				if(chkcompletlevel3)
				{	
					// Level 7 pose: a fixed position with no rotation. Each level sets its own
					// pose and mix of direction objects; the other setup steps repeat unchanged.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.position = new Vector3(-38.39f,-33.37f,314.35f);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation=Quaternion.Euler(0,0,0);
					// dummyvanis is indexed by the selected car number. An index outside the array
					// throws here, before the camera, physics and audio steps below run.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
					// Moves trigringobjforth4 to the fixed position reused by every branch in both
					// files.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjforth4.transform.position = new Vector3(500.0f,-41.44f,763.58f);
					
					// The camera and car physics are switched off before the animation objects are
					// enabled. The level 9 and 10 coroutines undo both, while endoflevel turns
					// only the camera back on.
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
					
					// Kinematic keeps physics from moving the car during the cutscene. Only the
					// level 9 and 10 coroutines set it back to false. endoflevel leaves it set.
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;							
					
					AudioListener.pause = true;
					
				    // Level 7 enables the two backward objects and disables the two forward ones.
				    GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdM.SetActive(false);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdM.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdF.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdF.SetActive(false);
					
					// Levels 7 and 8 finish the level at this checkpoint through endoflevel, 2.2 s
					// later, followed by levelcompletdialog.
					StartCoroutine("endoflevel",2.2f);
					
								  
				}
			}
		}
		
		if(PlayerPrefs.GetInt("levelConditions")==8)
		{
			if(other.gameObject.tag =="Player")
			{
				if(chkcompletlevel3)
				{	
					// Level 8 pose, turned -13.9252 degrees on Y.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.position = new Vector3(79.91f,-28.30f,330.53f);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation=Quaternion.Euler(0,-13.9252f,0);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjforth4.transform.position = new Vector3(500.0f,-41.44f,763.58f);
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;							
					
					AudioListener.pause = true;
					
				    GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(true);
					// Level 8 disables all four direction objects, so only animatnobject itself is
					// enabled for this cutscene.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdM.SetActive(false);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdM.SetActive(false);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdF.SetActive(false);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdF.SetActive(false);
					
					StartCoroutine("endoflevel",2.2f);
								  
				}
			}
		}
		
		if(PlayerPrefs.GetInt("levelConditions")==9)
		{	
			if(other.gameObject.tag =="Player")
			{
				if(chkcompletlevel3)
				{	
					// Level 9 pose, facing 180 degrees on Y. Its follow-up coroutine resumes play
					// instead of ending the level.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.position = new Vector3(-164.47f,-33.42f,-142.89f);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation=Quaternion.Euler(0,180,0);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjforth4.transform.position = new Vector3(500.0f,-41.44f,763.58f);
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;							
					
					AudioListener.pause = true;
					
				    GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(true);
					// Level 9 enables the two forward objects, the reverse of levels 7 and 10.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdM.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdM.SetActive(false);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdF.SetActive(false);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdF.SetActive(true);
					
					// Starts levelcomplt5thpntlvl9 by name, so renaming that method breaks this
					// call only at run time.
					StartCoroutine("levelcomplt5thpntlvl9",2.2f);
								  
				}
			}
		}
		
		if(PlayerPrefs.GetInt("levelConditions")==10)
		{
			if(other.gameObject.tag =="Player")
			{
				if(chkcompletlevel3)
				{	
					// Level 10 pose, turned -11 degrees on Y, with the backward objects enabled as
					// for level 7.
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.position = new Vector3(320.21f,-25.30f,424.88f);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.transform.rotation=Quaternion.Euler(0,-11,0);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(true);
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjforth4.transform.position = new Vector3(500.0f,-41.44f,763.58f);
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
					
					GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;							
					
					AudioListener.pause = true;
					
				    GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdM.SetActive(false);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdM.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdF.SetActive(true);
					GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdF.SetActive(false);
					
					// Level 10 continues toward the fifth checkpoint through its own coroutine,
					// which also resumes audio.
					StartCoroutine("levelcomplt5thpntlvl10",2.2f);
								  
				}
			}
		}	
		
		
		
	}
	
	IEnumerator levelcomplt5thpntlvl8(float duration)
	{	
		yield return new WaitForSeconds(duration);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(false);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);		
			
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[3].SetActive(false);
		Destroy(GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[3]);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[4].SetActive(true);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = false;		
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjfifth5.transform.position = new Vector3(80.94f,-28.30f,330.37f);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjfifth5.SetActive(true);
		
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdM.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdF.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdM.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdF.SetActive(false);
	}
	
	
	/// <summary>
	/// After the delay this undoes the cutscene setup. It hides the dummyvanis entry, calls
	/// ScaleChangetoOne, re-enables the camera and makes the car non-kinematic again.
	/// </summary>
	IEnumerator levelcomplt5thpntlvl9(float duration)
	{	
		yield return new WaitForSeconds(duration);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(false);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);		
			
		// Icon 3 is disabled before Destroy because Destroy takes effect only at the end of the
		// frame. Disabling hides the icon at once, then icon 4 is shown.
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[3].SetActive(false);
		Destroy(GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[3]);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[4].SetActive(true);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = false;		
		// The fifth trigger goes close to the level 9 cutscene pose: -164.68,-34.08,-142.89
		// against -164.47,-33.42,-142.89, under 0.7 apart on each axis. It is then enabled.
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjfifth5.transform.position = new Vector3(-164.68f,-34.08f,-142.89f);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjfifth5.SetActive(true);
		
		// The cutscene object and all four direction objects are switched off last, after control
		// is restored.
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdM.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdF.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdM.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdF.SetActive(false);
	}
	
	
	
	/// <summary>
	/// Same steps as the level 9 coroutine with level 10 positions, plus it unpauses audio.
	/// </summary>
	IEnumerator levelcomplt5thpntlvl10(float duration)
	{	
		yield return new WaitForSeconds(duration);
		
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().dummyvanis[GameManager.instance.carsno].SetActive(false);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
		
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);		
			
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[3].SetActive(false);
		Destroy(GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[3]);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[4].SetActive(true);
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = false;		
		// Within 0.7 units on each axis of the level 10 cutscene pose 320.21,-25.30,424.88, for
		// example 320.6941 against 320.21 on X.
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjfifth5.transform.position = new Vector3(320.6941f,-25.997f,425.1285f);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().trigringobjfifth5.SetActive(true);

		// Unpauses the AudioListener that OnTriggerEnter paused for this level.
		AudioListener.pause = false;
		
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdM.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animforwdF.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdM.SetActive(false);
		GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animbackwrdF.SetActive(false);
	}
	
	
	
	
	
	/// <summary>
	/// Same ending as in trigringfifthpoint. After the delay it hides the cutscene, re-enables the
	/// camera and player, hides the map system and calls ScaleChangetoZero. It then starts
	/// levelcompletdialog 0.4 s later, 2.6 s after the trigger.
	/// </summary>
	IEnumerator endoflevel(float duration)
	{
		yield return new WaitForSeconds (duration);
		
    GameObject.Find("triggringpoint").GetComponent<triggringcollision>().animatnobject.SetActive(false);
		
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);
			
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.SetActive(true);				
		
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapsystemis.SetActive(false);	
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
		
		StartCoroutine("levelcompletdialog",0.4f);
		
	}
	
	/// <summary>
	/// Shows the completion dialog, clears the controller's game-over, completion, time-over and
	/// pause flags, keeps audio paused and requests the ads. Endfuntion is called only after all of
	/// these steps.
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
		GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Endfuntion();
	}
	
}
