/*
 * The "Garage" scene (the menu), built as the engine's scene would be: the persistent game-state
 * object, the two cameras with their effects, and the start, level-choice, garage, id.net,
 * settings, blacklist and click-blocker canvases with their scripts and Inspector fields.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using static Kit;

/// <summary>
/// Builds the menu scene that Host registers as "Garage". Every object comes from Kit, and the
/// scripts' Inspector fields are wired either directly or by name. Kit.Finish at the end fills
/// whatever is left. Kit.Set throws MissingFieldException for a name the script lacks, so every
/// generated field name below must match a script field exactly.
/// </summary>
public static class GarageScene
{
    /// <summary>
    /// Both cameras come from here with the MainCamera tag and the same five components. Only the
    /// active flag differs, so the level-choice camera is on at load and the garage camera starts
    /// off.
    /// </summary>
    static GameObject Camera(string name, bool active)
    {
        GameObject cam = Obj(name, null, active, "MainCamera");
        Add<Camera>(cam); Add<Bloom>(cam); Add<VignetteAndChromaticAberration>(cam);
        Add<Antialiasing>(cam); Add<DepthOfField>(cam);
        return cam;
    }

    public static void Build()
    {
        // Clears Kit's list of made objects, so the Finish call at the end fills fields only on
        // this build's scripts.
        Begin();
        // Made first and named otherwise: its Awake renames it to Dont_destroy, and a copy made
        // by a later load finds the survivor under that name and destroys itself.
        GameObject manager = Obj("Game_State");
        // The music source is created at volume 0 and handed to Dont_Destroy as music_manager, so
        // it starts silent.
        var music = Add<AudioSource>(manager);
        music.volume = 0f;
        var dont_destroy = Add<Dont_Destroy>(manager);
        dont_destroy.music_manager = music;
        dont_destroy.sound = true;

        // Each sound is a prefab from Kit.Sound with an AudioSource and a one-second Destroy_time.
        // The click prefab is shared by the start, level and garage scripts below.
        GameObject sound_click = Sound("Sound_Click"), sound_enter = Sound("Sound_Enter"),
            sound_money = Sound("Sound_Give_Money"), sound_no_money = Sound("Sound_No_Money"),
            sound_paint = Sound("Sound_Paint"), sound_capture = Sound("Sound_Capture");

        GameObject camera_level = Camera("Camera_Chouse_Level", true);
        GameObject camera_garage = Camera("Camera_Garage", false);

        // The start, level-choice and id.net canvases are active at load; the garage, blacklist
        // and click-blocker canvases start inactive.
        GameObject canvas_start = Obj("Canvas_Start_Game");
        GameObject canvas_level = Obj("Canvas_Chouse_Level");
        GameObject canvas_garage = Obj("Canvas_Garage", null, false);
        GameObject canvas_id_net = Obj("Canvas_Id_Net");
        GameObject canvas_blacklist = Obj("Canvas_Blacklist", null, false);
        GameObject canvas_block = Obj("Canvas_Blockraycast", null, false);

        // Stars and experience, on the level-choice canvas.
        var stars = Add<Check_Count_Stars_And_Exp>(canvas_level);
        // Makes 2 cars by 12 levels, which is 24 rows of three grey star images, and stores each
        // row in the field named after it. For car 2, level 7 the row is Stars_Level7_Car2,
        // holding Star1_Level7_Car2 to Star3_Level7_Car2, and it is set into stars_level7_car2.
        for (int car = 1; car <= 2; car++)
            for (int level = 1; level <= 12; level++)
            {
                GameObject row = Obj("Stars_Level" + level + "_Car" + car, canvas_level);
                var images = new Image[3];
                for (int i = 0; i < 3; i++)
                {
                    images[i] = Img("Star" + (i + 1) + "_Level" + level + "_Car" + car, row);
                    images[i].color = new Color32(80, 80, 80, 255);
                }
                Set(stars, "stars_level" + level + "_car" + car, images);
            }
        // The experience text exists twice, once on the level canvas and once on the garage
        // canvas, and the same stars script holds both.
        stars.text_count_exp = Txt("Text_Exp", canvas_level);
        stars.text_count_exp_garage = Txt("Text_Exp_Garage", canvas_garage);

        // Start screen.
        var start = Add<Start_Controller>(canvas_start);
        start.canvas_chouse_level = canvas_level;
        start.canvas_start_game = canvas_start;
        start.canvas_garage = canvas_garage;
        start.canvas_blacklist = canvas_blacklist;
        start.canvas_id_net = canvas_id_net;
        start.canvas_blockraycast = canvas_block;
        start.camera_garage = camera_garage;
        // camera_map and mcamera both hold the level-choice camera, just as camera_garage and
        // mcamera2 both hold the garage camera; Levels_Controller gets the same pairs below.
        start.camera_map = camera_level;
        start.mcamera = camera_level;
        start.mcamera2 = camera_garage;
        start.sound_click = sound_click;
        start.image_logo_play = Obj("Image_Logo_Play", canvas_start);
        start.text_nick_name = Txt("Text_Nick_Name", canvas_start);
        start.online_text_count_stars = Txt("Text_Online_Stars", canvas_start);
        start.online_text_count_money = Txt("Text_Online_Coins", canvas_start);
        start.offline_text_count_stars = Txt("Text_Offline_Stars", canvas_start);
        start.offline_text_count_money = Txt("Text_Offline_Coins", canvas_start);
        start.check_stars_exp = stars;

        // Level choice: page 1 holds the first car's levels, page 2 the second car's.
        var levels = Add<Levels_Controller>(canvas_level);
        GameObject view = Obj("Level_Choice_View", canvas_level);
        GameObject car_buttons = Obj("Car_Buttons", canvas_level);
        levels.obj_panel_chouse_level = new[] { view, car_buttons };
        // Only the first car's page starts active; the second car's page and the third page start
        // hidden.
        levels.panel_chouse_level1 = Obj("Panel_Levels_Car1", view);
        levels.panel_chouse_level2 = Obj("Panel_Levels_Car2", view, false);
        levels.panel_chouse_level3 = Obj("Panel_Levels_3", view, false);
        // Objs numbers from 1, so each car page gets Lock_Car1_Level1 to Lock_Car1_Level12 (or the
        // Car2 names), one lock per level. The third page gets no locks here.
        levels.image_locks_car1 = Objs("Lock_Car1_Level", levels.panel_chouse_level1, 12);
        levels.image_locks_car2 = Objs("Lock_Car2_Level", levels.panel_chouse_level2, 12);
        levels.image_button_chouse_level1 = Img("Button_Page1", canvas_level);
        levels.image_button_chouse_level2 = Img("Button_Page2", canvas_level);
        levels.image_button_chouse_level3 = Img("Button_Page3", canvas_level);
        levels.image_button_chouse_level1_car = Img("Button_Car1", car_buttons);
        levels.image_button_chouse_level2_car = Img("Button_Car2", car_buttons);
        levels.sound_click = sound_click;
        levels.camera_garage = camera_garage;
        levels.canvas_garage = canvas_garage;
        levels.camera_chouse_level = camera_level;
        levels.canvas_chouse_level = canvas_level;
        levels.canvas_start_game = canvas_start;
        levels.text_coins = Txt("Text_Coins", canvas_level);
        levels.check_stars_exp = stars;
        // info_developer holds one hidden panel, while the four objects Developer_Off1 to
        // Developer_Off4 start visible.
        levels.info_developer = new[] { Obj("Panel_Info_Developer", canvas_level, false) };
        levels.info_developer_off = Objs("Developer_Off", canvas_level, 4);
        levels.canvas_id_net = canvas_id_net;
        levels.canvas_blockraycast = canvas_block;
        levels.mcamera = camera_level;
        levels.mcamera2 = camera_garage;

        // Settings, shown in place of the level choice.
        GameObject settings = Obj("Panel_Settings", canvas_level, false);
        levels.panel_settings = settings;
        var highlight = Add<Check_activ_button_setting>(settings);
        highlight.low_button = Img("Button_Low", settings);
        highlight.normal_button = Img("Button_Normal", settings);
        highlight.high_button = Img("Button_High", settings);
        highlight.fullscreen_button = Img("Button_Fullscreen", settings);
        highlight.sound_button = Img("Button_Sound", settings);

        var id_net_level = Add<MyScriptIdNet_chouse_lvl>(canvas_level);
        id_net_level.id_net_image = Img("Image_Id_Net_Level", canvas_level);
        id_net_level.vector1 = 1f; id_net_level.vector2 = 0.427f; id_net_level.vector3 = 1f;
        id_net_level.vector1_max = 1.2f; id_net_level.vector2_max = 0.53f; id_net_level.vector3_max = 1.2f;

        // Account panel.
        var id_net = Add<MyScriptIdNet>(canvas_id_net);
        id_net.online_or_nickname = Txt("Text_Online_Or_Nickname", canvas_id_net);
        id_net.button_exit = Obj("Button_Exit_Account", canvas_id_net);
        id_net.panel_perekritiya_vsego = Obj("Panel_Cover", canvas_id_net, false);
        id_net.id_net_image = Img("Image_Id_Net", canvas_id_net);

        // Garage.
        var shop = Add<Shop_Controller>(canvas_garage);
        shop._text_money = Txt("Text_Money", canvas_garage);
        shop.text_car_name = Txt("Text_Car_Name", canvas_garage);
        shop.text_cost = Txt("Text_Cost", canvas_garage, "0");
        // The showroom sits at the scene root, outside every canvas, so hiding the garage canvas
        // does not change which models are active. Of the four models only Car1 starts active.
        GameObject showroom = Obj("Showroom", null);
        // Each of the four cars gets a hidden panel (Panel_Car1 to Panel_Car4), a model, five
        // paints, four wheel sets and six upgrade texts. The loop index is the number in every
        // field name, such as panel_car3 or car3_wheel2.
        for (int car = 1; car <= 4; car++)
        {
            GameObject panel = Obj("Panel_Car" + car, canvas_garage, false);
            Set(shop, "panel_car" + car, panel);
            // Car 1 gets neither a not-bought panel nor a closed image. Cars 2 to 4 get both, with
            // the closed image visible at start.
            if (car > 1)
            {
                Set(shop, "panel_car" + car + "_not_buy", Obj("Panel_Car" + car + "_Not_Buy", canvas_garage, false));
                Set(shop, "image_closed_car" + car, Obj("Image_Closed_Car" + car, canvas_garage));
            }
            GameObject model = Obj("Car" + car, showroom, car == 1);
            Set(shop, "obj_car" + car, model);
            GameObject body = Obj("Car" + car + "_Body", model);
            var mesh = Add<MeshRenderer>(body);
            // Paints 0 to 4 each become a one-material array stored in fields such as car2_mats_3.
            // The renderer starts on a paint0 array from its own Mats call, not the one stored in
            // car2_mats_0.
            for (int paint = 0; paint <= 4; paint++) Set(shop, "car" + car + "_mats_" + paint, Mats("car" + car + "_paint" + paint));
            mesh.materials = Mats("car" + car + "_paint0");
            Set(shop, "meshrenderer_car" + car, body);
            // Four wheel sets of four objects each, named like Car2_Wheels3_1 to Car2_Wheels3_4;
            // only set 0 starts active.
            for (int set = 0; set <= 3; set++)
                Set(shop, "car" + car + "_wheel" + set, Objs("Car" + car + "_Wheels" + set + "_", model, 4, set == 0));
            // The three level texts start empty and the three buy texts start with "buy", all on
            // the car's own panel.
            Set(shop, "_text_car" + car + "_count_modul_max_speed", Txt("Car" + car + "_Speed_Level", panel));
            Set(shop, "_text_car" + car + "_count_modul_max_motor_torque", Txt("Car" + car + "_Torque_Level", panel));
            Set(shop, "_text_car" + car + "_count_modul_handling", Txt("Car" + car + "_Handling_Level", panel));
            Set(shop, "_text_car" + car + "_update_speed", Txt("Car" + car + "_Speed_Buy", panel, "buy"));
            Set(shop, "_text_car" + car + "_update_torque", Txt("Car" + car + "_Torque_Buy", panel, "buy"));
            Set(shop, "_text_car" + car + "_update_handling", Txt("Car" + car + "_Handling_Buy", panel, "buy"));
        }
        shop.sound_give_money = sound_money;
        shop.sound_no_money = sound_no_money;
        shop.sound_click = sound_click;
        shop.sound_paint = sound_paint;
        shop.sound_click_enter = sound_enter;
        shop.camera_garage = camera_garage;
        shop.canvas_garage = canvas_garage;
        shop.camera_chouse_level = camera_level;
        shop.canvas_chouse_level = canvas_level;
        shop.canvas_id_net = canvas_id_net;
        shop.icon_screenshot = Obj("Icon_Screenshot", canvas_garage);
        // arr_enter_screenshot holds the button row and the header, both visible at start; the two
        // info panels below start hidden, each with its own text child.
        shop.arr_enter_screenshot = new[] { Obj("Garage_Buttons", canvas_garage), Obj("Garage_Header", canvas_garage) };
        shop.panel_info_for_car = Obj("Panel_Info_Car", canvas_garage, false);
        shop.car_info_panel_for_car = Txt("Text_Info_Car", shop.panel_info_for_car);
        shop.panel_info_for_car_update = Obj("Panel_Info_Update", canvas_garage, false);
        shop.car_info_panel_for_car_update = Txt("Text_Info_Update", shop.panel_info_for_car_update);

        var picture = Add<IdnetPostPicture>(canvas_garage);
        picture.canvas_blockraycast = canvas_block;
        picture.sound_capture = sound_capture;

        // Fills every public field that is still null on the scripts made since Begin. Arrays and
        // lists become empty ones, GameObject and Transform fields get placeholder children, and
        // engine component fields get inactive placeholders.
        Finish();
    }
}
