/*
 * Runs the end-of-stage sequence when the player's vehicle enters this trigger, choosing the
 * behaviour from the "levelConditions" value stored in PlayerPrefs. The scene object named
 * "gamecontroller" and its gamecntroler component hold the shared player, camera, map and flag
 * state, and they are looked up by name on every use. Stage 1 waits briefly, then finishes the
 * level. Stage 2 plays a placed animation and then finishes the level. Stage 3 plays an animation
 * and then waits for a rate-us button, which finishes the level. Stages 4 to 10 play an animation
 * and then resume driving with the next checkpoint moved into place.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using VacuumShaders;
using UnityEngine.SceneManagement;
public class triggringcollision : MonoBehaviour
{

    Renderer rend;
    /// <summary>
    /// Panel that levelcompletdelly3 shows after the stage 3 animation; levelcompletdelly hides it
    /// again before the completion dialog appears.
    /// </summary>
    public GameObject rateusdilogis;

    /// <summary>
    /// Copy of the controller's levelcompltchk taken once in Start and never refreshed, so
    /// OnTriggerEnter uses that value and does not see later changes on the controller.
    /// </summary>
    bool levelcompletis;
    public bool hitAllPoints;
    public GameObject Slidercontrol;
    float timeduration;
    public GameObject[] parkingarry;
    public Slider sliderBarcntrl;
    public GameObject fillarea;
    float timedurationIs;

    private bool leveladd;
    public GameObject[] dummyvanis;
    int currentSCore;
    public float increaseFillArea = 0.5f;
    bool levelcompltwill;
    /// <summary>
    /// OnTriggerEnter reads PlayerPrefs again on each entry instead of using this copy.
    /// </summary>
    int levelindexs;
    /// <summary>
    /// Next checkpoint, which each mid-level resume coroutine moves to a stage-specific point and
    /// then activates.
    /// </summary>
    public GameObject trigringobj2postn;
    public GameObject trigringobjthird3;
    public GameObject trigringobjforth4;
    public GameObject trigringobjfifth5;
    /// <summary>
    /// Animation rig that each animated stage places at a fixed position and rotation and then
    /// shows. levelcompletdelly and the resume coroutines hide it again.
    /// </summary>
    public GameObject animatnobject;
    /// <summary>
    /// These four objects are turned on in a different combination per stage; every resume
    /// coroutine turns all four off.
    /// </summary>
    public GameObject animforwdM;
    public GameObject animforwdF;
    public GameObject animbackwrdM;
    public GameObject animbackwrdF;
    int scorepoint = 5;
// Start is called before the first frame update
void Start()
    {
        leveladd = true;
        rend = GetComponent<Renderer>();
       // WaitForSeconds counts scaled time, so if the time scale were left at 0 every delayed
       // coroutine in this class would stall.
       Time.timeScale = 1;
        // GetInt returns 0 when the key is missing, and 0 matches none of the branches in
        // OnTriggerEnter.
        levelindexs = PlayerPrefs.GetInt("levelConditions");
        levelcompltwill = false;
        // The progress slider starts hidden and disabled; OnTriggerExit also resets it to 0 and
        // hides it.
        sliderBarcntrl.enabled = false;
        Slidercontrol.SetActive(false);
        // Find needs an active object named "gamecontroller" that has a gamecntroler component, or
        // this line throws and the snapshot is never taken.
        levelcompletis = GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelcompltchk;
       
    }

    void update()
    {
    }

    /// <summary>
    /// Only a collider tagged "Player" counts, and only if the snapshot taken in Start was true.
    /// Each stage branch freezes the player's Rigidbody by making it kinematic, so physics stops
    /// moving it while the delayed steps run.
    /// </summary>
    private void OnTriggerEnter(Collider coldr)
    {
        
        // Each branch compares against a fresh PlayerPrefs read. They are separate ifs, so if a
        // coroutine changed the stored value mid-frame, a later branch could run too. No
        // checkpoint script writes it.
        if (coldr.gameObject.tag == "Player" && levelcompletis)
        {
            // Stage 1 has no animation. It clears the controller's time-over flag and reaches the
            // completion dialog after about 0.7 s, which is 0.3 s plus the 0.4 s wait in
            // levelcompletdelly.
            if (PlayerPrefs.GetInt("levelConditions") == 1)
            {
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
                // Coroutines started by string are found by method name at run time, so renaming a
                // target method breaks this call without a compile error.
                StartCoroutine("levelcompletdelly", 0.3f);
            }
            if (PlayerPrefs.GetInt("levelConditions") == 2)
            {
                animatnobject.transform.position = new Vector3(-39.39f, -32.7f, 313.9f);
                animatnobject.transform.rotation = Quaternion.Euler(0, 0, 0);
                dummyvanis[GameManager.instance.carsno].SetActive(true);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().trigringobj.transform.position = new Vector3(440.94f, -28.3f, 600.37f);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
                AudioListener.pause = true;
                animatnobject.SetActive(true);
                animforwdM.SetActive(true);
                animforwdF.SetActive(false);
                animbackwrdM.SetActive(false);
                animbackwrdF.SetActive(false);
                // The 2.2 s delay is followed by the 0.4 s dialog delay, so stage 2 shows the
                // completion dialog 2.6 s after entry.
                StartCoroutine("levelcompletdelly", 2.2f);

            }
            // Stage 3 plays the backward animation, and its coroutine only opens the rate-us
            // panel. The level does not end until ratbtnNO or rateusbtn is pressed.
            if (PlayerPrefs.GetInt("levelConditions") == 3)
            {
                animatnobject.transform.position = new Vector3(-2.75f, -31.35f, 41.24f);
                animatnobject.transform.rotation = Quaternion.Euler(0, 90, 0);
                dummyvanis[GameManager.instance.carsno].SetActive(true);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().trigringobj.transform.position = new Vector3(440.94f, -28.3f, 600.37f);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
                AudioListener.pause = true;
                animatnobject.SetActive(true);
                animforwdM.SetActive(false);
                animforwdF.SetActive(false);
                // Stage 3 is the only stage that turns on the backward object.
                animbackwrdM.SetActive(true);
                animbackwrdF.SetActive(false);
                StartCoroutine("levelcompletdelly3", 2.2f);
            }
            // From here on, each stage uses its own resume coroutine, which puts the player back
            // in control instead of ending the level.
            if (PlayerPrefs.GetInt("levelConditions") == 4)
            {
                animatnobject.transform.position = new Vector3(80.09f, -28.23f, 330.27f);
                animatnobject.transform.rotation = Quaternion.Euler(0, -14.881f, 0);
                dummyvanis[GameManager.instance.carsno].SetActive(true);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().trigringobj.transform.position = new Vector3(440.94f, -28.3f, 600.37f);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
                AudioListener.pause = true;
                animatnobject.SetActive(true);
                // Stages 4, 6, 7 and 9 enable the forward M object alone; stages 5, 8 and 10
                // enable both forward objects.
                animforwdM.SetActive(true);
                animforwdF.SetActive(false);
                animbackwrdM.SetActive(false);
                animbackwrdF.SetActive(false);
                StartCoroutine("levelcomplet4thmidle", 2.2f);

            }

            if (PlayerPrefs.GetInt("levelConditions") == 5)
            {
                animatnobject.transform.position = new Vector3(383.14f, -23.67f, -142.05f);
                animatnobject.transform.rotation = Quaternion.Euler(0, 180, 0);
                dummyvanis[GameManager.instance.carsno].SetActive(true);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().trigringobj.transform.position = new Vector3(440.94f, -28.3f, 600.37f);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
                AudioListener.pause = true;
                animatnobject.SetActive(true);
                animforwdM.SetActive(true);
                animforwdF.SetActive(true);
                animbackwrdM.SetActive(false);
                animbackwrdF.SetActive(false);
                // Apart from the pose, stage 5 differs from stage 4 only in enabling the forward F
                // object and in the resume coroutine it starts.
                StartCoroutine("levelcomplet5thmidle", 2.2f);
            }

            if (PlayerPrefs.GetInt("levelConditions") == 6)
            {
                animatnobject.transform.position = new Vector3(-14.16f, -33.8f, -435.99f);
                animatnobject.transform.rotation = Quaternion.Euler(0, 180, 0);
                dummyvanis[GameManager.instance.carsno].SetActive(true);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().trigringobj.transform.position = new Vector3(440.94f, -28.3f, 600.37f);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
                AudioListener.pause = true;
                animatnobject.SetActive(true);
                animforwdM.SetActive(true);
                animforwdF.SetActive(false);
                animbackwrdM.SetActive(false);
                animbackwrdF.SetActive(false);
                StartCoroutine("levelcomplet6thmidle", 2.2f);
            }

            // Stages 7 and 10 use almost the same animation pose, about 0.74 units apart, and the
            // same rotation.
            if (PlayerPrefs.GetInt("levelConditions") == 7)
            {
                animatnobject.transform.position = new Vector3(-255.64f, -33.43f, -85.64f);
                animatnobject.transform.rotation = Quaternion.Euler(0, -90, 0);
                dummyvanis[GameManager.instance.carsno].SetActive(true);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().trigringobj.transform.position = new Vector3(440.94f, -28.3f, 600.37f);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
                AudioListener.pause = true;
                animatnobject.SetActive(true);
                animforwdM.SetActive(true);
                animforwdF.SetActive(false);
                animbackwrdM.SetActive(false);
                animbackwrdF.SetActive(false);
                StartCoroutine("levelcomplet7thmidle", 2.2f);
            }

            if (PlayerPrefs.GetInt("levelConditions") == 8)
            {
                animatnobject.transform.position = new Vector3(196.14f, -19.42f, -142.9438f);
                animatnobject.transform.rotation = Quaternion.Euler(0, 180, 0);
                dummyvanis[GameManager.instance.carsno].SetActive(true);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().trigringobj.transform.position = new Vector3(440.94f, -28.3f, 600.37f);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
                AudioListener.pause = true;
                animatnobject.SetActive(true);
                animforwdM.SetActive(true);
                animforwdF.SetActive(true);
                animbackwrdM.SetActive(false);
                animbackwrdF.SetActive(false);
                StartCoroutine("levelcomplet8thmidle", 2.2f);
            }

            // Stage 9's resume coroutine moves the next checkpoint to a point close to this
            // stage's animation pose.
            if (PlayerPrefs.GetInt("levelConditions") == 9)
            {
                animatnobject.transform.position = new Vector3(506.0338f, -22.15f, -0.63f);
                animatnobject.transform.rotation = Quaternion.Euler(0, 90, 0);
                dummyvanis[GameManager.instance.carsno].SetActive(true);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().trigringobj.transform.position = new Vector3(440.94f, -28.3f, 600.37f);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
                AudioListener.pause = true;
                animatnobject.SetActive(true);
                animforwdM.SetActive(true);
                animforwdF.SetActive(false);
                animbackwrdM.SetActive(false);
                animbackwrdF.SetActive(false);
                StartCoroutine("levelcomplet9thmidle", 2.2f);
            }

            // Stage 10 is the last value handled; any higher stored value matches no branch, and
            // the entry does nothing.
            if (PlayerPrefs.GetInt("levelConditions") == 10)
            {
                animatnobject.transform.position = new Vector3(-255.59f, -33.44f, -84.9f);
                animatnobject.transform.rotation = Quaternion.Euler(0, -90, 0);
                dummyvanis[GameManager.instance.carsno].SetActive(true);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().trigringobj.transform.position = new Vector3(440.94f, -28.3f, 600.37f);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(false);
                GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = true;
                AudioListener.pause = true;
                animatnobject.SetActive(true);
                animforwdM.SetActive(true);
                animforwdF.SetActive(true);
                animbackwrdM.SetActive(false);
                animbackwrdF.SetActive(false);
                StartCoroutine("levelcomplet10thmidle", 2.2f);
            }
        }
    }

    /// <summary>
    /// This button handler closes the rate-us panel after 0.2 s and shows the completion dialog 0.4
    /// s later.
    /// </summary>
    public void ratbtnNO()
    {
        StartCoroutine("levelcompletdelly", 0.2f);
    }
    public void rateusbtn()
    {
        // The store page opens in an external app or browser. The coroutine that closes the panel
        // starts at once and does not wait for the player to come back.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.realminibusdrive");
        StartCoroutine("levelcompletdelly", 0.25f);
    }

    /// <summary>
    /// There is no tag check, so any collider that leaves the trigger resets the slider to 0 and
    /// hides it together with its fill area.
    /// </summary>
    private void OnTriggerExit(Collider coldr)
    {
        sliderBarcntrl.value = 0;
        Slidercontrol.SetActive(false);
        fillarea.SetActive(false);
    }
    /// <summary>
    /// This shared exit path is used by stage 1, stage 2 and both rate-us buttons. It restores the
    /// main camera, reactivates the player, hides the map system and rig, and then chains to
    /// levelcompletdialog.
    /// </summary>
    IEnumerator levelcompletdelly(float duration)
    {
        yield return new WaitForSeconds(duration);
        rateusdilogis.SetActive(false);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapsystemis.SetActive(false);
        // ScaleChangetoZero is called here too, even on paths that already called it on trigger
        // entry.
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoZero();
        animatnobject.SetActive(false);

        // The 0.4 s wait comes before the dialog and ads, so the camera restore above is done
        // before the dialog appears.
        StartCoroutine("levelcompletdialog", 0.4f);
    }
    /// <summary>
    /// Shows the level-complete dialog, clears the controller's state flags as the other level ends
    /// do, then shows ads. Audio is left paused because nothing after this point unpauses it.
    /// </summary>
    IEnumerator levelcompletdialog(float duration)
    {
        yield return new WaitForSeconds(duration);
        // The completion panel is activated before the controller's flags are cleared. Clearing
        // levelcompltchk here does not change this script's own snapshot.
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levlecompletedialog.SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelscompletlist = true;
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().gameoverchk = false;
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelcompltchk = false;
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().pausechk = false;
        AudioListener.pause = true;
        // Ads are requested only after the flags are reset, and Endfuntion is the last step.
        AdsManager.Instance.showUnityApplovinAdmob();
        AdsManager.Instance.showBanner();
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Endfuntion();
    }

    

    /// <summary>
    /// Its steps match levelcompletdialog, except that it shows the all-levels-complete panel and
    /// leaves AudioListener.pause as it is.
    /// </summary>
    IEnumerator levelcompletdelly1(float duration)
    {
        yield return new WaitForSeconds(duration);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levleallgamecomplet.SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelscompletlist = true;
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().gameoverchk = false;
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().levelcompltchk = false;
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().timeoverchk = false;
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().pausechk = false;
        AdsManager.Instance.showUnityApplovinAdmob();
        AdsManager.Instance.showBanner();
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Endfuntion();
    }

    /// <summary>
    /// This coroutine only opens the panel. The player stays kinematic, the main camera stays off
    /// and audio stays paused until a rate-us button starts levelcompletdelly.
    /// </summary>
    IEnumerator levelcompletdelly3(float duration)
    {
        yield return new WaitForSeconds(duration);
        rateusdilogis.SetActive(true);
       
    }

    IEnumerator levelcomplet4thmidle(float duration)
    {
        yield return new WaitForSeconds(duration);
        dummyvanis[GameManager.instance.carsno].SetActive(false);
        // ScaleChangetoOne reverses the ScaleChangetoZero call made on trigger entry.
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);
        // The first map icon is hidden and then destroyed. Destroy takes effect at the end of the
        // frame and leaves the array slot holding the destroyed object, so index 1 stays the next
        // icon.
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0].SetActive(false);
        Destroy(GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0]);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(true);
        // Turning kinematic off gives the vehicle back to physics, so from here the player can
        // drive again.
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = false;
        // For stage 4, the next checkpoint is placed near the pose that stage 9 uses for its
        // animation.
        trigringobj2postn.transform.position = new Vector3(505.82f, -22.43f, -3.05f);
        trigringobj2postn.SetActive(true);
        // Only the mid-level coroutines unpause audio; the level-ending paths leave it paused.
        AudioListener.pause = false;
        animatnobject.SetActive(false);
        animforwdM.SetActive(false);
        animforwdF.SetActive(false);
        animbackwrdM.SetActive(false);
        animbackwrdF.SetActive(false);
    }

    /// <summary>
    /// Same resume sequence as levelcomplet4thmidle, with a different next checkpoint position.
    /// </summary>
    IEnumerator levelcomplet5thmidle(float duration)
    {
        yield return new WaitForSeconds(duration);
        dummyvanis[GameManager.instance.carsno].SetActive(false);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0].SetActive(false);
        Destroy(GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0]);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = false;
        // Only this position differs from levelcomplet4thmidle.
        trigringobj2postn.transform.position = new Vector3(243.9f, -36.62f, -434.8f);
        trigringobj2postn.SetActive(true);
        AudioListener.pause = false;
        animatnobject.SetActive(false);
        animforwdM.SetActive(false);
        animforwdF.SetActive(false);
        animbackwrdM.SetActive(false);
        animbackwrdF.SetActive(false);
    }

    /// <summary>
    /// Same resume sequence as levelcomplet4thmidle, with a different next checkpoint position.
    /// </summary>
    IEnumerator levelcomplet6thmidle(float duration)
    {
        yield return new WaitForSeconds(duration);
        dummyvanis[GameManager.instance.carsno].SetActive(false);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0].SetActive(false);
        Destroy(GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0]);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = false;
        // Only this position differs from the other resume coroutines.
        trigringobj2postn.transform.position = new Vector3(-176.73f, -33.79f, -156.51f);
        trigringobj2postn.SetActive(true);
        AudioListener.pause = false;
        animatnobject.SetActive(false);
        animforwdM.SetActive(false);
        animforwdF.SetActive(false);
        animbackwrdM.SetActive(false);
        animbackwrdF.SetActive(false);
    }

    /// <summary>
    /// Same resume sequence as levelcomplet4thmidle, with a different next checkpoint position.
    /// </summary>
    IEnumerator levelcomplet7thmidle(float duration)
    {
        yield return new WaitForSeconds(duration);
        dummyvanis[GameManager.instance.carsno].SetActive(false);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0].SetActive(false);
        Destroy(GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0]);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = false;
        // The checkpoint x here matches stage 10's animation pose x of -255.59.
        trigringobj2postn.transform.position = new Vector3(-255.59f, -34.08f, 87.81f);
        trigringobj2postn.SetActive(true);
        AudioListener.pause = false;
        animatnobject.SetActive(false);
        animforwdM.SetActive(false);
        animforwdF.SetActive(false);
        animbackwrdM.SetActive(false);
        animbackwrdF.SetActive(false);
    }
    /// <summary>
    /// Same resume sequence as levelcomplet4thmidle, with a different next checkpoint position.
    /// </summary>
    IEnumerator levelcomplet8thmidle(float duration)
    {
        yield return new WaitForSeconds(duration);
        dummyvanis[GameManager.instance.carsno].SetActive(false);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0].SetActive(false);
        Destroy(GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0]);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = false;
        // Only this position differs from the other resume coroutines.
        trigringobj2postn.transform.position = new Vector3(12.2f, -27.97f, 175.92f);
        trigringobj2postn.SetActive(true);
        AudioListener.pause = false;
        animatnobject.SetActive(false);
        animforwdM.SetActive(false);
        animforwdF.SetActive(false);
        animbackwrdM.SetActive(false);
        animbackwrdF.SetActive(false);
    }
    /// <summary>
    /// Same resume sequence as levelcomplet4thmidle, with a different next checkpoint position.
    /// </summary>
    IEnumerator levelcomplet9thmidle(float duration)
    {
        yield return new WaitForSeconds(duration);
        dummyvanis[GameManager.instance.carsno].SetActive(false);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0].SetActive(false);
        Destroy(GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0]);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = false;
        // For stage 9, the checkpoint lands close to stage 5's animation pose.
        trigringobj2postn.transform.position = new Vector3(381.05f, -23.92f, -142.27f);
        trigringobj2postn.SetActive(true);
        AudioListener.pause = false;
        animatnobject.SetActive(false);
        animforwdM.SetActive(false);
        animforwdF.SetActive(false);
        animbackwrdM.SetActive(false);
        animbackwrdF.SetActive(false);
    }
    /// <summary>
    /// Same resume sequence as levelcomplet4thmidle, with a different next checkpoint position.
    /// </summary>
    IEnumerator levelcomplet10thmidle(float duration)
    {
        yield return new WaitForSeconds(duration);
        dummyvanis[GameManager.instance.carsno].SetActive(false);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().ScaleChangetoOne();
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().rccmaincamera.SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0].SetActive(false);
        Destroy(GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[0]);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().mapiconis[1].SetActive(true);
        GameObject.Find("gamecontroller").GetComponent<gamecntroler>().Main_player.GetComponent<Rigidbody>().isKinematic = false;
        // The x and y match levelcomplet7thmidle's checkpoint, and z is 2.86 units further along,
        // 90.67 against 87.81.
        trigringobj2postn.transform.position = new Vector3(-255.59f, -34.08f, 90.67f);
        trigringobj2postn.SetActive(true);
        AudioListener.pause = false;
        animatnobject.SetActive(false);
        animforwdM.SetActive(false);
        animforwdF.SetActive(false);
        animbackwrdM.SetActive(false);
        animbackwrdF.SetActive(false);
    }
}
