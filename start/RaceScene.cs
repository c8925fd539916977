/*
 * The race scene that serves "LVL1" to "LVL12", built as the engine's scene would be: the four
 * player cars (3 and 4 off until chosen), the start light, the camera with the checkpoints, four
 * rivals on their points with a waypoint trigger and a brake zone, a NavMesh rival, the finish
 * triggers and panels, the pause canvas, the HUD, the cargo, coins, pickups and the dirt zone.
 * The rivals' tags Mob1 to Mob4 and the names below are the ones the scripts look up.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using static Kit;

/// <summary>
/// Builds one race scene for all twelve LVL names through Kit. The order matters: the HUD texts
/// must exist before the player cars look them up, and the rivals array before the start light
/// takes it. Kit.Finish at the end fills whatever public script fields are still null.
/// </summary>
public static class RaceScene
{
    /// <summary>
    /// Makes one WheelCollider of radius 0.37 per name, each on its own child named prefix, then
    /// Wheel_, then the name. They come back in the order given, so "FL", "FR" puts front left
    /// first.
    /// </summary>
    static WheelCollider[] Wheels(GameObject car, string prefix, params string[] names)
    {
        return names.Select(n =>
        {
            var wheel = Add<WheelCollider>(Obj(prefix + "Wheel_" + n, car));
            wheel.radius = 0.37f;
            return wheel;
        }).ToArray();
    }

    /// <summary>A trigger zone with its script.</summary>
    static T Trigger<T>(string name) where T : Component
    {
        // The zone is a root object holding a trigger collider and the script, and the script is
        // returned. No position is set here, so callers that need one move it afterwards.
        GameObject zone = Obj(name);
        Add<Collider>(zone).isTrigger = true;
        return Add<T>(zone);
    }

    static Sounds CarSounds(GameObject car)
    {
        var sounds = Add<Sounds>(car);
        sounds.engine_sound = Add<AudioSource>(Obj("Engine_Sound", car));
        sounds.skid_sound = Add<AudioSource>(Obj("Skid_Sound", car));
        // The skid source starts at volume 0, so a car makes no skid sound until playSkid sets a
        // volume.
        sounds.skid_sound.volume = 0f;
        return sounds;
    }

    /// <summary>
    /// Each call makes its own Traces prefab; number_car_mob is 0 for the player cars and 1 to 4
    /// for the rivals.
    /// </summary>
    static GameObject Traces(int number_car_mob)
    {
        GameObject prefab = GameObject.Prefab("Traces");
        prefab.AddComponent<Traces_Car>().number_car_mob = number_car_mob;
        return prefab;
    }

    /// <summary>
    /// Fills the Panel_Chouse_Car fields under the given panel. With the prefix Finish it makes the
    /// buttons Finish_Car1 to Finish_Car4 and the locks Finish_Lock_Car2 to Finish_Lock_Car4. The
    /// locks stay visible until Check_Buy_Now_Car shows or hides each one by its car's bought
    /// value.
    /// </summary>
    static Panel_Chouse_Car CarRow(string prefix, GameObject panel)
    {
        var row = Add<Panel_Chouse_Car>(Obj(prefix + "_Cars", panel));
        for (int car = 1; car <= 4; car++)
        {
            Set(row, "button_car" + car, Img(prefix + "_Car" + car, row.gameObject));
            if (car > 1) Set(row, "image_lock_car" + car, Obj(prefix + "_Lock_Car" + car, row.gameObject));
        }
        return row;
    }

    static Check_activ_button_setting SettingsButtons(string prefix, GameObject panel)
    {
        var highlight = Add<Check_activ_button_setting>(Obj(prefix + "_Settings", panel));
        highlight.low_button = Img(prefix + "_Low", highlight.gameObject);
        highlight.normal_button = Img(prefix + "_Normal", highlight.gameObject);
        highlight.high_button = Img(prefix + "_High", highlight.gameObject);
        highlight.fullscreen_button = Img(prefix + "_Fullscreen", highlight.gameObject);
        highlight.sound_button = Img(prefix + "_Sound", highlight.gameObject);
        return highlight;
    }

    static Car PlayerCar(int number, GameObject[] cells)
    {
        // Cars 1 and 2 start active and cars 3 and 4 start inactive; all four carry the Player
        // tag.
        GameObject go = Obj("Car" + number, null, number <= 2, "Player");
        Add<Collider>(go);
        Add<Rigidbody>(go);
        CarSounds(go);
        Add<Collider>(Obj("Player_Coll", go, true, "Player_Coll"));
        GameObject dirt = Obj("Dirt_Particles", go, true, "Particl_Dirt");
        Add<Collider>(dirt);
        Add<ParticleSystem>(dirt).maxParticles = 0;
        Add<Dirt_Controll>(dirt);
        var car = Add<Car>(go);
        // Only cars 1 and 2 get a flag set, _this_car1 or _this_car2; cars 3 and 4 set none.
        if (number <= 2) Set(car, "_this_car" + number, true);
        car.frontCols = Wheels(go, "", "FL", "FR");
        car.backCol = Wheels(go, "", "BL", "BR");
        // dataFront and dataBack are two-slot arrays with null entries. Kit.Finish only replaces
        // fields that are null, so these entries stay null.
        car.dataFront = new Transform[2];
        car.dataBack = new Transform[2];
        // Four wheel model sets, each with two front and two back objects named like
        // Wheels2_Front_1; only set 0 starts active.
        for (int set = 0; set <= 3; set++)
        {
            Set(car, "wheels" + set + "_front", Objs("Wheels" + set + "_Front_", go, 2, set == 0));
            Set(car, "wheels" + set + "_back", Objs("Wheels" + set + "_Back_", go, 2, set == 0));
        }
        car.centerOfMass = Obj("Center_Of_Mass", go).transform;
        car.stop_light = Obj("Stop_Light", go, false);
        car.back_light = Obj("Back_Light", go, false);
        car.exhaust_gas = Add<ParticleSystem>(Obj("Exhaust", go));
        car.traсes = Traces(0);
        car.traces_point = Obj("Traces_Point", go).transform;
        // All four player cars share the one array of 16 HUD speed cells, and all of those cells
        // start hidden.
        car.cell_speed = cells;
        // FindAny finds the HUD texts only because the builder makes the HUD before the cars;
        // these lookups depend on that order.
        car._text_speed = Engine.FindAny("Text_Speed").GetComponent<Text>();
        car.text_stopwatch = Engine.FindAny("Text_Stopwatch").GetComponent<Text>();
        car.text_average_speed = Engine.FindAny("Text_Average_Speed").GetComponent<Text>();
        car.text_point_drift = Engine.FindAny("Text_Drift").GetComponent<Text>();
        return car;
    }

    public static void Build()
    {
        Begin();
        GameObject sound_click = Sound("Sound_Click"), sound_pause = Sound("Sound_Pause"),
            sound_money = Sound("Sound_Money"), sound_star = Sound("Sound_Star"), sound_panel = Sound("Sound_Panel_Finish");

        // The HUD and the player's cars.
        GameObject hud = Obj("Canvas_UI_Player");
        Txt("Text_Speed", hud, "0");
        Txt("Text_Stopwatch", hud, "0sec");
        Txt("Text_Average_Speed", hud);
        Txt("Text_Drift", hud);
        GameObject[] cells = Objs("Cell_Speed_", hud, 16, false);
        Text coins_text = Txt("Text_Coin_count", hud);
        Add<Animator>(coins_text.gameObject);
        Add<Image_Anim_False>(coins_text.gameObject);
        Text goods_text = Txt("Text_Goods", hud, "4/4");
        GameObject timer_panel = Obj("Timer_Panel", hud);
        Add<Animator>(timer_panel).enabled = false;
        var timer = Add<Timer>(Obj("Timer", timer_panel));
        // The race timer starts from 90, and its panel's animator starts disabled.
        timer.time = 90;
        timer._text_time = Txt("Text_Time", timer.gameObject);

        Car car1 = PlayerCar(1, cells);
        Car car2 = PlayerCar(2, cells);
        Car car3 = PlayerCar(3, cells), car4 = PlayerCar(4, cells); // off until chosen

        // The camera follows the chosen car and keeps the player's checkpoints.
        GameObject camera = Obj("Main Camera", null, true, "MainCamera");
        Add<Camera>(camera); Add<Antialiasing>(camera); Add<Bloom>(camera); Add<DepthOfField>(camera);
        var follow = Add<SmoothFollow>(camera);
        follow.distance = 6; follow.height = 5;
        // Three checkpoints at z 100, 200 and 300 each get a trigger and a disabled
        // WayPoint_For_Player. Point_For_Player.Start calls Next_Point with number 0, which
        // enables only the first.
        var checkpoints = Add<Point_For_Player>(camera);
        checkpoints.obj_points = Objs("Checkpoint_", null, 3);
        for (int i = 0; i < 3; i++)
        {
            checkpoints.obj_points[i].transform.position = new Vector3(0, 0, 100 * (i + 1));
            Add<Collider>(checkpoints.obj_points[i]).isTrigger = true;
            Add<WayPoint_For_Player>(checkpoints.obj_points[i]).enabled = false;
        }

        // Rivals on their points.
        Transform[] points = Objs("Point_", null, 4).Select((p, i) => { p.transform.position = new Vector3(5 * (i % 2), 0, 120 * (i + 1)); return p.transform; }).ToArray();
        var mobs = new Mob_AI_Car[4];
        for (int i = 1; i <= 4; i++)
        {
            // The rivals are Mob_Car_UAZ_1 to Mob_Car_UAZ_4, tagged Mob1 to Mob4 and placed at x
            // 4, 8, 12 and 16 with z -5. All four share the same points array and a
            // max_engine_power of 400.
            GameObject go = Obj("Mob_Car_UAZ_" + i, null, true, "Mob" + i);
            go.transform.position = new Vector3(4 * i, 0, -5);
            Add<Collider>(go);
            Add<Rigidbody>(go);
            CarSounds(go);
            var mob = mobs[i - 1] = Add<Mob_AI_Car>(go);
            mob.frontCols = Wheels(go, "Mob" + i + "_", "FL", "FR");
            mob.backCol = Wheels(go, "Mob" + i + "_", "BL", "BR");
            mob.dataFront = Objs("Mob" + i + "_Front_Model_", go, 2).Select(o => o.transform).ToArray();
            mob.dataBack = Objs("Mob" + i + "_Back_Model_", go, 2).Select(o => o.transform).ToArray();
            mob.centerOfMass = Obj("Mob" + i + "_Center_Of_Mass", go).transform;
            mob.stop_light = Obj("Mob" + i + "_Stop_Light", go, false);
            mob.back_light = Obj("Mob" + i + "_Back_Light", go, false);
            mob.traсes = Traces(i);
            mob.traces_point = Obj("Traces_Point_Mob" + i, go).transform;
            mob.points = points;
            mob.max_engine_power = 400;
        }
        // A single waypoint trigger serves all four rivals, with every for_mob flag set.
        var advance = Trigger<WayPoint_Trigger>("WayPoint_Mob_1");
        advance.for_mob1 = advance.for_mob2 = advance.for_mob3 = advance.for_mob4 = true;
        Trigger<Break_Zone>("Break_Zone");

        // The NavMesh rival is tagged Mob, not Mob1 to Mob4, and follows the same points as the
        // four rivals.
        GameObject nav = Obj("Mob_Car_Nav", null, true, "Mob");
        Add<Collider>(nav);
        Add<NavMeshAgent>(nav);
        Add<Mob_Car>(nav).point = points;
        Trigger<Trigger_Point>("Trigger_Point_1");

        // The start: the chosen car, then the light.
        var svetofor = Add<Svetofor>(Obj("Svetofor"));
        svetofor.mob_cars = mobs;
        // Check_Now_Car gets the camera's SmoothFollow, the start light and all four cars. Each
        // car also gets a body renderer made here on a child named Car1_Body to Car4_Body.
        var chosen = Add<Check_Now_Car_For_Start_Level>(Obj("Check_Now_Car"));
        chosen.ref_camera = follow;
        chosen.ref_svetofor = svetofor;
        chosen.car1 = car1.transform;
        chosen.car2 = car2.transform;
        chosen.car3 = car3.transform;
        chosen.car4 = car4.transform;
        chosen.mesh_car1 = Add<MeshRenderer>(Obj("Car1_Body", car1.gameObject));
        chosen.mesh_car2 = Add<MeshRenderer>(Obj("Car2_Body", car2.gameObject));
        chosen.mesh_car3 = Add<MeshRenderer>(Obj("Car3_Body", car3.gameObject));
        chosen.mesh_car4 = Add<MeshRenderer>(Obj("Car4_Body", car4.gameObject));
        // Paints 1 to 4 for each car fill 16 fields, mat_car1_1 to mat_car4_4, each with a
        // one-material array.
        for (int car = 1; car <= 4; car++)
            for (int paint = 1; paint <= 4; paint++) Set(chosen, "mat_car" + car + "_" + paint, Mats("car" + car + "_paint" + paint));

        // The pause, loss and finish panels on "Canvas".
        GameObject canvas = Obj("Canvas");
        var pause = Add<Panel_pause_lose_lost_goods>(canvas);
        Text title = Txt("Text_Zagolovok", canvas);
        GameObject pause_panel = Obj("Panel_Pause", canvas, false);
        // activ_obj holds only the hidden pause panel, and deactiv_obj holds only the HUD.
        pause.activ_obj = new[] { pause_panel };
        pause.deactiv_obj = new[] { hud };
        pause.zagolovok = title;
        pause.sound_click = sound_click;
        pause.sound_pause = sound_pause;
        // The pause panel gets its own car row and settings row, and the loss and finish panels
        // each get another car row, so three Panel_Chouse_Car rows exist.
        pause.panel_chouse_car = CarRow("Pause", pause_panel);
        pause.check_activ_button = SettingsButtons("Pause", pause_panel);
        pause.timer = timer;

        GameObject loss_panel = Obj("Panel_Loss_Goods", canvas, false);
        GameObject finish_panel = Obj("Panel_Finish", canvas, false);
        var results = Add<Panel_Finish>(finish_panel);
        results.ref_timer = timer;
        results.number_win = Txt("Text_Place", finish_panel);
        results.text_total = Txt("Text_Total", finish_panel);
        results.anim_panel_finish = Add<Animator>(finish_panel);
        results.anim_panel_finish.enabled = false;
        // The three star animators go into the fields start1 to start3. Like the panel's own
        // animator and the next-level button's animator, image and button, they start disabled.
        for (int star = 1; star <= 3; star++)
        {
            var animator = Add<Animator>(Obj("Finish_Star" + star, finish_panel));
            animator.enabled = false;
            Set(results, "start" + star, animator);
        }
        GameObject next = Obj("Button_Next_Level", finish_panel);
        results.button_next_level = Add<Animator>(next);
        results.button_next_level.enabled = false;
        Add<Image>(next).enabled = false;
        Add<Button>(next).enabled = false;
        results.sound_show_panel_finish = sound_panel;
        results.sound_click = sound_click;
        results.sound_star = sound_star;
        results.award1 = 300; results.award2 = 200; results.award3 = 100;
        Panel_Chouse_Car finish_cars = CarRow("Finish", finish_panel);

        // The finish point sits at z 500, past the last checkpoint at z 300 and the last rival
        // point at z 480; the finish line trigger is given no position.
        var finish = Trigger<Finish_Point>("Finish_Point");
        finish.transform.position = new Vector3(0, 0, 500);
        finish.panel_finish = finish_panel;
        results.finish_point = finish;
        var line = Trigger<Finish>("Finish_Line");
        line.panel_fisish = finish_panel;
        line.panel_chouse_car = finish_cars;
        line.canvas_ui_player = hud;

        // Cargo.
        var goods = Add<Goods_manager>(Obj("Goods_manager"));
        // Current and total cargo both start at 4, matching the HUD text "4/4". The four pieces
        // are Goods_1 to Goods_4, numbered 1 to 4 and stored in goods1 to goods4.
        goods.count_goods_now = goods.count_goods_all = 4;
        goods._text_count_goods = goods_text;
        goods.panel_loss_goods = loss_panel;
        goods._text_Zagolovok = title;
        goods.deactiv = new[] { hud };
        goods.sound_click = sound_click;
        goods.panel_chouse_car = CarRow("Loss", loss_panel);
        for (int i = 1; i <= 4; i++)
        {
            GameObject piece = Obj("Goods_" + i);
            Add<Collider>(piece); Add<Rigidbody>(piece);
            Add<Goods>(piece).number_goods = i;
            Set(goods, "goods" + i, piece);
        }
        Add<Collider>(Obj("Road"));

        // Coins, pickups, dirt and the scene's helpers.
        var coins = Add<Coins_Manager>(Obj("Coins_Manager"));
        // Three coins, Coin_1 to Coin_3, each get a trigger collider and the money sound prefab.
        coins.arr_coins = Objs("Coin_", null, 3).ToList();
        foreach (GameObject coin in coins.arr_coins)
        {
            Add<Collider>(coin).isTrigger = true;
            Add<Coint>(coin).sound_money = sound_money;
        }
        Trigger<Bonus_speed>("Bonus_Speed");
        Trigger<Jump_Platform>("Jump_Platform");
        Trigger<Dirt_Trigger>("Dirt_Zone");

        GameObject path = Obj("Path");
        Add<Path_Waypoints>(path).lineColor = new Color(1, 0, 0, 1);
        // The path nodes lie at (0,0,0), (10,0,20) and (20,0,0): x steps by 10, and z is 20 only
        // for the odd index.
        for (int i = 0; i < 3; i++) Obj("Path_Node_" + (i + 1), path).transform.position = new Vector3(10 * i, 0, 20 * (i % 2));
        var sign = Add<ExampleClass>(Obj("Rotating_Sign"));
        sign.from = Obj("Sign_From").transform;
        sign.to = Obj("Sign_To").transform;
        // Only the target is turned, by 180 degrees about z; the start object keeps its default
        // rotation.
        sign.to.rotation = Quaternion.Euler(0, 0, 180);
        Add<Level_Controller_Enable>(Obj("Level_Controller"));

        // Fills the remaining null public fields of this build's scripts with empty arrays, lists
        // or placeholders, then clears Kit's list.
        Finish();
    }
}
