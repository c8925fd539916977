/*
 * Drives the garage screen by reading and writing the player state held in a Dont_Destroy
 * component, which Start finds by object name and caches for every later call. The player can
 * switch between four cars, buy the locked ones, buy three levels of speed, torque and handling
 * upgrades per car, and repaint cars with one of five material sets. Each paid action compares
 * dont_destroy.money with a fixed price, subtracts it, stores the new ownership flag, module level
 * or paint index back into dont_destroy, and then redraws labels through Update_UI, so scene
 * objects only mirror that state. The methods ending in _Enter and _Exit are hover handlers: they
 * preview a price, a paint or the stats of the next upgrade, and _Exit restores the saved look.
 * Start has to run before any button handler, because it is the one place dont_destroy is
 * assigned.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The four cars are handled through parallel fields and methods named car1 to car4, with
/// near-identical blocks for each, so a change to one car's rules normally has to be repeated in
/// the three matching blocks. All references below are assigned in the inspector; none are looked
/// up in code except the Dont_Destroy component.
/// </summary>
public class Shop_Controller : MonoBehaviour
{
    [Header("ЗНАЧЕНИЕ МОНЕТ НА ДАННЫЙ МОМЕНТ")]
    public Text _text_money;
    [Header("______ ПАНЕЛИ С ИНФОРМАЦИЕЙ О МАШИНЕ ______")]
    public bool _bool_panel_car1;
    public bool _bool_panel_car2;
    public bool _bool_panel_car3;
    public bool _bool_panel_car4;
    /// <summary>
    /// panel_carN is the panel for an owned car. Car 1 has no not-bought panel, because Button_Car1
    /// never checks ownership.
    /// </summary>
    public GameObject panel_car1;
    public GameObject panel_car2;
    public GameObject panel_car3;
    public GameObject panel_car4;
    /// <summary>
    /// Shown by Button_CarN when dont_destroy._bool_carN is 0, and swapped back for panel_carN by
    /// Buy_CarN after a successful purchase.
    /// </summary>
    public GameObject panel_car2_not_buy;
    public GameObject panel_car3_not_buy;
    public GameObject panel_car4_not_buy;
    [Header("______ ТЕКСТЫ ДЛЯ МАШИН (НАЗВАНИЕ И СТОИМОСТЬ) ИЗ ЗАКРЫТЫХ МАШИН ______")]
    public Text text_car_name;
    /// <summary>
    /// Shared price label. The _Enter hover methods write the price of the next step, purchase
    /// methods write the following price or "0" when nothing is left to buy, and Buy_Exit_Button
    /// and the CarN_Color_Exit methods reset it to "0".
    /// </summary>
    public Text text_cost;
    [Header("______ ИКОНКИ ЗАКРЫТЫХ МАШИН ______")]
    public GameObject image_closed_car2;
    public GameObject image_closed_car3;
    public GameObject image_closed_car4;
    [Header("______ ОТОБРАЖЕНИЕ МАШИН ______")]
    public GameObject obj_car1;
    public GameObject obj_car2;
    public GameObject obj_car3;
    public GameObject obj_car4;
    [Header("______ МАТЕРИАЛЫ ДЛЯ ПОКРАСКИ МАШИН ______")]
    public Material[] car1_mats_0;
    public Material[] car2_mats_0;
    public Material[] car3_mats_0;
    public Material[] car4_mats_0;
    [Header("МАШИНА 1")]
    [Header("______ КОЛ-ВО УРОВНЕЙ, ДЛЯ КАЖДОГО МОДУЛЯ (ДЛЯ ПАНЕЛИ ИНФОРМАЦИИ О МАШИНЕ) ______")]
    public Text _text_car1_count_modul_max_speed;
    public Text _text_car1_count_modul_max_motor_torque;
    public Text _text_car1_count_modul_handling;
    [Header("______ ЦВЕТ МАШИНЫ 1 ______")]
    public bool car1_color_not;
    public bool car1_color_red;
    public bool car1_color_green_lime;
    public bool car1_color_green;
    public bool car1_color_blue;
    [Header("______ МОДУЛИ ДЛЯ МАШИНЫ 1 ______")]
    public Text _text_car1_update_speed;
    public Text _text_car1_update_torque;
    public Text _text_car1_update_handling;
    [Header("______ КОЛЕСА МАШИНЫ 1 ______")]
    public GameObject[] car1_wheel0;
    public GameObject[] car1_wheel1;
    public GameObject[] car1_wheel2;
    public GameObject[] car1_wheel3;
    [Header("______ ПОКРАСКА МАШИНЫ 1 ______")]
    public GameObject meshrenderer_car1;
    /// <summary>
    /// Paint options 1 to 4 for car 1, each sold for 25 by Car1_Color_1 to Car1_Color_4 and
    /// previewed for free by the matching _Enter methods.
    /// </summary>
    public Material[] car1_mats_1;
    public Material[] car1_mats_2;
    public Material[] car1_mats_3;
    public Material[] car1_mats_4;

    /// <summary>
    /// Cars 2, 3 and 4 repeat the car 1 field layout with the same roles; their methods read the
    /// car2, car3 and car4 fields of dont_destroy.
    /// </summary>
    [Header("МАШИНА 2")]
    [Header("______ КОЛ-ВО УРОВНЕЙ, ДЛЯ КАЖДОГО МОДУЛЯ (ДЛЯ ПАНЕЛИ ИНФОРМАЦИИ О МАШИНЕ) ______")]
    public Text _text_car2_count_modul_max_speed;
    public Text _text_car2_count_modul_max_motor_torque;
    public Text _text_car2_count_modul_handling;
    [Header("______ ЦВЕТ МАШИНЫ 2 ______")]
    public bool car2_color_not;
    public bool car2_color_red;
    public bool car2_color_green_lime;
    public bool car2_color_green;
    public bool car2_color_blue;
    [Header("______ МОДУЛИ ДЛЯ МАШИНЫ 2 ______")]
    public Text _text_car2_update_speed;
    public Text _text_car2_update_torque;
    public Text _text_car2_update_handling;
    [Header("______ КОЛЕСА МАШИНЫ 2 ______")]
    public GameObject[] car2_wheel0;
    public GameObject[] car2_wheel1;
    public GameObject[] car2_wheel2;
    public GameObject[] car2_wheel3;
    [Header("______ ПОКРАСКА МАШИНЫ 2 ______")]
    public GameObject meshrenderer_car2;
    public Material[] car2_mats_1;
    public Material[] car2_mats_2;
    public Material[] car2_mats_3;
    public Material[] car2_mats_4;

    [Header("МАШИНА 3")]
    [Header("______ КОЛ-ВО УРОВНЕЙ, ДЛЯ КАЖДОГО МОДУЛЯ (ДЛЯ ПАНЕЛИ ИНФОРМАЦИИ О МАШИНЕ) ______")]
    public Text _text_car3_count_modul_max_speed;
    public Text _text_car3_count_modul_max_motor_torque;
    public Text _text_car3_count_modul_handling;
    [Header("______ ЦВЕТ МАШИНЫ 3 ______")]
    public bool car3_color_not;
    public bool car3_color_red;
    public bool car3_color_green_lime;
    public bool car3_color_green;
    public bool car3_color_blue;
    [Header("______ МОДУЛИ ДЛЯ МАШИНЫ 3 ______")]
    public Text _text_car3_update_speed;
    public Text _text_car3_update_torque;
    public Text _text_car3_update_handling;
    [Header("______ КОЛЕСА МАШИНЫ 3 ______")]
    public GameObject[] car3_wheel0;
    public GameObject[] car3_wheel1;
    public GameObject[] car3_wheel2;
    public GameObject[] car3_wheel3;
    [Header("______ ПОКРАСКА МАШИНЫ 3 ______")]
    public GameObject meshrenderer_car3;
    public Material[] car3_mats_1;
    public Material[] car3_mats_2;
    public Material[] car3_mats_3;
    public Material[] car3_mats_4;

    [Header("МАШИНА 4")]
    [Header("______ КОЛ-ВО УРОВНЕЙ, ДЛЯ КАЖДОГО МОДУЛЯ (ДЛЯ ПАНЕЛИ ИНФОРМАЦИИ О МАШИНЕ) ______")]
    public Text _text_car4_count_modul_max_speed;
    public Text _text_car4_count_modul_max_motor_torque;
    public Text _text_car4_count_modul_handling;
    [Header("______ ЦВЕТ МАШИНЫ 4 ______")]
    public bool car4_color_not;
    public bool car4_color_red;
    public bool car4_color_green_lime;
    public bool car4_color_green;
    public bool car4_color_blue;
    [Header("______ МОДУЛИ ДЛЯ МАШИНЫ 4 ______")]
    public Text _text_car4_update_speed;
    public Text _text_car4_update_torque;
    public Text _text_car4_update_handling;
    [Header("______ КОЛЕСА МАШИНЫ 4 ______")]
    public GameObject[] car4_wheel0;
    public GameObject[] car4_wheel1;
    public GameObject[] car4_wheel2;
    public GameObject[] car4_wheel3;
    [Header("______ ПОКРАСКА МАШИНЫ 4 ______")]
    public GameObject meshrenderer_car4;
    public Material[] car4_mats_1;
    public Material[] car4_mats_2;
    public Material[] car4_mats_3;
    public Material[] car4_mats_4;


    [Header("АУДИО")]
    public GameObject sound_give_money;
    public GameObject sound_no_money;
    public GameObject sound_click;
    public GameObject sound_paint;
    public GameObject sound_click_enter;

    [Header("ОБЪЕКТЫ ДЛЯ ПЕРЕХОДОВ МЕЖДУ КАМЕРАМИ")]
    public GameObject camera_garage;
    public GameObject canvas_garage;
    public GameObject camera_chouse_level;
    public GameObject canvas_chouse_level;
    public GameObject icon_screenshot;
    /// <summary>
    /// Objects hidden by Enter_ScreenShoot and shown again by Exit_ScreenShoot.
    /// </summary>
    public GameObject[] arr_enter_screenshot;
    public GameObject canvas_id_net;

    [Header("ПАНЕЛЬ ИНФОРМАЦИИ ДЛЯ МАШИНЫ")]
    [Header("______ ОБЪЕКТ С ПАНЕЛЬЮ ИНФОРМАЦИИ ______")]
    public GameObject panel_info_for_car;
    [Header("______ ТЕСТ ДЛЯ ИНФОРМАЦИИ ______")]
    public Text car_info_panel_for_car;

    [Header("ПАНЕЛЬ ИНФОРМАЦИИ ДЛЯ ТОГО ЧТО БУДЕТ В МОДУЛЯХ")]
    [Header("______ ОБЪЕКТ С ПАНЕЛЬЮ ИНФОРМАЦИИ ЧТО БУДЕТ В МОДУЛЕ ______")]
    public GameObject panel_info_for_car_update;
    [Header("______ ТЕКСТ ДЛЯ ИНФОРМАЦИИ ЧТО БУДЕТ В МОДУЛЕ ______")]
    public Text car_info_panel_for_car_update;

    //Объект с защитой от смерти
    Dont_Destroy dont_destroy;
    /// <summary>
    /// Caches the Dont_Destroy component and rebuilds the garage from it. A scene object named
    /// Dont_destroy carrying that component must exist: otherwise Find returns null, GetComponent
    /// throws, and dont_destroy stays unassigned for every handler. Captions, wheel groups and
    /// paint are restored before the last chosen car is opened, and Update_UI then fills the money
    /// count and all twelve level labels.
    /// </summary>
    void Start()
    {
        dont_destroy = GameObject.Find("Dont_destroy").GetComponent<Dont_Destroy>();

        //Проверяем были ли куплены машины и соответсвенно убираем изображение замка
        if (dont_destroy._bool_car2 == 1)
        {
            image_closed_car2.SetActive(false);
        }
        if (dont_destroy._bool_car3 == 1)
        {
            image_closed_car3.SetActive(false);
        }
        if (dont_destroy._bool_car4 == 1)
        {
            image_closed_car4.SetActive(false);
        }

        // These three calls restore purchased upgrades and paint visually. They set scene objects
        // only and change nothing in dont_destroy.
        Start_Check_Text_Update();
        Start_Check_Wheels();
        Start_Check_Color();
        // Opens the saved car's panel and model before Update_UI fills the labels.
        Check_Last_Chouse_Car();

        Update_UI();
    }
    /// <summary>
    /// Reopens the car stored in dont_destroy.now_car. Values 0 and 1 both open car 1, so an unset
    /// selection falls back to the first car, and any value outside 0 to 4 opens nothing.
    /// Button_Car2 to Button_Car4 store the choice again only for an owned car, so a saved value
    /// pointing at an unowned car shows its locked panel and leaves now_car unchanged.
    /// </summary>
    public void Check_Last_Chouse_Car()
    {
        if (dont_destroy.now_car == 0)
        {
            Button_Car1();
        }
        else if (dont_destroy.now_car == 1)
        {
            Button_Car1();
        }
        else if (dont_destroy.now_car == 2)
        {
            Button_Car2();
        }
        else if (dont_destroy.now_car == 3)
        {
            Button_Car3();
        }
        else if (dont_destroy.now_car == 4)
        {
            Button_Car4();
        }

    }
    /// <summary>
    /// Checks the twelve module levels, three per car, and writes "max" into the matching caption
    /// when a level is 3. For example, car2_now_engine_power_modul = 3 sets
    /// _text_car2_update_torque to "max". Levels 0 to 2 are not touched, so their captions keep the
    /// scene text.
    /// </summary>
    public void Start_Check_Text_Update()
    {
        if (dont_destroy.car1_now_speed_modul == 3)
        {
            _text_car1_update_speed.text = "max";
        }
        if (dont_destroy.car1_now_engine_power_modul == 3)
        {
            _text_car1_update_torque.text = "max";
        }
        if (dont_destroy.car1_now_extremum_value_modul == 3)
        {
            _text_car1_update_handling.text = "max";
        }

        if (dont_destroy.car2_now_speed_modul == 3)
        {
            _text_car2_update_speed.text = "max";
        }
        if (dont_destroy.car2_now_engine_power_modul == 3)
        {
            _text_car2_update_torque.text = "max";
        }
        if (dont_destroy.car2_now_extremum_value_modul == 3)
        {
            _text_car2_update_handling.text = "max";
        }

        if (dont_destroy.car3_now_speed_modul == 3)
        {
            _text_car3_update_speed.text = "max";
        }
        if (dont_destroy.car3_now_engine_power_modul == 3)
        {
            _text_car3_update_torque.text = "max";
        }
        if (dont_destroy.car3_now_extremum_value_modul == 3)
        {
            _text_car3_update_handling.text = "max";
        }

        if (dont_destroy.car4_now_speed_modul == 3)
        {
            _text_car4_update_speed.text = "max";
        }
        if (dont_destroy.car4_now_engine_power_modul == 3)
        {
            _text_car4_update_torque.text = "max";
        }
        if (dont_destroy.car4_now_extremum_value_modul == 3)
        {
            _text_car4_update_handling.text = "max";
        }
    }
    /// <summary>
    /// Activates the wheel group that matches each car's handling level and deactivates the other
    /// three. For example, car3_now_extremum_value_modul = 2 activates every object in car3_wheel2
    /// and hides car3_wheel0, car3_wheel1 and car3_wheel3. A level outside 0 to 3 matches no branch
    /// and leaves that car's wheels as the scene set them. The Buy_Modul1_CarN_Handling methods
    /// repeat these loops, so a change to the level-to-wheel mapping has to be made in both places.
    /// </summary>
    public void Start_Check_Wheels()
    {
        //Машина 1
        if (dont_destroy.car1_now_extremum_value_modul == 0)
        {
            // Level 0 keeps the stock wheels. The cars are processed in order 1 to 4, so an
            // exception on an unassigned element stops the later cars from being set.
            for (int i = 0; i < car1_wheel0.Length; i++)
            {
                car1_wheel0[i].SetActive(true);
            }
            for (int i = 0; i < car1_wheel1.Length; i++)
            {
                car1_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car1_wheel2.Length; i++)
            {
                car1_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car1_wheel3.Length; i++)
            {
                car1_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car1_now_extremum_value_modul == 1)
        {
            for (int i = 0; i < car1_wheel0.Length; i++)
            {
                car1_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car1_wheel1.Length; i++)
            {
                car1_wheel1[i].SetActive(true);
            }
            for (int i = 0; i < car1_wheel2.Length; i++)
            {
                car1_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car1_wheel3.Length; i++)
            {
                car1_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car1_now_extremum_value_modul == 2)
        {
            for (int i = 0; i < car1_wheel0.Length; i++)
            {
                car1_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car1_wheel1.Length; i++)
            {
                car1_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car1_wheel2.Length; i++)
            {
                car1_wheel2[i].SetActive(true);
            }
            for (int i = 0; i < car1_wheel3.Length; i++)
            {
                car1_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car1_now_extremum_value_modul == 3)
        {
            for (int i = 0; i < car1_wheel0.Length; i++)
            {
                car1_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car1_wheel1.Length; i++)
            {
                car1_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car1_wheel2.Length; i++)
            {
                car1_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car1_wheel3.Length; i++)
            {
                car1_wheel3[i].SetActive(true);
            }
        }

        //Машина 2
        if (dont_destroy.car2_now_extremum_value_modul == 0)
        {
            // Car 2 uses the same mapping, with its own arrays and
            // dont_destroy.car2_now_extremum_value_modul.
            for (int i = 0; i < car2_wheel0.Length; i++)
            {
                car2_wheel0[i].SetActive(true);
            }
            for (int i = 0; i < car2_wheel1.Length; i++)
            {
                car2_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car2_wheel2.Length; i++)
            {
                car2_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car2_wheel3.Length; i++)
            {
                car2_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car2_now_extremum_value_modul == 1)
        {
            for (int i = 0; i < car2_wheel0.Length; i++)
            {
                car2_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car2_wheel1.Length; i++)
            {
                car2_wheel1[i].SetActive(true);
            }
            for (int i = 0; i < car2_wheel2.Length; i++)
            {
                car2_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car2_wheel3.Length; i++)
            {
                car2_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car2_now_extremum_value_modul == 2)
        {
            for (int i = 0; i < car2_wheel0.Length; i++)
            {
                car2_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car2_wheel1.Length; i++)
            {
                car2_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car2_wheel2.Length; i++)
            {
                car2_wheel2[i].SetActive(true);
            }
            for (int i = 0; i < car2_wheel3.Length; i++)
            {
                car2_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car2_now_extremum_value_modul == 3)
        {
            for (int i = 0; i < car2_wheel0.Length; i++)
            {
                car2_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car2_wheel1.Length; i++)
            {
                car2_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car2_wheel2.Length; i++)
            {
                car2_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car2_wheel3.Length; i++)
            {
                car2_wheel3[i].SetActive(true);
            }
        }

        //Машина 3
        if (dont_destroy.car3_now_extremum_value_modul == 0)
        {
            // Car 3 uses the same mapping, read from dont_destroy.car3_now_extremum_value_modul.
            for (int i = 0; i < car3_wheel0.Length; i++)
            {
                car3_wheel0[i].SetActive(true);
            }
            for (int i = 0; i < car3_wheel1.Length; i++)
            {
                car3_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car3_wheel2.Length; i++)
            {
                car3_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car3_wheel3.Length; i++)
            {
                car3_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car3_now_extremum_value_modul == 1)
        {
            for (int i = 0; i < car3_wheel0.Length; i++)
            {
                car3_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car3_wheel1.Length; i++)
            {
                car3_wheel1[i].SetActive(true);
            }
            for (int i = 0; i < car3_wheel2.Length; i++)
            {
                car3_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car3_wheel3.Length; i++)
            {
                car3_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car3_now_extremum_value_modul == 2)
        {
            for (int i = 0; i < car3_wheel0.Length; i++)
            {
                car3_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car3_wheel1.Length; i++)
            {
                car3_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car3_wheel2.Length; i++)
            {
                car3_wheel2[i].SetActive(true);
            }
            for (int i = 0; i < car3_wheel3.Length; i++)
            {
                car3_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car3_now_extremum_value_modul == 3)
        {
            for (int i = 0; i < car3_wheel0.Length; i++)
            {
                car3_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car3_wheel1.Length; i++)
            {
                car3_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car3_wheel2.Length; i++)
            {
                car3_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car3_wheel3.Length; i++)
            {
                car3_wheel3[i].SetActive(true);
            }
        }

        //Машина 4
        if (dont_destroy.car4_now_extremum_value_modul == 0)
        {
            // Car 4 uses the same mapping, read from dont_destroy.car4_now_extremum_value_modul.
            for (int i = 0; i < car4_wheel0.Length; i++)
            {
                car4_wheel0[i].SetActive(true);
            }
            for (int i = 0; i < car4_wheel1.Length; i++)
            {
                car4_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car4_wheel2.Length; i++)
            {
                car4_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car4_wheel3.Length; i++)
            {
                car4_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car4_now_extremum_value_modul == 1)
        {
            for (int i = 0; i < car4_wheel0.Length; i++)
            {
                car4_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car4_wheel1.Length; i++)
            {
                car4_wheel1[i].SetActive(true);
            }
            for (int i = 0; i < car4_wheel2.Length; i++)
            {
                car4_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car4_wheel3.Length; i++)
            {
                car4_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car4_now_extremum_value_modul == 2)
        {
            for (int i = 0; i < car4_wheel0.Length; i++)
            {
                car4_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car4_wheel1.Length; i++)
            {
                car4_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car4_wheel2.Length; i++)
            {
                car4_wheel2[i].SetActive(true);
            }
            for (int i = 0; i < car4_wheel3.Length; i++)
            {
                car4_wheel3[i].SetActive(false);
            }
        }
        else if (dont_destroy.car4_now_extremum_value_modul == 3)
        {
            for (int i = 0; i < car4_wheel0.Length; i++)
            {
                car4_wheel0[i].SetActive(false);
            }
            for (int i = 0; i < car4_wheel1.Length; i++)
            {
                car4_wheel1[i].SetActive(false);
            }
            for (int i = 0; i < car4_wheel2.Length; i++)
            {
                car4_wheel2[i].SetActive(false);
            }
            for (int i = 0; i < car4_wheel3.Length; i++)
            {
                car4_wheel3[i].SetActive(true);
            }
        }
    }
    /// <summary>
    /// Applies each car's saved paint index by assigning the whole material array carN_mats_index
    /// to that car's MeshRenderer; for example, car1_paint_color = 3 assigns car1_mats_3. Index 0
    /// is the base paint and 1 to 4 are the paid colours. An index outside 0 to 4 matches no
    /// branch, so the renderer keeps its scene materials. CarN_Color_Exit repeats this lookup for a
    /// single car.
    /// </summary>
    public void Start_Check_Color()
    {
        //Машина 1
        if (dont_destroy.car1_paint_color == 0)
        {
            meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_0;
        }
        else if (dont_destroy.car1_paint_color == 1)
        {
            meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_1;
        }
        else if (dont_destroy.car1_paint_color == 2)
        {
            meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_2;
        }
        else if (dont_destroy.car1_paint_color == 3)
        {
            meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_3;
        }
        else if (dont_destroy.car1_paint_color == 4)
        {
            meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_4;
        }

        //Машина 2
        if (dont_destroy.car2_paint_color == 0)
        {
            meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_0;
        }
        else if (dont_destroy.car2_paint_color == 1)
        {
            meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_1;
        }
        else if (dont_destroy.car2_paint_color == 2)
        {
            meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_2;
        }
        else if (dont_destroy.car2_paint_color == 3)
        {
            meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_3;
        }
        else if (dont_destroy.car2_paint_color == 4)
        {
            meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_4;
        }

        //Машина 3
        if (dont_destroy.car3_paint_color == 0)
        {
            meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_0;
        }
        else if (dont_destroy.car3_paint_color == 1)
        {
            meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_1;
        }
        else if (dont_destroy.car3_paint_color == 2)
        {
            meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_2;
        }
        else if (dont_destroy.car3_paint_color == 3)
        {
            meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_3;
        }
        else if (dont_destroy.car3_paint_color == 4)
        {
            meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_4;
        }

        //Машина 4
        if (dont_destroy.car4_paint_color == 0)
        {
            meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_0;
        }
        else if (dont_destroy.car4_paint_color == 1)
        {
            meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_1;
        }
        else if (dont_destroy.car4_paint_color == 2)
        {
            meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_2;
        }
        else if (dont_destroy.car4_paint_color == 3)
        {
            meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_3;
        }
        else if (dont_destroy.car4_paint_color == 4)
        {
            meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_4;
        }
    }
    /// <summary>
    /// Nothing runs per frame. Labels change only when a handler calls Update_UI or writes them
    /// directly.
    /// </summary>
    void Update()
    {

    }

    //ФУНКЦИИ ДЛЯ ИНТЕРАКТИВА
    public void Update_UI()
    {
        //Обновляем информацию о количество монет в игре
        _text_money.text = "" + dont_destroy.money;

        //_____Тест для машин_____
        //Машина 1
        _text_car1_count_modul_max_speed.text = "" + dont_destroy.car1_now_speed_modul + "/3";
        // Update_UI rewrites the money label and the twelve level labels from dont_destroy in one
        // pass, so handlers call it after changing money or a level. Each level label reads
        // "level/3", so car 1 torque at level 1 gives "1/3". The leading "" turns the int into
        // part of a string concatenation.
        _text_car1_count_modul_max_motor_torque.text = "" + dont_destroy.car1_now_engine_power_modul + "/3";
        _text_car1_count_modul_handling.text = "" + dont_destroy.car1_now_extremum_value_modul + "/3";

        //Машина 2
        _text_car2_count_modul_max_speed.text = "" + dont_destroy.car2_now_speed_modul + "/3";
        _text_car2_count_modul_max_motor_torque.text = "" + dont_destroy.car2_now_engine_power_modul + "/3";
        _text_car2_count_modul_handling.text = "" + dont_destroy.car2_now_extremum_value_modul + "/3";

        //Машина 3
        _text_car3_count_modul_max_speed.text = "" + dont_destroy.car3_now_speed_modul + "/3";
        _text_car3_count_modul_max_motor_torque.text = "" + dont_destroy.car3_now_engine_power_modul + "/3";
        _text_car3_count_modul_handling.text = "" + dont_destroy.car3_now_extremum_value_modul + "/3";

        //Машина 4
        _text_car4_count_modul_max_speed.text = "" + dont_destroy.car4_now_speed_modul + "/3";
        _text_car4_count_modul_max_motor_torque.text = "" + dont_destroy.car4_now_engine_power_modul + "/3";
        _text_car4_count_modul_handling.text = "" + dont_destroy.car4_now_extremum_value_modul + "/3";
    }

    //Кнопочки для передвижения между машинами
    public void Button_Car1()
    {
        // Button_Car1 runs only when car 1's panel is not already open. Car 1 is never checked for
        // ownership, so the selection is set to 1 unconditionally and every not-bought panel is
        // hidden.
        if (_bool_panel_car1 == false)
        {
            // Check_Last_Chouse_Car reads this value at Start to reopen the same car.
            dont_destroy.now_car = 1;
            panel_car2.SetActive(false);
            panel_car3.SetActive(false);
            panel_car4.SetActive(false);
            panel_car2_not_buy.SetActive(false);
            panel_car3_not_buy.SetActive(false);
            panel_car4_not_buy.SetActive(false);
            // The other panels are hidden before panel_car1 is shown, so one info panel remains
            // visible.
            panel_car1.SetActive(true);

            text_car_name.text = "HUNTER";
            // All four flags are set together: the guard in another car's button opens again, and
            // further clicks on car 1 are ignored.
            _bool_panel_car1 = true;
            _bool_panel_car2 = false;
            _bool_panel_car3 = false;
            _bool_panel_car4 = false;

            //_____Тест для машин_____
            _text_car1_count_modul_max_speed.text = "" + dont_destroy.car1_now_speed_modul + "/3";
            // Repeats the car 1 part of Update_UI so the opened panel shows current levels; the
            // money label is not refreshed here.
            _text_car1_count_modul_max_motor_torque.text = "" + dont_destroy.car1_now_engine_power_modul + "/3";
            _text_car1_count_modul_handling.text = "" + dont_destroy.car1_now_extremum_value_modul + "/3";

            obj_car2.SetActive(false);
            obj_car3.SetActive(false);
            obj_car4.SetActive(false);
            obj_car1.SetActive(true);

            // The click sound sits inside the guard, so it plays only when the view really
            // switches.
            Instantiate(sound_click, transform.position, transform.rotation);
        }
    }
    /// <summary>
    /// Shows car 2's model first, whether or not it is owned, then branches on
    /// dont_destroy._bool_car2. A value of 1 opens the owned panel and stores the selection; 0
    /// opens panel_car2_not_buy for purchase and leaves now_car untouched. Any other value shows
    /// the model but changes no panel, name or flag.
    /// </summary>
    public void Button_Car2()
    {
        if (_bool_panel_car2 == false)
        {
            obj_car1.SetActive(false);
            obj_car3.SetActive(false);
            obj_car4.SetActive(false);
            obj_car2.SetActive(true);

            if (dont_destroy._bool_car2 == 1)
            {
                // The selection is stored only for an owned car, so the next Start never reopens a
                // car that cannot be driven.
                dont_destroy.now_car = 2;

                panel_car1.SetActive(false);
                panel_car3.SetActive(false);
                panel_car4.SetActive(false);
                panel_car2_not_buy.SetActive(false);
                panel_car3_not_buy.SetActive(false);
                panel_car4_not_buy.SetActive(false);
                panel_car2.SetActive(true);

                text_car_name.text = "TAZ 2109";
                _bool_panel_car1 = false;
                _bool_panel_car2 = true;
                _bool_panel_car3 = false;
                _bool_panel_car4 = false;

                //_____Тест для машин_____
                _text_car2_count_modul_max_speed.text = "" + dont_destroy.car2_now_speed_modul + "/3";
                _text_car2_count_modul_max_motor_torque.text = "" + dont_destroy.car2_now_engine_power_modul + "/3";
                _text_car2_count_modul_handling.text = "" + dont_destroy.car2_now_extremum_value_modul + "/3";

                Instantiate(sound_click, transform.position, transform.rotation);
            }
            else if (dont_destroy._bool_car2 == 0)
            {
                // Not-bought branch: panel_car2 is hidden along with the others and the purchase
                // panel is shown. Buy_Car2 swaps the two back after payment.
                panel_car1.SetActive(false);
                panel_car3.SetActive(false);
                panel_car4.SetActive(false);
                panel_car3_not_buy.SetActive(false);
                panel_car4_not_buy.SetActive(false);
                panel_car2.SetActive(false);
                panel_car2_not_buy.SetActive(true);

                text_car_name.text = "Slim  Ant";
                _bool_panel_car1 = false;
                // The flag is set here as well, so while the locked panel is open, further clicks
                // on car 2 are ignored until another car is chosen. This is why Buy_Car2 cannot
                // rely on its own Button_Car2 call.
                _bool_panel_car2 = true;
                _bool_panel_car3 = false;
                _bool_panel_car4 = false;

                //_____Тест для машин_____
                _text_car2_count_modul_max_speed.text = "" + dont_destroy.car2_now_speed_modul + "/3";
                _text_car2_count_modul_max_motor_torque.text = "" + dont_destroy.car2_now_engine_power_modul + "/3";
                _text_car2_count_modul_handling.text = "" + dont_destroy.car2_now_extremum_value_modul + "/3";

                Instantiate(sound_click, transform.position, transform.rotation);
            }
        }
    }
    /// <summary>
    /// Button_Car3 follows Button_Car2: the model is shown first, now_car becomes 3 only in the
    /// owned branch, and the locked branch opens panel_car3_not_buy. Both branches set
    /// _bool_panel_car3 and write the level labels.
    /// </summary>
    public void Button_Car3()
    {
        if (_bool_panel_car3 == false)
        {
            obj_car2.SetActive(false);
            obj_car1.SetActive(false);
            obj_car4.SetActive(false);
            obj_car3.SetActive(true);

            if (dont_destroy._bool_car3 == 1)
            {
                dont_destroy.now_car = 3;

                panel_car1.SetActive(false);
                panel_car2.SetActive(false);
                panel_car4.SetActive(false);
                panel_car2_not_buy.SetActive(false);
                panel_car3_not_buy.SetActive(false);
                panel_car4_not_buy.SetActive(false);
                panel_car3.SetActive(true);

                text_car_name.text = "Faithful  horse";
                _bool_panel_car1 = false;
                _bool_panel_car2 = false;
                _bool_panel_car3 = true;
                _bool_panel_car4 = false;

                //_____Тест для машин_____
                _text_car3_count_modul_max_speed.text = "" + dont_destroy.car3_now_speed_modul + "/3";
                _text_car3_count_modul_max_motor_torque.text = "" + dont_destroy.car3_now_engine_power_modul + "/3";
                _text_car3_count_modul_handling.text = "" + dont_destroy.car3_now_extremum_value_modul + "/3";

                Instantiate(sound_click, transform.position, transform.rotation);
            }
            else if (dont_destroy._bool_car3 == 0)
            {
                // Locked branch: all panels except panel_car3_not_buy are hidden. Buy_Car3 turns
                // this panel off once the car is paid for.
                panel_car1.SetActive(false);
                panel_car3.SetActive(false);
                panel_car4.SetActive(false);
                panel_car2_not_buy.SetActive(false);
                panel_car4_not_buy.SetActive(false);
                panel_car2.SetActive(false);
                panel_car3_not_buy.SetActive(true);

                text_car_name.text = "Faithful  horse";
                _bool_panel_car1 = false;
                _bool_panel_car2 = false;
                _bool_panel_car3 = true;
                _bool_panel_car4 = false;

                //_____Тест для машин_____
                _text_car3_count_modul_max_speed.text = "" + dont_destroy.car3_now_speed_modul + "/3";
                _text_car3_count_modul_max_motor_torque.text = "" + dont_destroy.car3_now_engine_power_modul + "/3";
                _text_car3_count_modul_handling.text = "" + dont_destroy.car3_now_extremum_value_modul + "/3";

                Instantiate(sound_click, transform.position, transform.rotation);
            }
        }
    }
    /// <summary>
    /// Button_Car4 follows the same pattern: the model is shown first, then ownership in
    /// dont_destroy._bool_car4 decides between panel_car4 with now_car = 4 and panel_car4_not_buy
    /// with the selection unchanged.
    /// </summary>
    public void Button_Car4()
    {
        if (_bool_panel_car4 == false)
        {
            obj_car1.SetActive(false);
            obj_car3.SetActive(false);
            obj_car2.SetActive(false);
            obj_car4.SetActive(true);

            if (dont_destroy._bool_car4 == 1)
            {
                dont_destroy.now_car = 4;

                panel_car1.SetActive(false);
                panel_car2.SetActive(false);
                panel_car3.SetActive(false);
                panel_car2_not_buy.SetActive(false);
                panel_car3_not_buy.SetActive(false);
                panel_car4_not_buy.SetActive(false);
                panel_car4.SetActive(true);

                text_car_name.text = "Russian  bear";
                _bool_panel_car1 = false;
                _bool_panel_car2 = false;
                _bool_panel_car3 = false;
                _bool_panel_car4 = true;

                //_____Тест для машин_____
                _text_car4_count_modul_max_speed.text = "" + dont_destroy.car4_now_speed_modul + "/3";
                _text_car4_count_modul_max_motor_torque.text = "" + dont_destroy.car4_now_engine_power_modul + "/3";
                _text_car4_count_modul_handling.text = "" + dont_destroy.car4_now_extremum_value_modul + "/3";

                Instantiate(sound_click, transform.position, transform.rotation);
            }
            else if (dont_destroy._bool_car4 == 0)
            {
                // Locked branch: the purchase panel for car 4 replaces every other panel. The name
                // label is written the same as in the owned branch.
                panel_car1.SetActive(false);
                panel_car3.SetActive(false);
                panel_car2.SetActive(false);
                panel_car3_not_buy.SetActive(false);
                panel_car2_not_buy.SetActive(false);
                panel_car4.SetActive(false);
                panel_car4_not_buy.SetActive(true);

                text_car_name.text = "Russian  bear";
                _bool_panel_car1 = false;
                _bool_panel_car2 = false;
                _bool_panel_car3 = false;
                _bool_panel_car4 = true;

                //_____Тест для машин_____
                _text_car4_count_modul_max_speed.text = "" + dont_destroy.car4_now_speed_modul + "/3";
                _text_car4_count_modul_max_motor_torque.text = "" + dont_destroy.car4_now_engine_power_modul + "/3";
                _text_car4_count_modul_handling.text = "" + dont_destroy.car4_now_extremum_value_modul + "/3";

                Instantiate(sound_click, transform.position, transform.rotation);
            }
        }
    }

    //Кнопочки для покупки машин
    public void Buy_Car2()
    {
        // Buy_Car2 charges 1000 when the balance covers it. With money at 1500 the player keeps
        // 500; with 999 only the refusal sound plays and nothing changes. A successful purchase
        // sets _bool_car2 to 1, swaps the locked panel for the owned one and hides the lock icon
        // before any other call.
        if (dont_destroy.money >= 1000)
        {
            dont_destroy.money -= 1000;

            text_cost.text = "0";
            panel_car2_not_buy.SetActive(false);
            panel_car2.SetActive(true);
            dont_destroy._bool_car2 = 1;
            image_closed_car2.SetActive(false);

            // Two sounds are spawned for a purchase: the money sound and the click.
            Instantiate(sound_give_money, transform.position, transform.rotation);
            Instantiate(sound_click, transform.position, transform.rotation);

            // Button_Car2 is guarded by _bool_panel_car2, which the locked panel usually set
            // already, so this call can return without doing anything. The panel swap above and
            // the now_car assignment below cover that case.
            Button_Car2();

            // Opens the first level for car 2 if none is open yet; a value above 0 is kept.
            if (dont_destroy.levels_open_car2 == 0)
            {
                dont_destroy.levels_open_car2 = 1;
            }

            // Refreshes the money label after the deduction.
            Update_UI();

            // Tells the level-select screen to redraw its lock icons now that car 2 and its first
            // level are open. canvas_chouse_level must carry a Levels_Controller, or GetComponent
            // returns null and the call throws.
            canvas_chouse_level.GetComponent<Levels_Controller>().Check_Image_Locks();
            // Set last, so car 2 is the stored selection whether or not Button_Car2 ran.
            dont_destroy.now_car = 2;
        }
        else
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
    }
    /// <summary>
    /// Hover preview of car 2's price. Buy_Exit_Button sets the label back to "0", and a purchase
    /// does the same.
    /// </summary>
    public void Buy_Car2_Enter()
    {
        text_cost.text = "1000";
    }
    //--------------------
    public void Buy_Car3()
    {
        // Buy_Car3 follows Buy_Car2 at a price of 2000; with 2500 the player keeps 500. It opens
        // no level and does not call the level-select screen.
        if (dont_destroy.money >= 2000)
        {
            dont_destroy.money -= 2000;

            text_cost.text = "0";
            panel_car3_not_buy.SetActive(false);
            panel_car3.SetActive(true);
            dont_destroy._bool_car3 = 1;
            image_closed_car3.SetActive(false);

            Instantiate(sound_give_money, transform.position, transform.rotation);
            Instantiate(sound_click, transform.position, transform.rotation);

            // Button_Car3 can return early for the same guard reason as in Buy_Car2, so the direct
            // panel changes above and the now_car assignment below decide the result.
            Button_Car3();
            Update_UI();
            dont_destroy.now_car = 3;
        }
        else
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
    }
    /// <summary>
    /// Hover preview of car 3's price.
    /// </summary>
    public void Buy_Car3_Enter()
    {
        text_cost.text = "2000";
    }
    //--------------------
    public void Buy_Car4()
    {
        // Buy_Car4 follows the same flow at a price of 4000; with 4200 the player keeps 200, and
        // with 3999 the refusal sound plays.
        if (dont_destroy.money >= 4000)
        {
            dont_destroy.money -= 4000;

            text_cost.text = "0";
            panel_car4_not_buy.SetActive(false);
            panel_car4.SetActive(true);
            dont_destroy._bool_car4 = 1;
            image_closed_car4.SetActive(false);

            Instantiate(sound_click, transform.position, transform.rotation);
            Instantiate(sound_give_money, transform.position, transform.rotation);

            // Called for the model and labels; it may return early, so now_car is set explicitly
            // afterwards.
            Button_Car4();
            Update_UI();
            dont_destroy.now_car = 4;
        }
        else
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
    }
    /// <summary>
    /// Hover preview of car 4's price.
    /// </summary>
    public void Buy_Car4_Enter()
    {
        text_cost.text = "4000";
    }

    //Кнопочки для покупки улучшений машин

    //------- *ПЕРВАЯ МАШИНА* -------
    //Модуль - 1
    public void Buy_Modul1_Car1_Speed()
    {
        // Buy_Modul1_Car1_Speed raises car 1's speed module one level per successful call, at
        // prices of 200, 500 and 1000 (1700 in total). The branch depends on the current level: at
        // level 1 with 600 money the player pays 500, keeps 100, reaches level 2 and text_cost
        // shows the next price, 1000. Too little money, or a module already at level 3, plays the
        // refusal sound instead.
        if (dont_destroy.car1_now_speed_modul == 0)
        {
            if (dont_destroy.money >= 200)
            {
                dont_destroy.money -= 200;

                // Shows the price of the level after the one just bought, the same value
                // Buy_Modul1_Car1_Speed_Enter shows for level 1.
                text_cost.text = "500";
                dont_destroy.car1_now_speed_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car1_now_speed_modul == 1)
        {
            if (dont_destroy.money >= 500)
            {
                dont_destroy.money -= 500;

                text_cost.text = "1000";
                dont_destroy.car1_now_speed_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car1_now_speed_modul == 2)
        {
            if (dont_destroy.money >= 1000)
            {
                dont_destroy.money -= 1000;
                text_cost.text = "0";
                dont_destroy.car1_now_speed_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                // Reaching level 3 replaces the caption with "max", the same text
                // Start_Check_Text_Update writes after a reload.
                _text_car1_update_speed.text = "max";
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car1_now_speed_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        // Runs after every outcome, paid or refused, and then the hover preview is rebuilt from
        // the current level, so the panel moves on to the next tier after a purchase.
        dont_destroy.Convert_Data();
        Enter_Car1_Modul_Speed();

        // At level 3 Enter_Car1_Modul_Speed matches no branch, so it cannot refresh the panels;
        // they are closed here instead.
        if (dont_destroy.car1_now_speed_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 1's next speed level: 200, 500 or 1000 for levels 0, 1 and 2. At level 3
    /// no branch matches and text_cost keeps its previous value.
    /// </summary>
    public void Buy_Modul1_Car1_Speed_Enter()
    {
        if (dont_destroy.car1_now_speed_modul == 0)
        {
            text_cost.text = "200";
        }
        else if (dont_destroy.car1_now_speed_modul == 1)
        {
            text_cost.text = "500";
        }
        else if (dont_destroy.car1_now_speed_modul == 2)
        {
            text_cost.text = "1000";
        }
    }
    //_________________
    //Модуль 2
    public void Buy_Modul1_Car1_Torque()
    {
        // The torque module works like the speed module, with prices of 300, 600 and 1100 (2000 in
        // total). At level 0 with 250 money the purchase is refused; with 350 the player keeps 50
        // and reaches level 1.
        if (dont_destroy.car1_now_engine_power_modul == 0)
        {
            if (dont_destroy.money >= 300)
            {
                dont_destroy.money -= 300;

                text_cost.text = "600";
                dont_destroy.car1_now_engine_power_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car1_now_engine_power_modul == 1)
        {
            if (dont_destroy.money >= 600)
            {
                dont_destroy.money -= 600;

                text_cost.text = "1100";
                dont_destroy.car1_now_engine_power_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car1_now_engine_power_modul == 2)
        {
            if (dont_destroy.money >= 1100)
            {
                dont_destroy.money -= 1100;
                text_cost.text = "0";
                dont_destroy.car1_now_engine_power_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                // Level 3 is the last level, so the torque caption turns to "max".
                _text_car1_update_torque.text = "max";
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car1_now_engine_power_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        // Refreshes the torque preview for the new level, or closes it below if the module is now
        // at 3.
        dont_destroy.Convert_Data();
        Enter_Car1_Modul_Torque();

        if (dont_destroy.car1_now_engine_power_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 1's next torque level: 300, 600 or 1100 for levels 0, 1 and 2; nothing
    /// changes at level 3.
    /// </summary>
    public void Buy_Modul1_Car1_Torque_Enter()
    {
        if (dont_destroy.car1_now_engine_power_modul == 0)
        {
            text_cost.text = "300";
        }
        else if (dont_destroy.car1_now_engine_power_modul == 1)
        {
            text_cost.text = "600";
        }
        else if (dont_destroy.car1_now_engine_power_modul == 2)
        {
            text_cost.text = "1100";
        }
    }
    //_________________
    //Модуль 3
    public void Buy_Modul1_Car1_Handling()
    {
        // The handling module costs 400, 700 and 1200 (2300 in total) and also swaps the visible
        // wheel group to the new level after each successful purchase. At level 2 with 1200 money
        // the player ends at 0, reaches level 3 and sees car1_wheel3.
        if (dont_destroy.car1_now_extremum_value_modul == 0)
        {
            if (dont_destroy.money >= 400)
            {
                dont_destroy.money -= 400;

                text_cost.text = "700";
                dont_destroy.car1_now_extremum_value_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car1_wheel0.Length; i++)
                {
                    // Shows wheel group 1 after moving to handling level 1, the same mapping
                    // Start_Check_Wheels applies on load.
                    car1_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car1_wheel1.Length; i++)
                {
                    car1_wheel1[i].SetActive(true);
                }
                for (int i = 0; i < car1_wheel2.Length; i++)
                {
                    car1_wheel2[i].SetActive(false);
                }
                for (int i = 0; i < car1_wheel3.Length; i++)
                {
                    car1_wheel3[i].SetActive(false);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car1_now_extremum_value_modul == 1)
        {
            if (dont_destroy.money >= 700)
            {
                dont_destroy.money -= 700;

                text_cost.text = "1200";
                dont_destroy.car1_now_extremum_value_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car1_wheel0.Length; i++)
                {
                    // Level 2 shows car1_wheel2 and hides the others.
                    car1_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car1_wheel1.Length; i++)
                {
                    car1_wheel1[i].SetActive(false);
                }
                for (int i = 0; i < car1_wheel2.Length; i++)
                {
                    car1_wheel2[i].SetActive(true);
                }
                for (int i = 0; i < car1_wheel3.Length; i++)
                {
                    car1_wheel3[i].SetActive(false);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car1_now_extremum_value_modul == 2)
        {
            if (dont_destroy.money >= 1200)
            {
                dont_destroy.money -= 1200;
                text_cost.text = "0";
                dont_destroy.car1_now_extremum_value_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                _text_car1_update_handling.text = "max";
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car1_wheel0.Length; i++)
                {
                    // Level 3 shows car1_wheel3, the last group.
                    car1_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car1_wheel1.Length; i++)
                {
                    car1_wheel1[i].SetActive(false);
                }
                for (int i = 0; i < car1_wheel2.Length; i++)
                {
                    car1_wheel2[i].SetActive(false);
                }
                for (int i = 0; i < car1_wheel3.Length; i++)
                {
                    car1_wheel3[i].SetActive(true);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car1_now_extremum_value_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        // Shared tail: the preview is rebuilt for the new handling level, or closed below at level
        // 3.
        dont_destroy.Convert_Data();
        Enter_Car1_Modul_Handling();

        if (dont_destroy.car1_now_extremum_value_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 1's next handling level: 400, 700 or 1200 for levels 0, 1 and 2.
    /// </summary>
    public void Buy_Modul1_Car1_Handling_Enter()
    {
        if (dont_destroy.car1_now_extremum_value_modul == 0)
        {
            text_cost.text = "400";
        }
        else if (dont_destroy.car1_now_extremum_value_modul == 1)
        {
            text_cost.text = "700";
        }
        else if (dont_destroy.car1_now_extremum_value_modul == 2)
        {
            text_cost.text = "1200";
        }
    }
    //_________________
    //Покраска
    public void Car1_Color_0()
    {
        // Returning to the base paint is free: there is no money check and no Update_UI call, and
        // it runs even when paint 0 is already applied, replaying the paint sound.
        meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_0;
        dont_destroy.car1_paint_color = 0;
        Instantiate(sound_paint, transform.position, transform.rotation);
    }
    public void Car1_Color_1()
    {
        // Paint 1 costs 25 and is charged only when it differs from the saved paint, so choosing
        // the current colour again does nothing, not even a sound. With 30 money the player keeps
        // 5; with 20 the refusal sound plays, and the hover preview stays until Car1_Color_Exit
        // restores the saved paint.
        if (dont_destroy.car1_paint_color != 1)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car1_paint_color = 1;
                meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_1;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car1_Color_2()
    {
        // Same rule for paint index 2: 25 is charged only when the saved paint differs.
        if (dont_destroy.car1_paint_color != 2)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car1_paint_color = 2;
                meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_2;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car1_Color_3()
    {
        // Same rule for paint index 3.
        if (dont_destroy.car1_paint_color != 3)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car1_paint_color = 3;
                meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_3;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car1_Color_4()
    {
        // Same rule for paint index 4.
        if (dont_destroy.car1_paint_color != 4)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car1_paint_color = 4;
                meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_4;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car1_Color_0_Enter()
    {
        // Hover preview of the base paint. Unlike the paid colours it leaves text_cost as it is,
        // since there is no price.
        meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_0;
    }
    public void Car1_Color_1_Enter()
    {
        // Hover preview: applies paint 1 at once and shows its price without saving anything. The
        // saved paint returns through Car1_Color_Exit.
        meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_1;
        text_cost.text = "25";
    }
    public void Car1_Color_2_Enter()
    {
        meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_2;
        text_cost.text = "25";
    }
    public void Car1_Color_3_Enter()
    {
        meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_3;
        text_cost.text = "25";
    }
    public void Car1_Color_4_Enter()
    {
        meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_4;
        text_cost.text = "25";
    }
    public void Car1_Color_Exit()
    {
        // Ends a paint hover: clears the price and reapplies the material set for the saved paint
        // index, undoing any preview. After a successful purchase the saved index already equals
        // the previewed one, so the new colour stays.
        text_cost.text = "0";
        if (dont_destroy.car1_paint_color == 0)
        {
            meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_0;
        }
        else if (dont_destroy.car1_paint_color == 1)
        {
            meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_1;
        }
        else if (dont_destroy.car1_paint_color == 2)
        {
            meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_2;
        }
        else if (dont_destroy.car1_paint_color == 3)
        {
            meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_3;
        }
        else if (dont_destroy.car1_paint_color == 4)
        {
            meshrenderer_car1.GetComponent<MeshRenderer>().materials = car1_mats_4;
        }
    }
    //_________________


    //------- *ВТОРАЯ МАШИНА* -------
    //Модуль - 1
    public void Buy_Modul1_Car2_Speed()
    {
        // Car 2's speed module uses the same price ladder as car 1, 200, 500 and 1000. At level 0
        // with 150 money the purchase is refused; with 200 the player ends at 0 and reaches level
        // 1, and text_cost shows 500.
        if (dont_destroy.car2_now_speed_modul == 0)
        {
            if (dont_destroy.money >= 200)
            {
                dont_destroy.money -= 200;

                text_cost.text = "500";
                dont_destroy.car2_now_speed_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car2_now_speed_modul == 1)
        {
            if (dont_destroy.money >= 500)
            {
                dont_destroy.money -= 500;

                text_cost.text = "1000";
                dont_destroy.car2_now_speed_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car2_now_speed_modul == 2)
        {
            if (dont_destroy.money >= 1000)
            {
                dont_destroy.money -= 1000;
                text_cost.text = "0";
                dont_destroy.car2_now_speed_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                // The third purchase writes "max" to car 2's speed caption.
                _text_car2_update_speed.text = "max";
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car2_now_speed_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        // The preview for car 2 is rebuilt after any outcome and closed below once the module
        // reaches 3.
        dont_destroy.Convert_Data();
        Enter_Car2_Modul_Speed();

        if (dont_destroy.car2_now_speed_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 2's next speed level: 200, 500 or 1000.
    /// </summary>
    public void Buy_Modul1_Car2_Speed_Enter()
    {
        if (dont_destroy.car2_now_speed_modul == 0)
        {
            text_cost.text = "200";
        }
        else if (dont_destroy.car2_now_speed_modul == 1)
        {
            text_cost.text = "500";
        }
        else if (dont_destroy.car2_now_speed_modul == 2)
        {
            text_cost.text = "1000";
        }
    }
    //_________________
    //Модуль 2
    public void Buy_Modul1_Car2_Torque()
    {
        // Car 2's torque module costs 300, 600 and 1100, the same ladder as car 1.
        if (dont_destroy.car2_now_engine_power_modul == 0)
        {
            if (dont_destroy.money >= 300)
            {
                dont_destroy.money -= 300;

                text_cost.text = "600";
                dont_destroy.car2_now_engine_power_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car2_now_engine_power_modul == 1)
        {
            if (dont_destroy.money >= 600)
            {
                dont_destroy.money -= 600;

                text_cost.text = "1100";
                dont_destroy.car2_now_engine_power_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car2_now_engine_power_modul == 2)
        {
            if (dont_destroy.money >= 1100)
            {
                dont_destroy.money -= 1100;
                text_cost.text = "0";
                dont_destroy.car2_now_engine_power_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                _text_car2_update_torque.text = "max";
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car2_now_engine_power_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        dont_destroy.Convert_Data();
        Enter_Car2_Modul_Torque();

        if (dont_destroy.car2_now_engine_power_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 2's next torque level: 300, 600 or 1100.
    /// </summary>
    public void Buy_Modul1_Car2_Torque_Enter()
    {
        if (dont_destroy.car2_now_engine_power_modul == 0)
        {
            text_cost.text = "300";
        }
        else if (dont_destroy.car2_now_engine_power_modul == 1)
        {
            text_cost.text = "600";
        }
        else if (dont_destroy.car2_now_engine_power_modul == 2)
        {
            text_cost.text = "1100";
        }
    }
    //_________________
    //Модуль 3
    public void Buy_Modul1_Car2_Handling()
    {
        // Car 2's handling module costs 400, 700 and 1200 and swaps car 2's wheel group to the new
        // level after each successful purchase.
        if (dont_destroy.car2_now_extremum_value_modul == 0)
        {
            if (dont_destroy.money >= 400)
            {
                dont_destroy.money -= 400;

                text_cost.text = "700";
                dont_destroy.car2_now_extremum_value_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car2_wheel0.Length; i++)
                {
                    // Level 1 shows car2_wheel1 and hides the other groups, as Start_Check_Wheels
                    // does.
                    car2_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car2_wheel1.Length; i++)
                {
                    car2_wheel1[i].SetActive(true);
                }
                for (int i = 0; i < car2_wheel2.Length; i++)
                {
                    car2_wheel2[i].SetActive(false);
                }
                for (int i = 0; i < car2_wheel3.Length; i++)
                {
                    car2_wheel3[i].SetActive(false);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car2_now_extremum_value_modul == 1)
        {
            if (dont_destroy.money >= 700)
            {
                dont_destroy.money -= 700;

                text_cost.text = "1200";
                dont_destroy.car2_now_extremum_value_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car2_wheel0.Length; i++)
                {
                    car2_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car2_wheel1.Length; i++)
                {
                    car2_wheel1[i].SetActive(false);
                }
                for (int i = 0; i < car2_wheel2.Length; i++)
                {
                    car2_wheel2[i].SetActive(true);
                }
                for (int i = 0; i < car2_wheel3.Length; i++)
                {
                    car2_wheel3[i].SetActive(false);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car2_now_extremum_value_modul == 2)
        {
            if (dont_destroy.money >= 1200)
            {
                dont_destroy.money -= 1200;
                text_cost.text = "0";
                dont_destroy.car2_now_extremum_value_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                _text_car2_update_handling.text = "max";
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car2_wheel0.Length; i++)
                {
                    car2_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car2_wheel1.Length; i++)
                {
                    car2_wheel1[i].SetActive(false);
                }
                for (int i = 0; i < car2_wheel2.Length; i++)
                {
                    car2_wheel2[i].SetActive(false);
                }
                for (int i = 0; i < car2_wheel3.Length; i++)
                {
                    car2_wheel3[i].SetActive(true);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car2_now_extremum_value_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        // Shared tail for car 2's handling: rebuild the preview, then close it at level 3.
        dont_destroy.Convert_Data();
        Enter_Car2_Modul_Handling();

        if (dont_destroy.car2_now_extremum_value_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 2's next handling level: 400, 700 or 1200.
    /// </summary>
    public void Buy_Modul1_Car2_Handling_Enter()
    {
        if (dont_destroy.car2_now_extremum_value_modul == 0)
        {
            text_cost.text = "400";
        }
        else if (dont_destroy.car2_now_extremum_value_modul == 1)
        {
            text_cost.text = "700";
        }
        else if (dont_destroy.car2_now_extremum_value_modul == 2)
        {
            text_cost.text = "1200";
        }
    }
    //_________________
    //Покраска
    public void Car2_Color_0()
    {
        // The base paint for car 2 is free and unconditional, like Car1_Color_0.
        meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_0;
        dont_destroy.car2_paint_color = 0;
        Instantiate(sound_paint, transform.position, transform.rotation);
    }
    public void Car2_Color_1()
    {
        // Paint 1 for car 2 costs 25 and is skipped when it is already the saved paint; a refused
        // purchase leaves the preview to Car2_Color_Exit.
        if (dont_destroy.car2_paint_color != 1)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car2_paint_color = 1;
                meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_1;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car2_Color_2()
    {
        // Same rule for car 2's paint index 2.
        if (dont_destroy.car2_paint_color != 2)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car2_paint_color = 2;
                meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_2;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car2_Color_3()
    {
        // Same rule for car 2's paint index 3.
        if (dont_destroy.car2_paint_color != 3)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car2_paint_color = 3;
                meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_3;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car2_Color_4()
    {
        // Same rule for car 2's paint index 4.
        if (dont_destroy.car2_paint_color != 4)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car2_paint_color = 4;
                meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_4;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car2_Color_0_Enter()
    {
        // Free preview of car 2's base paint; the price label is not touched.
        meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_0;
    }
    public void Car2_Color_1_Enter()
    {
        // Previews paint 1 on car 2 and shows its price of 25 without saving it.
        meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_1;
        text_cost.text = "25";
    }
    public void Car2_Color_2_Enter()
    {
        meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_2;
        text_cost.text = "25";
    }
    public void Car2_Color_3_Enter()
    {
        meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_3;
        text_cost.text = "25";
    }
    public void Car2_Color_4_Enter()
    {
        meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_4;
        text_cost.text = "25";
    }
    public void Car2_Color_Exit()
    {
        // Restores car 2's saved paint after a hover and clears the price; an index outside 0 to 4
        // leaves whatever material the preview applied.
        text_cost.text = "0";
        if (dont_destroy.car2_paint_color == 0)
        {
            meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_0;
        }
        else if (dont_destroy.car2_paint_color == 1)
        {
            meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_1;
        }
        else if (dont_destroy.car2_paint_color == 2)
        {
            meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_2;
        }
        else if (dont_destroy.car2_paint_color == 3)
        {
            meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_3;
        }
        else if (dont_destroy.car2_paint_color == 4)
        {
            meshrenderer_car2.GetComponent<MeshRenderer>().materials = car2_mats_4;
        }
    }
    //_________________

    //------- *ТРЕТЬЯ МАШИНА* -------
    //Модуль - 1
    public void Buy_Modul1_Car3_Speed()
    {
        // Car 3's speed module uses the 200, 500, 1000 ladder. At level 2 with 1000 money the
        // player ends at 0 and reaches level 3, which writes "max" and closes the preview.
        if (dont_destroy.car3_now_speed_modul == 0)
        {
            if (dont_destroy.money >= 200)
            {
                dont_destroy.money -= 200;

                text_cost.text = "500";
                dont_destroy.car3_now_speed_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car3_now_speed_modul == 1)
        {
            if (dont_destroy.money >= 500)
            {
                dont_destroy.money -= 500;

                text_cost.text = "1000";
                dont_destroy.car3_now_speed_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car3_now_speed_modul == 2)
        {
            if (dont_destroy.money >= 1000)
            {
                dont_destroy.money -= 1000;
                text_cost.text = "0";
                dont_destroy.car3_now_speed_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                _text_car3_update_speed.text = "max";
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car3_now_speed_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        // Same tail as the other cars: rebuild the preview for car 3, then close it below at level
        // 3.
        dont_destroy.Convert_Data();
        Enter_Car3_Modul_Speed();
        if (dont_destroy.car3_now_speed_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 3's next speed level: 200, 500 or 1000.
    /// </summary>
    public void Buy_Modul1_Car3_Speed_Enter()
    {
        if (dont_destroy.car3_now_speed_modul == 0)
        {
            text_cost.text = "200";
        }
        else if (dont_destroy.car3_now_speed_modul == 1)
        {
            text_cost.text = "500";
        }
        else if (dont_destroy.car3_now_speed_modul == 2)
        {
            text_cost.text = "1000";
        }
    }
    //_________________
    //Модуль 2
    public void Buy_Modul1_Car3_Torque()
    {
        // Car 3's torque module costs 300, 600 and 1100.
        if (dont_destroy.car3_now_engine_power_modul == 0)
        {
            if (dont_destroy.money >= 300)
            {
                dont_destroy.money -= 300;

                text_cost.text = "600";
                dont_destroy.car3_now_engine_power_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car3_now_engine_power_modul == 1)
        {
            if (dont_destroy.money >= 600)
            {
                dont_destroy.money -= 600;

                text_cost.text = "1100";
                dont_destroy.car3_now_engine_power_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car3_now_engine_power_modul == 2)
        {
            if (dont_destroy.money >= 1100)
            {
                dont_destroy.money -= 1100;
                text_cost.text = "0";
                dont_destroy.car3_now_engine_power_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                _text_car3_update_torque.text = "max";
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car3_now_engine_power_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        dont_destroy.Convert_Data();
        Enter_Car3_Modul_Torque();

        if (dont_destroy.car3_now_engine_power_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 3's next torque level: 300, 600 or 1100.
    /// </summary>
    public void Buy_Modul1_Car3_Torque_Enter()
    {
        if (dont_destroy.car3_now_engine_power_modul == 0)
        {
            text_cost.text = "300";
        }
        else if (dont_destroy.car3_now_engine_power_modul == 1)
        {
            text_cost.text = "600";
        }
        else if (dont_destroy.car3_now_engine_power_modul == 2)
        {
            text_cost.text = "1100";
        }
    }
    //_________________
    //Модуль 3
    public void Buy_Modul1_Car3_Handling()
    {
        // Car 3's handling module costs 400, 700 and 1200 and moves car 3's visible wheel group to
        // the new level.
        if (dont_destroy.car3_now_extremum_value_modul == 0)
        {
            if (dont_destroy.money >= 400)
            {
                dont_destroy.money -= 400;

                text_cost.text = "700";
                dont_destroy.car3_now_extremum_value_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car3_wheel0.Length; i++)
                {
                    // Level 1 shows car3_wheel1; the other groups are hidden.
                    car3_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car3_wheel1.Length; i++)
                {
                    car3_wheel1[i].SetActive(true);
                }
                for (int i = 0; i < car3_wheel2.Length; i++)
                {
                    car3_wheel2[i].SetActive(false);
                }
                for (int i = 0; i < car3_wheel3.Length; i++)
                {
                    car3_wheel3[i].SetActive(false);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car3_now_extremum_value_modul == 1)
        {
            if (dont_destroy.money >= 700)
            {
                dont_destroy.money -= 700;

                text_cost.text = "1200";
                dont_destroy.car3_now_extremum_value_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car3_wheel0.Length; i++)
                {
                    car3_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car3_wheel1.Length; i++)
                {
                    car3_wheel1[i].SetActive(false);
                }
                for (int i = 0; i < car3_wheel2.Length; i++)
                {
                    car3_wheel2[i].SetActive(true);
                }
                for (int i = 0; i < car3_wheel3.Length; i++)
                {
                    car3_wheel3[i].SetActive(false);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car3_now_extremum_value_modul == 2)
        {
            if (dont_destroy.money >= 1200)
            {
                dont_destroy.money -= 1200;
                text_cost.text = "0";
                dont_destroy.car3_now_extremum_value_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                _text_car3_update_handling.text = "max";
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car3_wheel0.Length; i++)
                {
                    car3_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car3_wheel1.Length; i++)
                {
                    car3_wheel1[i].SetActive(false);
                }
                for (int i = 0; i < car3_wheel2.Length; i++)
                {
                    car3_wheel2[i].SetActive(false);
                }
                for (int i = 0; i < car3_wheel3.Length; i++)
                {
                    car3_wheel3[i].SetActive(true);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car3_now_extremum_value_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        // Rebuilds the handling preview for car 3, or closes it below at level 3.
        dont_destroy.Convert_Data();
        Enter_Car3_Modul_Handling();

        if (dont_destroy.car3_now_extremum_value_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 3's next handling level: 400, 700 or 1200.
    /// </summary>
    public void Buy_Modul1_Car3_Handling_Enter()
    {
        if (dont_destroy.car3_now_extremum_value_modul == 0)
        {
            text_cost.text = "400";
        }
        else if (dont_destroy.car3_now_extremum_value_modul == 1)
        {
            text_cost.text = "700";
        }
        else if (dont_destroy.car3_now_extremum_value_modul == 2)
        {
            text_cost.text = "1200";
        }
    }
    //_________________
    //Покраска
    public void Car3_Color_0()
    {
        // The base paint for car 3 is free and applied even when already current.
        meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_0;
        dont_destroy.car3_paint_color = 0;
        Instantiate(sound_paint, transform.position, transform.rotation);
    }
    public void Car3_Color_1()
    {
        // Paint 1 for car 3 costs 25 and is charged only when it differs from the saved paint.
        if (dont_destroy.car3_paint_color != 1)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car3_paint_color = 1;
                meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_1;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car3_Color_2()
    {
        // Same rule for car 3's paint index 2.
        if (dont_destroy.car3_paint_color != 2)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car3_paint_color = 2;
                meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_2;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car3_Color_3()
    {
        // Same rule for car 3's paint index 3.
        if (dont_destroy.car3_paint_color != 3)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car3_paint_color = 3;
                meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_3;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car3_Color_4()
    {
        // Same rule for car 3's paint index 4.
        if (dont_destroy.car3_paint_color != 4)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car3_paint_color = 4;
                meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_4;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car3_Color_0_Enter()
    {
        // Free preview of car 3's base paint; the price label is left as is.
        meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_0;
    }
    public void Car3_Color_1_Enter()
    {
        // Previews paint 1 on car 3 with its price; the saved paint is unchanged until
        // Car3_Color_1 succeeds.
        meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_1;
        text_cost.text = "25";
    }
    public void Car3_Color_2_Enter()
    {
        meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_2;
        text_cost.text = "25";
    }
    public void Car3_Color_3_Enter()
    {
        meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_3;
        text_cost.text = "25";
    }
    public void Car3_Color_4_Enter()
    {
        meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_4;
        text_cost.text = "25";
    }
    public void Car3_Color_Exit()
    {
        // Restores car 3's saved paint after a hover and resets the price label.
        text_cost.text = "0";
        if (dont_destroy.car3_paint_color == 0)
        {
            meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_0;
        }
        else if (dont_destroy.car3_paint_color == 1)
        {
            meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_1;
        }
        else if (dont_destroy.car3_paint_color == 2)
        {
            meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_2;
        }
        else if (dont_destroy.car3_paint_color == 3)
        {
            meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_3;
        }
        else if (dont_destroy.car3_paint_color == 4)
        {
            meshrenderer_car3.GetComponent<MeshRenderer>().materials = car3_mats_4;
        }
    }
    //_________________


    //------- *ЧЕТВЕРТАЯ МАШИНА* -------
    //Модуль - 1
    public void Buy_Modul1_Car4_Speed()
    {
        // Car 4's speed module uses the 200, 500, 1000 ladder. At level 1 with 499 money the
        // purchase is refused and the level stays 1.
        if (dont_destroy.car4_now_speed_modul == 0)
        {
            if (dont_destroy.money >= 200)
            {
                dont_destroy.money -= 200;

                text_cost.text = "500";
                dont_destroy.car4_now_speed_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car4_now_speed_modul == 1)
        {
            if (dont_destroy.money >= 500)
            {
                dont_destroy.money -= 500;

                text_cost.text = "1000";
                dont_destroy.car4_now_speed_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car4_now_speed_modul == 2)
        {
            if (dont_destroy.money >= 1000)
            {
                dont_destroy.money -= 1000;
                text_cost.text = "0";
                dont_destroy.car4_now_speed_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                _text_car4_update_speed.text = "max";
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car4_now_speed_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        // Rebuilds car 4's speed preview after any outcome, then closes it below if the module is
        // at 3.
        dont_destroy.Convert_Data();
        Enter_Car4_Modul_Speed();

        if (dont_destroy.car4_now_speed_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 4's next speed level: 200, 500 or 1000.
    /// </summary>
    public void Buy_Modul1_Car4_Speed_Enter()
    {
        if (dont_destroy.car4_now_speed_modul == 0)
        {
            text_cost.text = "200";
        }
        else if (dont_destroy.car4_now_speed_modul == 1)
        {
            text_cost.text = "500";
        }
        else if (dont_destroy.car4_now_speed_modul == 2)
        {
            text_cost.text = "1000";
        }
    }
    //_________________
    //Модуль 2
    public void Buy_Modul1_Car4_Torque()
    {
        // Car 4's torque module costs 300, 600 and 1100.
        if (dont_destroy.car4_now_engine_power_modul == 0)
        {
            if (dont_destroy.money >= 300)
            {
                dont_destroy.money -= 300;

                text_cost.text = "600";
                dont_destroy.car4_now_engine_power_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car4_now_engine_power_modul == 1)
        {
            if (dont_destroy.money >= 600)
            {
                dont_destroy.money -= 600;

                text_cost.text = "1100";
                dont_destroy.car4_now_engine_power_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car4_now_engine_power_modul == 2)
        {
            if (dont_destroy.money >= 1100)
            {
                dont_destroy.money -= 1100;
                text_cost.text = "0";
                dont_destroy.car4_now_engine_power_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                _text_car4_update_torque.text = "max";
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car4_now_engine_power_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        dont_destroy.Convert_Data();
        Enter_Car4_Modul_Torque();

        if (dont_destroy.car4_now_engine_power_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 4's next torque level: 300, 600 or 1100.
    /// </summary>
    public void Buy_Modul1_Car4_Torque_Enter()
    {
        if (dont_destroy.car4_now_engine_power_modul == 0)
        {
            text_cost.text = "300";
        }
        else if (dont_destroy.car4_now_engine_power_modul == 1)
        {
            text_cost.text = "600";
        }
        else if (dont_destroy.car4_now_engine_power_modul == 2)
        {
            text_cost.text = "1100";
        }
    }
    //_________________
    //Модуль 3
    public void Buy_Modul1_Car4_Handling()
    {
        // Car 4's handling module costs 400, 700 and 1200 and moves car 4's visible wheel group to
        // the new level.
        if (dont_destroy.car4_now_extremum_value_modul == 0)
        {
            if (dont_destroy.money >= 400)
            {
                dont_destroy.money -= 400;

                text_cost.text = "700";
                dont_destroy.car4_now_extremum_value_modul = 1;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car4_wheel0.Length; i++)
                {
                    // Level 1 shows car4_wheel1; the other groups are hidden.
                    car4_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car4_wheel1.Length; i++)
                {
                    car4_wheel1[i].SetActive(true);
                }
                for (int i = 0; i < car4_wheel2.Length; i++)
                {
                    car4_wheel2[i].SetActive(false);
                }
                for (int i = 0; i < car4_wheel3.Length; i++)
                {
                    car4_wheel3[i].SetActive(false);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car4_now_extremum_value_modul == 1)
        {
            if (dont_destroy.money >= 700)
            {
                dont_destroy.money -= 700;

                text_cost.text = "1200";
                dont_destroy.car4_now_extremum_value_modul = 2;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car4_wheel0.Length; i++)
                {
                    car4_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car4_wheel1.Length; i++)
                {
                    car4_wheel1[i].SetActive(false);
                }
                for (int i = 0; i < car4_wheel2.Length; i++)
                {
                    car4_wheel2[i].SetActive(true);
                }
                for (int i = 0; i < car4_wheel3.Length; i++)
                {
                    car4_wheel3[i].SetActive(false);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car4_now_extremum_value_modul == 2)
        {
            if (dont_destroy.money >= 1200)
            {
                dont_destroy.money -= 1200;
                text_cost.text = "0";
                dont_destroy.car4_now_extremum_value_modul = 3;

                Instantiate(sound_click, transform.position, transform.rotation);
                Instantiate(sound_give_money, transform.position, transform.rotation);
                _text_car4_update_handling.text = "max";
                Update_UI();

                //Обновляем покрышки
                for (int i = 0; i < car4_wheel0.Length; i++)
                {
                    car4_wheel0[i].SetActive(false);
                }
                for (int i = 0; i < car4_wheel1.Length; i++)
                {
                    car4_wheel1[i].SetActive(false);
                }
                for (int i = 0; i < car4_wheel2.Length; i++)
                {
                    car4_wheel2[i].SetActive(false);
                }
                for (int i = 0; i < car4_wheel3.Length; i++)
                {
                    car4_wheel3[i].SetActive(true);
                }
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
        else if (dont_destroy.car4_now_extremum_value_modul == 3)
        {
            Instantiate(sound_no_money, transform.position, transform.rotation);
        }
        // Rebuilds the handling preview for car 4, or closes it below at level 3.
        dont_destroy.Convert_Data();
        Enter_Car4_Modul_Handling();

        if (dont_destroy.car4_now_extremum_value_modul == 3)
        {
            Exit_Cars_For_Info();
        }
    }
    /// <summary>
    /// Hover price for car 4's next handling level: 400, 700 or 1200.
    /// </summary>
    public void Buy_Modul1_Car4_Handling_Enter()
    {
        if (dont_destroy.car4_now_extremum_value_modul == 0)
        {
            text_cost.text = "400";
        }
        else if (dont_destroy.car4_now_extremum_value_modul == 1)
        {
            text_cost.text = "700";
        }
        else if (dont_destroy.car4_now_extremum_value_modul == 2)
        {
            text_cost.text = "1200";
        }
    }
    //_________________
    //Покраска
    public void Car4_Color_0()
    {
        // The base paint for car 4 is free and unconditional.
        meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_0;
        dont_destroy.car4_paint_color = 0;
        Instantiate(sound_paint, transform.position, transform.rotation);
    }
    public void Car4_Color_1()
    {
        // Paint 1 for car 4 costs 25 and is charged only when it differs from the saved paint.
        if (dont_destroy.car4_paint_color != 1)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car4_paint_color = 1;
                meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_1;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car4_Color_2()
    {
        // Same rule for car 4's paint index 2.
        if (dont_destroy.car4_paint_color != 2)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car4_paint_color = 2;
                meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_2;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car4_Color_3()
    {
        // Same rule for car 4's paint index 3.
        if (dont_destroy.car4_paint_color != 3)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car4_paint_color = 3;
                meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_3;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car4_Color_4()
    {
        // Same rule for car 4's paint index 4.
        if (dont_destroy.car4_paint_color != 4)
        {
            if (dont_destroy.money >= 25)
            {
                dont_destroy.money -= 25;
                dont_destroy.car4_paint_color = 4;
                meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_4;
                Instantiate(sound_paint, transform.position, transform.rotation);
                Update_UI();
            }
            else
            {
                Instantiate(sound_no_money, transform.position, transform.rotation);
            }
        }
    }
    public void Car4_Color_0_Enter()
    {
        // Free preview of car 4's base paint.
        meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_0;
    }
    public void Car4_Color_1_Enter()
    {
        // Previews paint 1 on car 4 with its price of 25, without saving.
        meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_1;
        text_cost.text = "25";
    }
    public void Car4_Color_2_Enter()
    {
        meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_2;
        text_cost.text = "25";
    }
    public void Car4_Color_3_Enter()
    {
        meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_3;
        text_cost.text = "25";
    }
    public void Car4_Color_4_Enter()
    {
        meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_4;
        text_cost.text = "25";
    }
    public void Car4_Color_Exit()
    {
        // Restores car 4's saved paint after a hover and resets the price label.
        text_cost.text = "0";
        if (dont_destroy.car4_paint_color == 0)
        {
            meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_0;
        }
        else if (dont_destroy.car4_paint_color == 1)
        {
            meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_1;
        }
        else if (dont_destroy.car4_paint_color == 2)
        {
            meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_2;
        }
        else if (dont_destroy.car4_paint_color == 3)
        {
            meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_3;
        }
        else if (dont_destroy.car4_paint_color == 4)
        {
            meshrenderer_car4.GetComponent<MeshRenderer>().materials = car4_mats_4;
        }
    }
    //_________________

    public void Buy_Exit_Button()
    {
        // Clears the shared price label when the pointer leaves a purchase button.
        text_cost.text = "0";
    }
    public void Enter_Cursor_Audio_Click()
    {
        // Hover sound, spawned on each call with no state check.
        Instantiate(sound_click_enter, transform.position, transform.rotation);
    }


    public void Button_Back_Chouse_Level()
    {
        // Leaves the garage: the click sound is spawned first, then the garage camera and canvas
        // are switched off and the level-select camera, its canvas and canvas_id_net are switched
        // on. Count_All_Scores on dont_destroy runs last, after the switch.
        Instantiate(sound_click, transform.position, transform.rotation);
        camera_garage.SetActive(false);
        camera_chouse_level.SetActive(true);
        canvas_id_net.SetActive(true);
        canvas_chouse_level.SetActive(true);
        canvas_garage.SetActive(false);
        dont_destroy.Count_All_Scores();
    }
    public void Enter_ScreenShoot()
    {
        // Hides the listed objects before a garage photo; Exit_ScreenShoot reverses this.
        for(int i = 0; i < arr_enter_screenshot.Length; i++)
        {
            arr_enter_screenshot[i].SetActive(false);
        }
    }
    public void Exit_ScreenShoot()
    {
        for (int i = 0; i < arr_enter_screenshot.Length; i++)
        {

            // Reactivates every object Enter_ScreenShoot hid, in the same array order.
            arr_enter_screenshot[i].SetActive(true);
        }
    }
    public void Click_ScreenShoot()
    {
        // The photo itself is taken by dont_destroy.Photos_Of_The_Garage; this class only forwards
        // the call.
        dont_destroy.Photos_Of_The_Garage();
    }


    //ПАНЕЛЬ ИНФОРМАЦИИ ДЛЯ МАШИНЫ (ДЛЯ ПОКУПКИ НОВОЙ МАШИНЫ)
    //МАШИНА 1
    public void Enter_Car1_For_Info()
    {
        // Builds a three-line rich-text block of speed in km/h, torque and handling, with each
        // value wrapped in a colour tag. The values come straight from dont_destroy's car 1 fields
        // and the units are fixed text. The Text component needs rich text enabled, or the tags
        // appear literally.
        panel_info_for_car.SetActive(true);
        car_info_panel_for_car.text = "Max speed -  <color=#FFAE00FF>" + dont_destroy.car1_max_speed + " km/h</color>" + " \nTorque -  <color=#FFAE00FF>" + dont_destroy.car1_max_engine_power + " rpm/min</color>" + " \nHandling -  <color=#FFAE00FF>" + dont_destroy.car1_extremum_value + "</color>";
    }

    //МАШИНА 2
    public void Enter_Car2_For_Info()
    {
        // Same stats block filled from dont_destroy's car 2 fields.
        panel_info_for_car.SetActive(true);
        car_info_panel_for_car.text = "Max speed -  <color=#FFAE00FF>" + dont_destroy.car2_max_speed + " km/h</color>" + " \nTorque -  <color=#FFAE00FF>" + dont_destroy.car2_max_engine_power + " rpm/min</color>" + " \nHandling -  <color=#FFAE00FF>" + dont_destroy.car2_extremum_value + "</color>";
    }

    //МАШИНА 3
    public void Enter_Car3_For_Info()
    {
        // Same stats block filled from dont_destroy's car 3 fields.
        panel_info_for_car.SetActive(true);
        car_info_panel_for_car.text = "Max speed -  <color=#FFAE00FF>" + dont_destroy.car3_max_speed + " km/h</color>" + " \nTorque -  <color=#FFAE00FF>" + dont_destroy.car3_max_engine_power + " rpm/min</color>" + " \nHandling -  <color=#FFAE00FF>" + dont_destroy.car3_extremum_value + "</color>";
    }

    //МАШИНА 4
    public void Enter_Car4_For_Info()
    {
        // Same stats block filled from dont_destroy's car 4 fields.
        panel_info_for_car.SetActive(true);
        car_info_panel_for_car.text = "Max speed -  <color=#FFAE00FF>" + dont_destroy.car4_max_speed + " km/h</color>" + " \nTorque -  <color=#FFAE00FF>" + dont_destroy.car4_max_engine_power + " rpm/min</color>" + " \nHandling -  <color=#FFAE00FF>" + dont_destroy.car4_extremum_value + "</color>";
    }




    //ДОПОЛНИТЕЛЬНАЯ ИНФА ДЛЯ ПОКУПКИ УЛУЧШЕНИЙ ДЛЯ МАШИН
    public void Exit_Cars_For_Info()
    {
        // Closes both info panels and clears the base stats text. The update panel's text is not
        // cleared; the next Enter_CarN_Modul_* call overwrites it.
        panel_info_for_car.SetActive(false);
        panel_info_for_car_update.SetActive(false);
        car_info_panel_for_car.text = "";
    }

    //МАШИНА 1
    public void Enter_Car1_Modul_Speed()
    {
        // Preview of car 1's next speed level. Enter_Car1_For_Info fills the current stats, then a
        // second block shows the speed after the upgrade in the highlight colour: 45, 55 or 65
        // km/h for levels 0, 1 and 2. Torque and handling repeat the current values. At level 3 no
        // branch matches and the panels keep their state.
        if (dont_destroy.car1_now_speed_modul == 0)
        {
            Enter_Car1_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            // panel_info_for_car is already on after Enter_Car1_For_Info; the update panel opens
            // beside it.
            panel_info_for_car_update.SetActive(true);
            // The target speed is a string literal, not a value read from dont_destroy, so it has
            // to be edited here if car 1's speed tiers change.
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>45 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car1_now_speed_modul == 1)
        {
            Enter_Car1_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>55 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car1_now_speed_modul == 2)
        {
            Enter_Car1_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>65 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_extremum_value + "</color>"; ;
        }
    }
    //--------
    public void Enter_Car1_Modul_Handling()
    {
        // Preview of car 1's next handling level: the handling line shows 0.45, 0.65 or 1 for
        // levels 0, 1 and 2 in the highlight colour, while speed and torque come from
        // dont_destroy.
        if (dont_destroy.car1_now_extremum_value_modul == 0)
        {
            Enter_Car1_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car1_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>0.45</color>"; ;
        }
        else if (dont_destroy.car1_now_extremum_value_modul == 1)
        {
            Enter_Car1_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car1_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>0.65</color>"; ;
        }
        else if (dont_destroy.car1_now_extremum_value_modul == 2)
        {
            Enter_Car1_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car1_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>1</color>"; ;
        }
    }
    //--------
    public void Enter_Car1_Modul_Torque()
    {
        // Preview of car 1's next torque level: the torque line shows 350, 400 or 450 rpm/min for
        // levels 0, 1 and 2, with the number in the highlight colour and the unit in the normal
        // colour.
        if (dont_destroy.car1_now_engine_power_modul == 0)
        {
            Enter_Car1_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car1_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>350 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_extremum_value + "</color>";
        }
        else if (dont_destroy.car1_now_engine_power_modul == 1)
        {
            Enter_Car1_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car1_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>400 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_extremum_value + "</color>";
        }
        else if (dont_destroy.car1_now_engine_power_modul == 2)
        {
            Enter_Car1_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car1_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>450 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car1_extremum_value + "</color>";
        }
    }

    //МАШИНА 2
    public void Enter_Car2_Modul_Speed()
    {
        // Preview of car 2's next speed level: 55, 75 or 80 km/h for levels 0, 1 and 2, with
        // torque and handling from dont_destroy's car 2 fields.
        if (dont_destroy.car2_now_speed_modul == 0)
        {
            Enter_Car2_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>55 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car2_now_speed_modul == 1)
        {
            Enter_Car2_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>75 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car2_now_speed_modul == 2)
        {
            Enter_Car2_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>80 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_extremum_value + "</color>"; ;
        }
    }
    //--------
    public void Enter_Car2_Modul_Handling()
    {
        // Preview of car 2's next handling level: 0.55, 0.65 or 1 for levels 0, 1 and 2.
        if (dont_destroy.car2_now_extremum_value_modul == 0)
        {
            Enter_Car2_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car2_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>0.55</color>"; ;
        }
        else if (dont_destroy.car2_now_extremum_value_modul == 1)
        {
            Enter_Car2_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car2_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>0.65</color>"; ;
        }
        else if (dont_destroy.car2_now_extremum_value_modul == 2)
        {
            Enter_Car2_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car2_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>1</color>"; ;
        }
    }
    //--------
    public void Enter_Car2_Modul_Torque()
    {
        // Preview of car 2's next torque level: 550, 750 or 1100 rpm/min for levels 0, 1 and 2.
        if (dont_destroy.car2_now_engine_power_modul == 0)
        {
            Enter_Car2_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car2_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>550 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_extremum_value + "</color>";
        }
        else if (dont_destroy.car2_now_engine_power_modul == 1)
        {
            Enter_Car2_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car2_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>750 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car2_now_engine_power_modul == 2)
        {
            Enter_Car2_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car2_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>1100 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car2_extremum_value + "</color>";
        }
    }

    //МАШИНА 3
    public void Enter_Car3_Modul_Speed()
    {
        // Preview of car 3's next speed level: 25, 30 or 35 km/h for levels 0, 1 and 2; the other
        // two lines show car 3's current values.
        if (dont_destroy.car3_now_speed_modul == 0)
        {
            Enter_Car3_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>25 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car3_now_speed_modul == 1)
        {
            Enter_Car3_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>30 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car3_now_speed_modul == 2)
        {
            Enter_Car3_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>35 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_extremum_value + "</color>"; ;
        }
    }
    //--------
    public void Enter_Car3_Modul_Handling()
    {
        // Preview of car 3's next handling level: 0.45, 0.7 or 1 for levels 0, 1 and 2.
        if (dont_destroy.car3_now_extremum_value_modul == 0)
        {
            Enter_Car3_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car3_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>0.45</color>"; ;
        }
        else if (dont_destroy.car3_now_extremum_value_modul == 1)
        {
            Enter_Car3_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car3_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>0.7</color>"; ;
        }
        else if (dont_destroy.car3_now_extremum_value_modul == 2)
        {
            Enter_Car3_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car3_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>1</color>"; ;
        }
    }
    //--------
    public void Enter_Car3_Modul_Torque()
    {
        // Preview of car 3's next torque level: 850, 1000 or 1200 rpm/min for levels 0, 1 and 2.
        if (dont_destroy.car3_now_engine_power_modul == 0)
        {
            Enter_Car3_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car3_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>850 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_extremum_value + "</color>";
        }
        else if (dont_destroy.car3_now_engine_power_modul == 1)
        {
            Enter_Car3_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car3_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>1000 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car3_now_engine_power_modul == 2)
        {
            Enter_Car3_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car3_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>1200 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car3_extremum_value + "</color>";
        }
    }

    //МАШИНА 4
    public void Enter_Car4_Modul_Speed()
    {
        // Preview of car 4's next speed level: 20, 25 or 30 km/h for levels 0, 1 and 2; at level 3
        // nothing is drawn, and the buy method closes the panels.
        if (dont_destroy.car4_now_speed_modul == 0)
        {
            Enter_Car4_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>20 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car4_now_speed_modul == 1)
        {
            Enter_Car4_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>25 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car4_now_speed_modul == 2)
        {
            Enter_Car4_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#C60B0BFF>30 </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_max_engine_power + " rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_extremum_value + "</color>"; ;
        }
    }
    //--------
    public void Enter_Car4_Modul_Handling()
    {
        // Preview of car 4's next handling level: 0.65, 0.85 or 1 for levels 0, 1 and 2.
        if (dont_destroy.car4_now_extremum_value_modul == 0)
        {
            Enter_Car4_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car4_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>0.65</color>"; ;
        }
        else if (dont_destroy.car4_now_extremum_value_modul == 1)
        {
            Enter_Car4_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car4_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>0.85</color>"; ;
        }
        else if (dont_destroy.car4_now_extremum_value_modul == 2)
        {
            Enter_Car4_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car4_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_max_engine_power + " rpm/min</color>" + " \n--------    <color=#C60B0BFF>1</color>"; ;
        }
    }
    //--------
    public void Enter_Car4_Modul_Torque()
    {
        // Preview of car 4's next torque level: 1050, 1250 or 1500 rpm/min for levels 0, 1 and 2;
        // like the other previews, these numbers are fixed literals rather than values read from
        // dont_destroy.
        if (dont_destroy.car4_now_engine_power_modul == 0)
        {
            Enter_Car4_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car4_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>1050 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_extremum_value + "</color>";
        }
        else if (dont_destroy.car4_now_engine_power_modul == 1)
        {
            Enter_Car4_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car4_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>1250 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_extremum_value + "</color>"; ;
        }
        else if (dont_destroy.car4_now_engine_power_modul == 2)
        {
            Enter_Car4_For_Info();

            //Активируем Панельку
            panel_info_for_car.SetActive(true);
            panel_info_for_car_update.SetActive(true);
            car_info_panel_for_car_update.text = "--------    <color=#FFAE00FF>" + dont_destroy.car4_max_speed + " </color>" + "<color=#FFAE00FF>km/h</color>" + " \n--------    <color=#C60B0BFF>1500 </color>" + " <color=#FFAE00FF>rpm/min</color>" + " \n--------    <color=#FFAE00FF>" + dont_destroy.car4_extremum_value + "</color>";
        }
    }
}
