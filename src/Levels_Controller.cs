/*
 * Runs the level-selection menu. The shared state lives on a persistent Dont_Destroy object found
 * by name: unlock counts, chosen car and level, last panel number, save type, sound flag, coins
 * and stars. Start hides lock images for unlocked levels and restores the last of three level
 * panels. Each level button writes the car and level into that object before loading the
 * "Preloader" scene, so the next scene reads the choice from it. Other handlers switch settings,
 * garage and developer views, graphics, sound and fullscreen, and send saves, highscores and
 * achievements through Idnet and Steam stats, raising a blocking canvas while an Idnet window is
 * open.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Levels_Controller : MonoBehaviour
{
    /// <summary>
    /// Element i is the lock overlay for level i + 1. Check_Image_Locks hides up to 12 of them, so
    /// both lock arrays need 12 entries once a count reaches 12.
    /// </summary>
    public GameObject[] image_locks_car1;  //Первая машина
    public GameObject[] image_locks_car2;  //Вторая машина

    /// <summary>
    /// After any Button_Chouse_Panel_Level handler runs, exactly one of these three panels is
    /// active.
    /// </summary>
    public GameObject panel_chouse_level1;  //Выбирается первой
    public GameObject panel_chouse_level2;  //Выбирается второй
    public GameObject panel_chouse_level3;  //Выбирается третьей

    /// <summary>
    /// The yellow tint (255, 206, 0) set on these images also serves as the record of which panel
    /// is selected: Exit_Developer reads it back, so changing the colour in one place means
    /// changing it everywhere.
    /// </summary>
    public Image image_button_chouse_level1;  //Изображени кнопки первого уровня
    /// <summary>
    /// Only two car button images exist. The panel 3 handler does not touch them, so they keep the
    /// colours left by the panel 1 or 2 handler.
    /// </summary>
    public Image image_button_chouse_level1_car;  //Изображени кнопки машины первого уровня
    public Image image_button_chouse_level2;  //Изображени кнопки второго уровня
    public Image image_button_chouse_level2_car; //Изображени кнопки машины 2 второго уровня
    public Image image_button_chouse_level3;  //Изображени кнопки 3 уровня

    /// <summary>
    /// Prefab spawned as a new copy at this object's position on each click that plays a sound.
    /// </summary>
    public GameObject sound_click;

    public GameObject camera_garage;  //Камера гаража
    public GameObject canvas_garage;  //Канвас гаража

    public GameObject camera_chouse_level;  //Камера сцены с выбором уровней
    public GameObject canvas_chouse_level;  //Канвас сцены с выбором уровней
    public GameObject canvas_start_game;    //Канвас начала игры

    /// <summary>
    /// Button_Settings treats the active state of element 0 as the state of the whole group, so the
    /// array needs at least one element.
    /// </summary>
    public GameObject[] obj_panel_chouse_level;  //Кнопки машин и кнопка старт
    public GameObject panel_settings;  //Панель с Настройками

    public Text text_coins;   //Одновление количества монет

    public Check_Count_Stars_And_Exp check_stars_exp;

    public GameObject[] info_developer; //Окно с информацией про разработчиков
    /// <summary>
    /// Exit_Developer reactivates entries 1 to 3, one per level panel, so this array needs at least
    /// four elements.
    /// </summary>
    public GameObject[] info_developer_off; //Кнопки информации про разработчиков
    public GameObject canvas_id_net;
    /// <summary>
    /// Activated before an Idnet window opens and deactivated in that window's callback, so it
    /// covers the menu while the window is up.
    /// </summary>
    public GameObject canvas_blockraycast;
    /// <summary>
    /// Assigned in Awake and again in OnEnable. Every handler reads or writes this object, so it
    /// must exist in the scene under the name "Dont_destroy".
    /// </summary>
    Dont_Destroy dont_destroy;
    public GameObject mcamera; //Камера
    public GameObject mcamera2; //Камера

    void Awake()
    {
        // GameObject.Find returns null when no active object has that name, and GetComponent on
        // null then throws, which stops the menu from starting.
        dont_destroy = GameObject.Find("Dont_destroy").GetComponent<Dont_Destroy>();
    }
    void Start()
    {
        // Locks are set first, then the panel is restored, then scores are recounted. Restoring
        // the panel goes through a button handler, so it also spawns a click sound and writes the
        // panel number back.
        Check_Image_Locks();
        Check_Last_Chouse_Numbers_Level();  //Проверяет какие панели включать сейчас
        dont_destroy.Count_All_Scores();
    }
    void Update()
    {
    }
    public void Check_Image_Locks()  //Проверяет открытые уровни
    {
        // Example: levels_open_car1 = 5 hides locks 0 to 4 (levels 1 to 5). A count of zero or
        // less hides none. Counts above 12 still stop at index 11 because of the i < 12 guard.
        for (int i = 0; i < dont_destroy.levels_open_car1; i++)
        {
            if (i < 12)
            {
                image_locks_car1[i].SetActive(false);
            }
            
            
        }
        for (int i = 0; i < dont_destroy.levels_open_car2; i++)
        {
            if (i < 12)
            {
                image_locks_car2[i].SetActive(false);
            }
        }
        // Both counts must be at least 12. The single & evaluates both sides, with the same result
        // as &&. Once both are met, the achievement is set and stored on every Start.
        if ((dont_destroy.levels_open_car1 >= 12) & (dont_destroy.levels_open_car2 >= 12))  //Получение достижения со второй машиной все 12 уровней
        {
            Steamworks.SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_6");  //Вторая машина разблокирована
            Steamworks.SteamUserStats.StoreStats();
        }
        
    }
    /// <summary>
    /// Deactivates the other two panels before activating panel 1. It tints the level and car
    /// buttons for panel 1 and stores 1, so the next visit to this scene reopens this panel.
    /// </summary>
    public void Button_Chouse_Panel_Level1()
    {
        panel_chouse_level2.SetActive(false);
        panel_chouse_level3.SetActive(false);  //1 Уровень
        panel_chouse_level1.SetActive(true);
        image_button_chouse_level1.color = new Color32(255, 206, 0, 255);  //Желтый если выбран
        image_button_chouse_level2.color = new Color32(255, 255, 255, 255);
        image_button_chouse_level3.color = new Color32(255, 255, 255, 255);
        image_button_chouse_level1_car.color = new Color32(255, 206, 0, 255);  //Желтый если выбран
        image_button_chouse_level2_car.color = new Color32(255, 255, 255, 255);
        Instantiate(sound_click, transform.position, transform.rotation);
        dont_destroy.now_number_panel_levels = 1;
    }
    /// <summary>
    /// Same pattern as panel 1, with the yellow moved to the panel 2 level and car buttons.
    /// </summary>
    public void Button_Chouse_Panel_Level2()
    {
        panel_chouse_level1.SetActive(false);
        panel_chouse_level3.SetActive(false);
        panel_chouse_level2.SetActive(true);
        image_button_chouse_level2.color = new Color32(255, 206, 0, 255);  //Желтый если выбран
        image_button_chouse_level1.color = new Color32(255, 255, 255, 255);
        image_button_chouse_level3.color = new Color32(255, 255, 255, 255);
        image_button_chouse_level1_car.color = new Color32(255, 255, 255, 255);
        image_button_chouse_level2_car.color = new Color32(255, 206, 0, 255);  //Желтый если выбран
        Instantiate(sound_click, transform.position, transform.rotation);
        dont_destroy.now_number_panel_levels = 2;
    }
    /// <summary>
    /// Only the three level button images are recoloured here; the car button images are left
    /// unchanged.
    /// </summary>
    public void Button_Chouse_Panel_Level3()
    {
        panel_chouse_level1.SetActive(false);
        panel_chouse_level2.SetActive(false);
        panel_chouse_level3.SetActive(true);
        image_button_chouse_level3.color = new Color32(255, 206, 0, 255);  //Желтый если выбран
        image_button_chouse_level1.color = new Color32(255, 255, 255, 255);
        image_button_chouse_level2.color = new Color32(255, 255, 255, 255);
        Instantiate(sound_click, transform.position, transform.rotation);
        dont_destroy.now_number_panel_levels = 3;
    }



    //Загрузка уровним 1 машина
    public void button_Level1_Car1()  
    {
        // This is the only level button with no unlock check, so level 1 of the first car can
        // always be started.
        dont_destroy.now_car = 1;
        dont_destroy.level_chouse = 1;
        Instantiate(sound_click, transform.position, transform.rotation);
        SceneManager.LoadScene("Preloader");  //Загружается имя сцены
    }
    public void button_Level2_Car1()
    {
        // Each level button follows this pattern: level N of a car starts only when that car's
        // open count is at least N. Example: levels_open_car1 = 3 allows levels 1 to 3, and the
        // level 4 button does nothing, not even the click sound. The car and level are written
        // before LoadScene, because the persistent object is what carries them into the next
        // scene.
        if (dont_destroy.levels_open_car1 >= 2)  
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 2;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }               
    }

    public void button_Level3_Car1()
    {
        if (dont_destroy.levels_open_car1 >= 3)  
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 3;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }                
    }
    public void button_Level4_Car1()
    {
        if (dont_destroy.levels_open_car1 >= 4)  
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 4;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }           
    }
    public void button_Level5_Car1()
    {
        if (dont_destroy.levels_open_car1 >= 5)  
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 5;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }             
    }
    public void button_Level6_Car1()
    {
        if (dont_destroy.levels_open_car1 >= 6) 
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 6;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }             
    }
    public void button_Level7_Car1()
    {
        if (dont_destroy.levels_open_car1 >= 7) 
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 7;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }               
    }
    public void button_Level8_Car1()
    {
        if (dont_destroy.levels_open_car1 >= 8)  
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 8;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }                 
    }
    public void button_Level9_Car1()
    {
        if (dont_destroy.levels_open_car1 >= 9)  
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 9;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }              
    }
    public void button_Level10_Car1()
    {
        if (dont_destroy.levels_open_car1 >= 10) 
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 10;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }             
    }
    public void button_Level11_Car1()
    {
        if (dont_destroy.levels_open_car1 >= 11)  
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 11;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }             
    }
    public void button_Level12_Car1()
    {
        if (dont_destroy.levels_open_car1 >= 12) 
        {
            dont_destroy.now_car = 1;
            dont_destroy.level_chouse = 12;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }
        
    }

    //Загрузка уровним 2 машина
    public void button_Level1_Car2()
    {
        // Unlike the first car, level 1 of the second car is checked too, so with levels_open_car2
        // = 0 none of the second car's levels start.
        if (dont_destroy.levels_open_car2 >= 1) 
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 1;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }               
    }
    public void button_Level2_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 2)  
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 2;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }                
    }

    public void button_Level3_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 3)  
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 3;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }              
    }
    public void button_Level4_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 4)  
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 4;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }               
    }
    public void button_Level5_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 5)  
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 5;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }                
    }
    public void button_Level6_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 6) 
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 6;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }              
    }
    public void button_Level7_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 7) 
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 7;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }               
    }
    public void button_Level8_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 8) 
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 8;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }                 
    }
    public void button_Level9_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 9)  
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 9;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }              
    }
    public void button_Level10_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 10) 
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 10;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }              
    }
    public void button_Level11_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 11)  
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 11;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }              
    }
    public void button_Level12_Car2()
    {
        if (dont_destroy.levels_open_car2 >= 12) 
        {
            dont_destroy.now_car = 2;
            dont_destroy.level_chouse = 12;
            Instantiate(sound_click, transform.position, transform.rotation);
            SceneManager.LoadScene("Preloader");  //Загружается имя сцены
        }
    }
    //Кнопка настроек
    public void Button_Settings()
    {
        // Toggles between the level-choice controls and the settings panel. If element 0 is
        // visible, every element is hidden and settings is shown; otherwise every element is shown
        // and settings is hidden. Elements whose state differs from element 0 are forced to match
        // it. No click sound is played here.
        if (obj_panel_chouse_level[0].activeSelf)
        {
            for (int i = 0; i < obj_panel_chouse_level.Length; i++)
            {
                obj_panel_chouse_level[i].SetActive(false);
                panel_settings.SetActive(true);
            }
        }
        else
        {
            if (obj_panel_chouse_level[0].activeSelf == false)
            {
                for (int i = 0; i < obj_panel_chouse_level.Length; i++)
                {
                    panel_settings.SetActive(false);
                    obj_panel_chouse_level[i].SetActive(true);
                }
            }
        }       
    }
    //Кнопка входа в гараж
    public void Button_Garage()
    {
        // Moves to the garage by swapping to the garage camera and canvas. It also hides the Idnet
        // canvas and the level canvas; nothing in this class turns them back on.
        Instantiate(sound_click, transform.position, transform.rotation);
        camera_chouse_level.SetActive(false);
        camera_garage.SetActive(true);
        canvas_garage.SetActive(true);
        canvas_id_net.SetActive(false);
        canvas_chouse_level.SetActive(false);
    }
    public void Button_Highscore()
    {
        // The star total is posted only when the user is logged in. The leaderboard then opens
        // whether or not that happened.
        if (Idnet.User.LoggedIn())   //Если залогинен, то
        {
            int all_count_stars = dont_destroy.all_count_stars;
            Debug.Log("" + all_count_stars);
            // The null callback means the post result is not handled here.
            Idnet.I.PostHighscore(all_count_stars, "highscores", null);
        }

        canvas_blockraycast.SetActive(true);
        // The blocker stays up until this callback runs when the leaderboard window closes.
        Idnet.I.Leaderboard((leaderboard, leaderboardException) =>  //Открытие Leaderboard с подтаблицами
        {
            Debug.Log("Achievement Gui window closed");
            canvas_blockraycast.SetActive(false);
        });
    }
    public void Button_Achievement()
    {
        // Blocks the menu until the achievements window reports that it has closed.
        canvas_blockraycast.SetActive(true);
        Idnet.I.ListAchievements(listAchievementException =>
        {
            Debug.Log("Achievement Gui window closed");
            canvas_blockraycast.SetActive(false);
        });
            
    }
    public void Button_Save()
    {
        // For save type 1, both saves are written, local first and then online. A logged-out user
        // is asked to log in first.
        if (dont_destroy.save_type == 1)  //Вход и загрузка
        {
            if (Idnet.User.LoggedIn())  //Если залогинен, то
            {
                dont_destroy.Offline_Save();
                dont_destroy.Online_Save();
            }
            else
            {
                canvas_blockraycast.SetActive(true);
                // The saves run inside the callback only if the login succeeded. The blocker is
                // cleared either way, including on cancel or error.
                Idnet.I.Login(loginRegisterException =>  //Вход в аккаунт
                {
                    if (Idnet.User.LoggedIn())  //Если залогинен, то
                    {
                        dont_destroy.Offline_Save();
                        dont_destroy.Online_Save();
                    }
                    canvas_blockraycast.SetActive(false);
                });
            }
            
        }
        // Save type 0 writes only the local save. Any value other than 0 or 1 saves nothing.
        if (dont_destroy.save_type == 0)  //Offline
        {
            dont_destroy.Offline_Save();
        }
    }
    public void Button_Submit_Score()
    {
        // The logged-in and logged-out paths do the same work: post the star total, call
        // Table_Of_Records, then open the leaderboard under the blocker. The logged-out path logs
        // in first.
        if (Idnet.User.LoggedIn())  //Если залогинен, то
        {
            Debug.Log("Button_Submit_Score()");
            int all_count_stars = dont_destroy.all_count_stars;
            Debug.Log("" + all_count_stars);
            Idnet.I.PostHighscore(all_count_stars, "highscores", null);
            dont_destroy.Table_Of_Records();
            canvas_blockraycast.SetActive(true);
            Idnet.I.Leaderboard((leaderboard, leaderboardException) =>  //Открытие Leaderboard с подтаблицами
            {
                Debug.Log("Achievement Gui window closed");
                canvas_blockraycast.SetActive(false);
            });
        }
        else
        {
            canvas_blockraycast.SetActive(true);
            // The blocker covers the login window; if login succeeds it stays active into the
            // leaderboard that follows.
            Idnet.I.Login(loginRegisterException =>  //Вход в аккаунт
            {
                if (Idnet.User.LoggedIn())  //Если залогинен, то
                {
                    Debug.Log("Button_Submit_Score()");
                    Debug.Log("User logged in: Nickname " + Idnet.User.Current.Nickname);

                    int all_count_stars = dont_destroy.all_count_stars;
                    Debug.Log("" + all_count_stars);
                    Idnet.I.PostHighscore(all_count_stars, "highscores", null);
                    dont_destroy.Table_Of_Records();
                    // Stays set while the leaderboard opened from this login callback is open; its
                    // own callback clears it.
                    canvas_blockraycast.SetActive(true);
                    Idnet.I.Leaderboard((leaderboard, leaderboardException) =>  //Открытие Leaderboard с подтаблицами
                    {
                        Debug.Log("Achievement Gui window closed");
                        canvas_blockraycast.SetActive(false);
                    });
                }
                else
                {
                    // On a failed or cancelled login nothing is posted, and the blocker is cleared
                    // here.
                    canvas_blockraycast.SetActive(false);
                }
            });
        }
    }
    public void Check_Last_Chouse_Numbers_Level()  //Проверяет какие панели включать сейчас
    {
        // 0 means no panel has been picked yet and is treated as panel 1. Values outside 0 to 3
        // leave the panels as they are set up in the scene.
        if (dont_destroy.now_number_panel_levels == 0)
        {
            Button_Chouse_Panel_Level1();
        }
        else if (dont_destroy.now_number_panel_levels == 1)
        {
            Button_Chouse_Panel_Level1();
        }
        else if (dont_destroy.now_number_panel_levels == 2)
        {
            Button_Chouse_Panel_Level2();
        }
        else if (dont_destroy.now_number_panel_levels == 3)
        {
            Button_Chouse_Panel_Level3();
        }
    }

    //Опции графики
    public void Low()
    {
        Instantiate(sound_click, transform.position, transform.rotation);
        // The index refers to the project's quality-level list. Passing true also applies the more
        // expensive settings changes, such as anti-aliasing.
        QualitySettings.SetQualityLevel(0, true);   //Уровень графики снижен
        // Both cameras must carry a Bloom component; otherwise GetComponent returns null and
        // setting enabled throws.
        mcamera.GetComponent<UnityStandardAssets.ImageEffects.Bloom>().enabled = false;   //Свечение дефолт выключено
        mcamera2.GetComponent<UnityStandardAssets.ImageEffects.Bloom>().enabled = false;
        // All three graphics options set and store this same achievement.
        Steamworks.SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_7");   //Получение достижения
        Steamworks.SteamUserStats.StoreStats();
    }
    public void Normal()
    {
        Instantiate(sound_click, transform.position, transform.rotation);
        // Only the vignette effect is switched on here. Bloom keeps whatever state Low or High
        // last set.
        QualitySettings.SetQualityLevel(1, true);
        mcamera.GetComponent<UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration>().enabled = true;  //Эфекты дефолт включены
        mcamera2.GetComponent<UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration>().enabled =true;
        Steamworks.SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_7");   //Получение достижения
        Steamworks.SteamUserStats.StoreStats();
    }
    public void High()
    {
        Instantiate(sound_click, transform.position, transform.rotation);
        // The highest option turns on both effects on both cameras.
        QualitySettings.SetQualityLevel(2, true);
        mcamera.GetComponent<UnityStandardAssets.ImageEffects.Bloom>().enabled = true;  //Эфекты дефолт включены
        mcamera.GetComponent<UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration>().enabled = true;
        mcamera2.GetComponent<UnityStandardAssets.ImageEffects.Bloom>().enabled = true;  //Эфекты дефолт включены
        mcamera2.GetComponent<UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration>().enabled = true;
        Steamworks.SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_7");   //Получение достижения
        Steamworks.SteamUserStats.StoreStats();
    }
    //Опции Звука
    public void Sound()
    {
        Instantiate(sound_click, transform.position, transform.rotation);
        Debug.Log("void Sound");
        // Flips the shared sound flag. AudioListener.volume is global, so 0 mutes and 1 restores
        // every sound in the game.
        if (dont_destroy.sound == true)
        {
            Debug.Log("sound==true");
            dont_destroy.sound = false;
            AudioListener.volume = 0;
        }
        else if (dont_destroy.sound == false)
        {
            Debug.Log("sound==false");
            dont_destroy.sound = true;
            AudioListener.volume = 1;
        }
    }
    //Полноэкранеый режим
    public void FullScreen()
    {
        Instantiate(sound_click, transform.position, transform.rotation);
        // Toggles fullscreen: windowed switches to fullscreen and fullscreen switches to windowed.
        if (Screen.fullScreen == false)
        {
            Screen.fullScreen = true;
        }
        else if (Screen.fullScreen == true)
        {
            Screen.fullScreen = false;
        }
    }
    public void OnEnable()  //Вызывается каждый раз, когда этот графический объект включен.
    {
        // Unity calls this after Awake and before Start on the first enable, and again each time
        // the object is re-enabled. The object is looked up again here so the coin text and star
        // display are refreshed from it.
        dont_destroy = GameObject.Find("Dont_destroy").GetComponent<Dont_Destroy>();  //Находит объект на сцене
        text_coins.text = "" + dont_destroy.money;
        check_stars_exp.Start_Function();
    }
    public void Enter_Developer()  //Зайти в окно про разработчиков
    {
        // Opens the developer info by hiding every entry in info_developer_off and showing every
        // entry in info_developer.
        for (int i = 0; i < info_developer_off.Length; i++)  //Выключение всех активных кнопок
        {
            info_developer_off[i].SetActive(false);
        }
        for (int i = 0; i < info_developer.Length; i++)  //Включить все неактивные кнопки кнопки
        {
            info_developer[i].SetActive(true);
        }
    }
    public void Exit_Developer()  //Выйти из окна про разробочиков
    {
        for (int i = 0; i < info_developer.Length; i++)  //Выключение всех активных кнопок
        {
            info_developer[i].SetActive(false);
        }
        // Restores only the developer button that matches the highlighted panel, read from the
        // yellow tint. Example: if panel 2's button is yellow, entry 2 comes back. Entry 0 is not
        // restored here. The Color32 is converted to Color before the comparison.
        if (image_button_chouse_level1.color == new Color32(255, 206, 0, 255))
        {
            info_developer_off[1].SetActive(true);
        }
        if (image_button_chouse_level2.color == new Color32(255, 206, 0, 255))
        {
            info_developer_off[2].SetActive(true);
        }
        if (image_button_chouse_level3.color == new Color32(255, 206, 0, 255))
        {
            info_developer_off[3].SetActive(true);
        }
    }
    //Выход из игры
    public void Exit()
    {
        // Quits only in a built player; in the editor this call does nothing.
        Application.Quit();  //Выход из игры
    }
}
