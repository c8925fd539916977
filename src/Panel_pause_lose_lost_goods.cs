/*
 * Runs the in-race pause menu and its settings buttons. The P or Escape key, or the on-screen
 * pause button, flips the shared `pause` flag. Pausing swaps two object sets, sets the header
 * text, plays a sound and nearly stops game time; resuming reverses all of that. Toggling is
 * refused during the first four seconds after Start and while `dead` is true. The remaining
 * handlers restore time scale before leaving the scene, change quality presets, mute audio or
 * switch fullscreen, and they rely on objects looked up by name in Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using Steamworks;

public class Panel_pause_lose_lost_goods : MonoBehaviour
{
    /// <summary>
    /// Found by name in Start; its Dont_Destroy component supplies the sound flag, the in_garage
    /// flag and the save call used by the handlers.
    /// </summary>
    GameObject dont_destroy;

    /// <summary>
    /// Stays false until Start_Timer's four-second wait ends, so pause input right after the scene
    /// loads is ignored.
    /// </summary>
    bool ready_pause = false;
    /// <summary>
    /// Public and never set here; while true, neither the key nor the button changes the pause
    /// state.
    /// </summary>
    public bool dead = false;

    public bool pause = false;

    /// <summary>
    /// Shown on pause and hidden on resume; deactiv_obj gets the opposite treatment.
    /// </summary>
    public GameObject[] activ_obj;

    public GameObject[] deactiv_obj;

    public GameObject sound_click;
    public GameObject sound_enter_corsor;
    public GameObject sound_pause;

    public Text zagolovok;

    public Panel_Chouse_Car panel_chouse_car;

    public Timer timer;

    public Check_activ_button_setting check_activ_button;

    GameObject mcamera;

    void Start()
    {
        dont_destroy = GameObject.Find("Dont_destroy");

        StartCoroutine(Start_Timer());

        // The quality handlers read components from this camera, so it must exist when Start runs
        // or they throw a NullReferenceException.
        mcamera = GameObject.Find("Main Camera");
    }

    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding the key does not flip
        // the state every frame.
        if (Input.GetKeyDown("p") || Input.GetKeyDown("escape"))
        {
            if (ready_pause && dead == false)
            {
                if (pause == false)
                {
                    for (int i = 0; i < deactiv_obj.Length; i++)
                    {
                        deactiv_obj[i].SetActive(false);

                    }

                    for (int i = 0; i < activ_obj.Length; i++)
                    {
                        activ_obj[i].SetActive(true);

                    }

                    Instantiate(sound_pause, transform.position, transform.rotation);

                    zagolovok.text = "Pause";

                    pause = true;

                    // The car panel is rechecked each time the menu opens, not when it closes.
                    panel_chouse_car.Check_Activ_Now_Car();

                    panel_chouse_car.Check_Buy_Now_Car();

                    // A tiny but nonzero scale, so scaled time runs at a hundred-millionth of
                    // normal speed. A 4-second WaitForSeconds would then last about 400,000,000
                    // real seconds.
                    Time.timeScale = 0.00000001f;

                }
                else if (pause == true)
                {
                    for (int i = 0; i < deactiv_obj.Length; i++)
                    {
                        deactiv_obj[i].SetActive(true);

                    }

                    for (int i = 0; i < activ_obj.Length; i++)
                    {
                        activ_obj[i].SetActive(false);

                    }

                    Instantiate(sound_pause, transform.position, transform.rotation);

                    zagolovok.text = "";

                    pause = false;

                    Time.timeScale = 1;

                    // Called only after timeScale is back to 1.
                    timer.Start_Cor();
                }

            }


        }

       

    }

    /// <summary>
    /// Same toggle as the key path in Update, but the click sound plays even when the toggle is
    /// refused.
    /// </summary>
    public void Button_Pause()
    {
        Instantiate(sound_click, transform.position, transform.rotation);
        
        if (ready_pause && dead == false)
        {
            if (pause == false)
            {
                for (int i = 0; i < deactiv_obj.Length; i++)
                {
                    deactiv_obj[i].SetActive(false);

                }

                for (int i = 0; i < activ_obj.Length; i++)
                {
                    activ_obj[i].SetActive(true);

                }

                Instantiate(sound_pause, transform.position, transform.rotation);

                zagolovok.text = "Pause";

                pause = true;

                panel_chouse_car.Check_Activ_Now_Car();

                panel_chouse_car.Check_Buy_Now_Car();

                Time.timeScale = 0.00000001f;
            }
            else if (pause == true)
            {
                for (int i = 0; i < deactiv_obj.Length; i++)
                {
                    deactiv_obj[i].SetActive(true);

                }

                for (int i = 0; i < activ_obj.Length; i++)
                {
                    activ_obj[i].SetActive(false);

                }
                Instantiate(sound_pause, transform.position, transform.rotation);

                zagolovok.text = "";

                pause = false;

                Time.timeScale = 1;

                timer.Start_Cor();
            }
        }

    }

    /// <summary>
    /// Uses scaled time, so pausing within the first four seconds is impossible anyway, since
    /// ready_pause is still false.
    /// </summary>
    IEnumerator Start_Timer()
    {

        yield return new WaitForSeconds(4f);

        ready_pause = true;
    }

    public void Garage()
    {
        Instantiate(sound_click, transform.position, transform.rotation);
        // timeScale is global and survives scene loads; without this reset the next scene would
        // start almost frozen.
        Time.timeScale = 1;

        // Volume is restored only when the sound flag is on, so a muted player stays muted.
        if (dont_destroy.GetComponent<Dont_Destroy>().sound == true)
        {
            AudioListener.volume = 1;
        }

        dont_destroy.GetComponent<Dont_Destroy>().in_garage = true;

        SceneManager.LoadScene("Garage");

    }

    public void Main_menu()
    {
        Instantiate(sound_click, transform.position, transform.rotation);
        Time.timeScale = 1;
        if (dont_destroy.GetComponent<Dont_Destroy>().sound == true)
        {
            AudioListener.volume = 1;
        }

        // Saves before loading, then loads the same scene as Garage but leaves in_garage
        // unchanged.
        dont_destroy.GetComponent<Dont_Destroy>().Offline_Save();

        SceneManager.LoadScene("Garage");
    }

    public void Restart()
    {
        Instantiate(sound_click, transform.position, transform.rotation);

        dont_destroy.GetComponent<Dont_Destroy>().Offline_Save();

        Time.timeScale = 1;

        // Reloads the current scene by its build index.
        SceneManager.LoadScene(Application.loadedLevel);

    }

    public void Low()
    {
        Instantiate(sound_click, transform.position, transform.rotation);

        // The presets map to levels 0, 1 and 2 with far clip planes of 90, 120 and 150. Only this
        // one disables the three image effects.
        QualitySettings.SetQualityLevel(0, true);
        mcamera.GetComponent<Camera>().farClipPlane = 90;
        mcamera.GetComponent<Antialiasing>().enabled = false;
        mcamera.GetComponent<Bloom>().enabled = false;
        mcamera.GetComponent<DepthOfField>().enabled = false;

        #region achievement
        // Each of the three presets sets the same achievement and stores stats, so any preset
        // choice triggers it.
        SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_7");
        SteamUserStats.StoreStats();
        #endregion
    }

    public void Mid()
    {
        Instantiate(sound_click, transform.position, transform.rotation);

        QualitySettings.SetQualityLevel(1, true);
        mcamera.GetComponent<Camera>().farClipPlane = 120;
        mcamera.GetComponent<Antialiasing>().enabled = true;
        mcamera.GetComponent<Bloom>().enabled = true;
        mcamera.GetComponent<DepthOfField>().enabled = true;

        #region achievement
        SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_7");
        SteamUserStats.StoreStats();
        #endregion
    }

    public void Hight()
    {
        Instantiate(sound_click, transform.position, transform.rotation);

        QualitySettings.SetQualityLevel(2, true);
        mcamera.GetComponent<Camera>().farClipPlane = 150;
        mcamera.GetComponent<Antialiasing>().enabled = true;
        mcamera.GetComponent<Bloom>().enabled = true;
        mcamera.GetComponent<DepthOfField>().enabled = true;

        #region achievement
        SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_7");
        SteamUserStats.StoreStats();
        #endregion
    }

    public void Sound()
    {
        Instantiate(sound_click, transform.position, transform.rotation);
        Debug.Log("void Sound");

        // The flag and the master volume change together, as 0 for off and 1 for on, which keeps
        // them consistent with the checks in Garage and Main_menu.
        if (dont_destroy.GetComponent<Dont_Destroy>().sound == true)
        {
            Debug.Log("sound==true");
            dont_destroy.GetComponent<Dont_Destroy>().sound = false;
            AudioListener.volume = 0;
        }
        else if (dont_destroy.GetComponent<Dont_Destroy>().sound == false)
        {
            Debug.Log("sound==false");
            dont_destroy.GetComponent<Dont_Destroy>().sound = true;

            AudioListener.volume = 1;

        }
    }

    public void FullScreen()
    {
        Instantiate(sound_click, transform.position, transform.rotation);
        
        // Either branch flips the mode and then asks check_activ_button to refresh the button
        // state.
        if (Screen.fullScreen != true)
        {
            Screen.fullScreen = true;
            check_activ_button.Check_Activ();
        }
        else if (Screen.fullScreen == true)
        {
            Screen.fullScreen = false;
            check_activ_button.Check_Activ();
        }
    }
}
