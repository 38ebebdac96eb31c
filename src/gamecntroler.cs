/*
 * Runs one race level in the scene. Start reads the stored level number and the chosen car index,
 * activates that car, points the map and chase camera at it, hides the driving controls, and
 * applies that level's spawn point and time limit. A short coroutine then swaps the intro camera
 * for the chase camera, restores the controls and moves the trigger object to the level's
 * position. Update swaps the race and brake buttons from the slider value. Pause, resume, menu,
 * next-level and replay handlers change Time.timeScale, audio pause, the car's kinematic flag and
 * the "levelConditions" preference.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

using System.Collections.Generic;

public class gamecntroler : MonoBehaviour
{
    /// <summary>
    /// The active car, picked from Mainplayer in Start. Later handlers dereference it and rcccnrl,
    /// so they depend on Start having run first.
    /// </summary>
    public GameObject Main_player;
   
    public GameObject[] Mainplayer;

    public GameObject[] levelsdata;
    public GameObject[] levelarrows;
    public GameObject[] mapiconis;
    public GameObject[] playermapicn;
    public GameObject mapsystemis;
    public GameObject timemangerobj;
    public GameObject racebtn;

    /// <summary>
    /// True while the camera uses the distance 8.5 / height 5 preset set in Start; campositionis
    /// flips it each time it swaps presets.
    /// </summary>
    bool campostion;
    bool lavalreplycompltchk =true;
    
    public GameObject simpletext;
    public GameObject timerdialog;
   
    float leveltime;
    /// <summary>
    /// These three flags and pausechk are set true in Start and resume_game and set false together
    /// in btnpause, so they read false only while the pause sequence is active.
    /// </summary>
    public bool timeoverchk;
    public bool levelcompltchk;
    public bool gameoverchk;
    /// <summary>
    /// Starts true so Start runs the intro setup; waitforthreescnd clears it, and Update does
    /// nothing until then.
    /// </summary>
    bool startpending = true;
    /// <summary>
    /// Guards btnpause so a second press while already paused does not hide the HUD or start
    /// another pause coroutine.
    /// </summary>
    public bool   pausechk=true;
    public GameObject btntouch;
    public GameObject btnsteering;
    public GameObject handbrakis;
    public Text levelnoshow;
    public GameObject camera1show;
    public GameObject imrdrive;
    public GameObject imgreverse;
    public Slider slidervalget;
    public GameObject brakebtn;
    RCCCarControllerV2 rcccnrl;
    public bool levelscompletlist;
    public GameObject rccmaincamera;
    public GameObject leftbtn;
    public GameObject rateusdilog ; 
    public GameObject rightbtn;
    public GameObject sliderobjis;
    public GameObject geardriveoptn;
    public GameObject steeringoptn;
    public GameObject breakoptn;
    public GameObject camobjis;
    /// <summary>
    /// Set true in waitforthreescnd just before its per-level branches, and levels 2 to 10 require
    /// it there.
    /// </summary>
    bool levelstartchk;

    public GameObject pausedialog;
    public GameObject gameoverdialog;
    public GameObject levlecompletedialog;
    public GameObject levleallgamecomplet;
    public GameObject timeoverdialog;
    public GameObject trigringobj;
    /// <summary>
    /// True while the driving HUD is shown. ScaleChangetoZero clears it so Update stops re-showing
    /// the race or brake button while the HUD is hidden.
    /// </summary>
    bool scalone=true;
    int playerindex;
    /// <summary>
    /// Level number from "levelConditions". Only values 1 to 10 have a spawn point, time limit and
    /// trigger position in this class.
    /// </summary>
    int levelno;
    public GameObject pausebtn;
    void Start() {

            campostion = true;
        levelscompletlist = false;
        // GetInt returns 0 when the key is absent, and 0 matches none of the level branches below,
        // so the car keeps its scene position and timeManager is given no LevelTime.
        levelno = PlayerPrefs.GetInt("levelConditions");
        levelnoshow.text = " " + levelno;
        camera1show.SetActive(true);
        // An index outside the Mainplayer array throws here, before any other setup runs.
        playerindex = GameManager.instance.carsno;
        Main_player = Mainplayer[playerindex];
        Main_player.SetActive(true);
        mapsystemis.GetComponent<KGFMapSystem>().SetTarget(Main_player);
            // Physics must drive the car. btnpause sets it kinematic to freeze it, and resume_game
            // undoes that.
            Main_player.GetComponent<Rigidbody>().isKinematic = false;
        rcccnrl = Main_player.GetComponent<RCCCarControllerV2>();
        rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
        // This preset matches campostion being true, so the first campositionis call switches to
        // the other preset.
        rccmaincamera.GetComponent<RCCCarCamera>().distance = 8.5f;
        rccmaincamera.GetComponent<RCCCarCamera>().height = 5f;
            timeoverchk = true;
            levelcompltchk = true;
            gameoverchk = true;
        pausechk = true;
        // startpending is initialised true, so this branch runs on every scene load.
        if (startpending)
        {
            ScaleChangetoZero();
            // The 4-unit shift on x only survives for level numbers outside 1 to 10, because each
            // level branch below overwrites the position.
            Main_player.transform.position = new Vector3(Main_player.transform.position.x - 4f, Main_player.transform.position.y, Main_player.transform.position.z);
            sliderobjis.SetActive(false);
            // Started by name so it can run after Start. WaitForSeconds uses scaled time, so it
            // would stall if Time.timeScale were 0.
            StartCoroutine("waitforthreescnd", 0.01f);
        }
        // setingchose true selects steering-wheel control. Both branches leave accelerometer
        // steering off.
        if (GameManager.instance.setingchose)
        {
            rcccnrl.steeringWheelControl = true;
            rcccnrl.useAccelerometerForSteer = false;
        }
        else {
            Debug.Log("rrffsdf"+ GameManager.instance.setingchose);
                rcccnrl.steeringWheelControl=false;

                rcccnrl.useAccelerometerForSteer = false;

            }

            // Per-level table of time limit, spawn position and heading, each also pushed into
            // timeManager.LevelTime. For example, level 5 gets 120 s and a 180° yaw, and level 6
            // gets 130 s facing -90°.
            if (levelno == 1) {
            leveltime = 65f;
            Main_player.transform.position = new Vector3(-398.28f, -33.132f, 313.44f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0);
           
             
            timemangerobj.GetComponent<timeManager>().LevelTime = leveltime;


        }
            if (levelno == 2)
            {
            leveltime = 80f;
                Main_player.transform.position = new Vector3(-308.56f, -33.6f, 313.65f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0);
            timemangerobj.GetComponent<timeManager>().LevelTime = leveltime;
            }
            if (levelno == 3)
            {
            leveltime = 95f;
                Main_player.transform.position = new Vector3(-38.5f, -33.08f, 314.54f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0);
            timemangerobj.GetComponent<timeManager>().LevelTime = leveltime;
            }
            if (levelno == 4)
            {
            leveltime = 130f;
                Main_player.transform.position = new Vector3(-310.71f, -33.13f, 314.11f);
            Main_player.transform.rotation = Quaternion.Euler(0, 90, 0);
            timemangerobj.GetComponent<timeManager>().LevelTime = leveltime;
            }
            if (levelno == 5)
            {
            leveltime = 120f;
                Main_player.transform.position = new Vector3(506.23f, -21.97f, -12.71f);
            Main_player.transform.rotation = Quaternion.Euler(0, 180, 0);
            timemangerobj.GetComponent<timeManager>().LevelTime = leveltime;
            }
            if (levelno == 6)
            {
            leveltime = 130f;
                Main_player.transform.position = new Vector3(246.15f, -35.81f, -434.543f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0);

            timemangerobj.GetComponent<timeManager>().LevelTime = leveltime;
            }
            if (levelno == 7)
            {
            leveltime = 155f;
                Main_player.transform.position = new Vector3(-14.07f, -33.65f, -435.99f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0);
            timemangerobj.GetComponent<timeManager>().LevelTime = leveltime;
            }
            if (levelno == 8)
            {
            leveltime = 180f;
                Main_player.transform.position = new Vector3(383.01f, -23.46f, -141.99f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0);
            timemangerobj.GetComponent<timeManager>().LevelTime = leveltime;
            }
            if (levelno == 9)
            {
            leveltime = 220f;
                Main_player.transform.position = new Vector3(435.14f, -21.8f, 273.4f);
            Main_player.transform.rotation = Quaternion.Euler(0, 180, 0);
            timemangerobj.GetComponent<timeManager>().LevelTime = leveltime;
            }
            if (levelno == 10)
            {
            leveltime = 220f;
                Main_player.transform.position = new Vector3(-14.01f, -33.64f, -435.99f);
            Main_player.transform.rotation = Quaternion.Euler(0, -90, 0);
            timemangerobj.GetComponent<timeManager>().LevelTime = leveltime;
            }
    }
    /// <summary>
    /// Only waits the given time and then ends without doing anything else.
    /// </summary>
    IEnumerator textclosesign(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
     

    }
    /// <summary>
    /// Ends the intro. It switches to the chase camera, clears startpending so Update takes over
    /// the buttons, and restores the HUD. The matching level branch then re-activates the car,
    /// unpauses audio, retargets the camera, moves trigringobj and hides the banner.
    /// </summary>
    IEnumerator  waitforthreescnd(float waitTime) {
        
        yield return new WaitForSeconds(waitTime);
        rccmaincamera.SetActive(true);
        camera1show.SetActive(false);
        startpending = false;
        levelstartchk = true;
       
        ScaleChangetoOne();
        // Only level 1 re-reads the car from Mainplayer and enables the first two map icons, so
        // mapiconis must hold at least two entries.
        if (levelno==1)
    {
        Main_player = Mainplayer[playerindex];
        Main_player.SetActive(true);
            AudioListener.pause = false;

            rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
        mapiconis[0].SetActive(true);
        mapiconis[1].SetActive(true);

        trigringobj.transform.position = new Vector3(-190.23f, -33.6f, 313.47f);
       AdsManager.Instance.hideBanner();
    }
    // levelstartchk was set true a few lines above, so at most one branch runs, chosen by levelno
    // alone.
    if (levelno == 2  && levelstartchk)
    {
       
            AudioListener.pause = false;
            rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
            Main_player.SetActive(true);
        trigringobj.transform.position = new Vector3(-35.36f, -32.65f, 314.89f);
           AdsManager.Instance.hideBanner();
        }
    if (levelno == 3 && levelstartchk)
    {
        Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
       trigringobj.transform.position = new Vector3(-3.02f, -31.78f, 36.91f);
            AdsManager.Instance.hideBanner();

        }
    if (levelno == 4 && levelstartchk)
    {
        Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
            trigringobj.transform.position = new Vector3(80.94f, -28.3f, 330.37f);
            AdsManager.Instance.hideBanner();

        }
        if (levelno == 5 && levelstartchk)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
            trigringobj.transform.position = new Vector3(381.05f, -24.34f, -142.27f);
            AdsManager.Instance.hideBanner();

        }
        if (levelno == 6 && levelstartchk)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
            trigringobj.transform.position = new Vector3(-16.29f, -34.45f, -435.99f);
            AdsManager.Instance.hideBanner();

        }
        if (levelno == 7 && levelstartchk)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
            trigringobj.transform.position = new Vector3(-255.59f, -33.84f, -82.78f);
            AdsManager.Instance.hideBanner();

        }
        if (levelno == 8 && levelstartchk)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
            trigringobj.transform.position = new Vector3(194.01f, -19.86f, -142.9438f);
            AdsManager.Instance.hideBanner();

        }
        if (levelno == 9 && levelstartchk)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
            trigringobj.transform.position = new Vector3(506.0338f, -22.57f, -3.08f);
            AdsManager.Instance.hideBanner();

        }
        if (levelno == 10 && levelstartchk)
        {
            Main_player.SetActive(true);
            AudioListener.pause = false;
            rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
            trigringobj.transform.position = new Vector3(-255.59f, -34.08f, -82.78f);
            AdsManager.Instance.hideBanner();

        }
    }
    /// <summary>
    /// Toggles between steering-wheel and left/right-button control and flips setingchose to match.
    /// The UI it leaves mirrors the matching branch of ScaleChangetoOne, so the two must be kept in
    /// step.
    /// </summary>
    public void btnchoseoptn() {
        if (GameManager.instance.setingchose)
        {
            btnsteering.SetActive(true);
            btntouch.SetActive(false);
            rcccnrl.steeringWheelControl = false;
            rcccnrl.useAccelerometerForSteer = false;
            steeringoptn.SetActive(false);
            // Hidden by both deactivation and zero scale, because ScaleChangetoOne and this method
            // restore visibility by resetting scale as well as active state.
            steeringoptn.transform.localScale = new Vector3(0, 0, 0);
            leftbtn.transform.localScale = new Vector3(0.7628521f, 0.7628521f, 0.7628521f);
            rightbtn.transform.localScale = new Vector3(0.7628521f, 0.7628521f, 0.7628521f);
            leftbtn.SetActive(true);
            rightbtn.SetActive(true);
            Debug.Log("this one may be");
            GameManager.instance.setingchose = false;
        }
        else
        {
            btnsteering.SetActive(false);
            btntouch.SetActive(true);
            leftbtn.SetActive(false);
            rightbtn.SetActive(false);
            leftbtn.transform.localScale = new Vector3(0, 0, 0);
            rightbtn.transform.localScale = new Vector3(0, 0, 0);
            steeringoptn.SetActive(true);
            steeringoptn.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
            Debug.Log("this one is");
            rcccnrl.steeringWheelControl = true;
            rcccnrl.useAccelerometerForSteer = false;
            GameManager.instance.setingchose = true;
        }
    }
    /// <summary>
    /// Has an empty body.
    /// </summary>
    void tansparenimg() {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Reasserted every frame, so the orientation stays landscape-left even if something else
        // changes it.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
        if (!startpending)
        {
            // A slider value of 0 or below shows the race button and drive image. Any positive
            // value, e.g. 0.3, shows the brake button at scale 1 and the reverse image instead.
            // This runs every frame and overrides the 0.9 scales set by ScaleChangetoOne.
            if (slidervalget.value <= 0.0f && scalone)
            {
                racebtn.SetActive(true);
                imrdrive.SetActive(true);
                imgreverse.SetActive(false);
                brakebtn.SetActive(false);
                racebtn.transform.localScale = new Vector3(1f, 1f, 1f);
                brakebtn.transform.localScale = new Vector3(0.0f, 0.0f, 0.0f);
            }
            else if (slidervalget.value > 0.0f && scalone)
            {
                brakebtn.transform.localScale = new Vector3(1f, 1f, 1f);
                imrdrive.SetActive(false);
                imgreverse.SetActive(true);
                racebtn.SetActive(false);
                brakebtn.SetActive(true);
                racebtn.transform.localScale = new Vector3(0.0f, 0.0f, 0.0f);
            }
        }
    }
    /// <summary>
    /// Restores the driving HUD and sets scalone so Update resumes managing the race and brake
    /// buttons. It then shows either the touch control or the left/right buttons according to
    /// setingchose. Called at the end of the intro and on resume.
    /// </summary>
    public void ScaleChangetoOne() {
        racebtn.SetActive(true);
        brakebtn.SetActive(true);
        leftbtn.SetActive(true);
        rightbtn.SetActive(true);
        scalone = true;
        AudioListener.pause = false;
        timerdialog.SetActive(true);
        pausebtn.SetActive(true);
        handbrakis.SetActive(true);
        steeringoptn.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
        racebtn.transform.localScale = new Vector3(0.9f, 0.9f, 0.657f);
        brakebtn.transform.localScale = new Vector3(0.9f, 0.9f, 0.657f);
        leftbtn.transform.localScale = new Vector3(0.7628521f, 0.7628521f, 0.7628521f);
        rightbtn.transform.localScale = new Vector3(0.7628521f, 0.7628521f, 0.7628521f);

        pausebtn.transform.localScale = new Vector3(1f, 1f, 1f);
        handbrakis.transform.localScale = new Vector3(1f, 1f, 1f);
        geardriveoptn.SetActive(true);
        mapsystemis.SetActive(true);
        breakoptn.SetActive(true);
        sliderobjis.SetActive(false);
        camobjis.SetActive(true);
        // The wheel mode hides the left/right buttons and zeroes their scale. The button mode
        // shows them at their normal scale.
        if (GameManager.instance.setingchose)
        {
            rcccnrl.steeringWheelControl = true;
            btnsteering.SetActive(false);
            btntouch.SetActive(true);
            leftbtn.SetActive(false);
            rightbtn.SetActive(false);
            leftbtn.transform.localScale = new Vector3(0, 0, 0);
            rightbtn.transform.localScale = new Vector3(0, 0, 0);
            rcccnrl.useAccelerometerForSteer = false;
        }
        else
        {
            btnsteering.SetActive(true);
                rcccnrl.steeringWheelControl = false;
             
            
                    rcccnrl.useAccelerometerForSteer = false;
            
            
            btntouch.SetActive(false);
            
            leftbtn.SetActive(true);
            rightbtn.SetActive(true);
            leftbtn.transform.localScale = new Vector3(0.7628521f, 0.7628521f, 0.7628521f);
            rightbtn.transform.localScale = new Vector3(0.7628521f, 0.7628521f, 0.7628521f);
        }
        pausebtn.SetActive(true);
    }


    /// <summary>
    /// Hides the driving HUD by both deactivating and zero-scaling it. Clearing scalone matters
    /// because Update would otherwise re-show the race or brake button on the next frame.
    /// </summary>
    public void ScaleChangetoZero() {

        
        racebtn.SetActive(false);
        brakebtn.SetActive(false);
        leftbtn.SetActive(false);
        rightbtn.SetActive(false);
        handbrakis.SetActive(false);
        scalone = false;
        timerdialog.SetActive(false);
        btnsteering.SetActive(false);
        btntouch.SetActive(false);
        pausebtn.SetActive(false);
        mapsystemis.SetActive(false);
        steeringoptn.transform.localScale = new Vector3(0,0, 0);
        racebtn.transform.localScale = new Vector3(0, 0, 0);
        brakebtn.transform.localScale = new Vector3(0, 0, 0);
        leftbtn.transform.localScale = new Vector3(0, 0, 0);
        rightbtn.transform.localScale = new Vector3(0, 0, 0);
        pausebtn.transform.localScale = new Vector3(0, 0, 0);
        handbrakis.transform.localScale = new Vector3(0, 0, 0);
        sliderobjis.SetActive(false);
        imrdrive.SetActive(false);
        imgreverse.SetActive(false);
        geardriveoptn.SetActive(false);
        breakoptn.SetActive(false);
        camobjis.SetActive(false);
        pausebtn.SetActive(false);



        }

   

    /// <summary>
    /// Undoes btnpause: it restores physics, time scale, the state flags and the HUD, and hides the
    /// pause dialog and banner.
    /// </summary>
    public void resume_game()
    {
        Main_player.GetComponent<Rigidbody>().isKinematic = false;
        Time.timeScale = 1;
        gameoverchk = true;
        levelcompltchk = true;
        timeoverchk = true;
        pausechk = true;
        pausedialog.SetActive(false);
        ScaleChangetoOne();
        AudioListener.pause = false;
        AdsManager.Instance.hideBanner();
    }

    /// <summary>
    /// Swaps the chase camera between the 8.5 / 5 preset and the 9.25 / 3.75 preset. Each call also
    /// re-assigns the target car.
    /// </summary>
    public void campositionis()
    {
            if (campostion)
            { 
                rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
                rccmaincamera.GetComponent<RCCCarCamera>().distance = 9.25f;
                rccmaincamera.GetComponent<RCCCarCamera>().height = 3.75f;
                campostion=false;
            }
            else if (!campostion)
            {
                rccmaincamera.GetComponent<RCCCarCamera>().playerCar = Main_player.transform;
                rccmaincamera.GetComponent<RCCCarCamera>().distance = 8.5f;
                rccmaincamera.GetComponent<RCCCarCamera>().height = 5f;
                campostion = true;

            }
        
    }  


    /// <summary>
    /// Freezes the car through isKinematic and pauses audio right away. Time.timeScale is only set
    /// to 0 inside pausedelly, after its wait, because a scaled WaitForSeconds never finishes once
    /// time is stopped.
    /// </summary>
    public void btnpause() {
        if (pausechk)
        {
            ScaleChangetoZero();
            Main_player.GetComponent<Rigidbody>().isKinematic = true;
            AudioListener.pause = true;
            gameoverchk = false;
            levelcompltchk = false;
            timeoverchk = false;
            pausechk = false;
            StartCoroutine("pausedelly", 0.1f);
        }
       

    }
	/// <summary>
	/// Runs 0.1 s after btnpause. It shows the pause dialog and ads and then stops time.
	/// resume_game is the path in this class that restores timeScale.
	/// </summary>
	IEnumerator pausedelly(float waitTime) {

       
        yield return new WaitForSeconds(waitTime);
      
        pausedialog.SetActive(true);
 
        AdsManager.Instance.showUnityHeyzap();
        AdsManager.Instance.showBanner();
         Time.timeScale = 0;
    }
    /// <summary>
    /// Time.timeScale is reset first so mainmenuadd's 1-second scaled wait can finish when this is
    /// pressed from the pause dialog. It also writes the car index back to GameManager.
    /// </summary>
    public void btnmainmenu()
    {
      
        Time.timeScale = 1f;
        AudioListener.pause = true;
        
        ScaleChangetoZero();
        StartCoroutine("mainmenuadd", 1f);
       
        GameManager.instance.carsno = playerindex;
        

    }
    IEnumerator mainmenuadd(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // Writes back the value it just read, so the stored level is unchanged when returning to
        // the menu.
        int current_level = PlayerPrefs.GetInt("levelConditions");
        PlayerPrefs.SetInt("levelConditions", current_level);  
        Application.LoadLevel("Main_Menu 1");
        AdsManager.Instance.ShowInterstitail();
    }
    /// <summary>
    /// Increments the stored level and reloads the race scene, whose Start reads the new value. For
    /// example, 3 becomes 4. From 10 the stored value becomes 11, which matches none of the level
    /// branches in Start.
    /// </summary>
    public void next_level()
    {
       
        AdsManager.Instance.hideBanner();
        int current_level = PlayerPrefs.GetInt("levelConditions");
        PlayerPrefs.SetInt("levelConditions", current_level + 1);
        Application.LoadLevel("1");
       
          }
    /// <summary>
    /// Reloads scene index 3 with the stored level left unchanged. Time.timeScale is global and
    /// survives a scene load, so it is reset to 1 first in case the game was paused.
    /// </summary>
    public void replay_game()
    {
        AdsManager.Instance.hideBanner();
        Time.timeScale = 1f;
        AudioListener.pause = true;
        int current_level = PlayerPrefs.GetInt("levelConditions");
        PlayerPrefs.SetInt("levelConditions", current_level);
        Application.LoadLevel(3);
        

    }

    /// <summary>
    /// Unlocks the next level only when levelscompletlist is set, "Level" is between 1 and 10, and
    /// the level just played is the highest unlocked one. For example, Level 4 with levelConditions
    /// 4 becomes 5, while replaying level 2 leaves it at 4. Clearing the flag stops repeated calls
    /// from unlocking more.
    /// </summary>
    public void Endfuntion()
    {
        if (PlayerPrefs.GetInt("Level") >= 1 && PlayerPrefs.GetInt("Level") <= 10 && levelscompletlist)
        {
            
                int currentlevel = PlayerPrefs.GetInt("Level");

            if (PlayerPrefs.GetInt("levelConditions") == PlayerPrefs.GetInt("Level"))
            {
                PlayerPrefs.SetInt("Level", currentlevel + 1);
            }
            levelscompletlist = false;
           Time.timeScale = 1f;

        }

    }
}
