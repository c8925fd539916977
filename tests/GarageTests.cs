/*
 * Garage-scene tests: each run starts the game through Play, seeds PlayerPrefs in the prepare
 * callback before the save is read, opens the garage and sends button events by canvas and object
 * name. Results are read from active objects, UI texts, body material names and the one
 * Dont_Destroy state that Play.State returns.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GarageTests
{
    /// <summary>
    /// Seeds the saved coins, plus any extra saves from more, then presses Button_Garage and waits
    /// 0.1 s of game time before the caller asserts.
    /// </summary>
    static void Garage(int money, System.Action more = null)
    {
        Play.Start("Gus", () => { PlayerPrefs.SetInt("Save_Money", money); more?.Invoke(); });
        Play.Do("send Canvas_Chouse_Level Button_Garage", "wait 0.1");
    }

    /// <summary>
    /// The paint shows as the name of the body's first material, such as car1_paint3 for paint 3 on
    /// car 1.
    /// </summary>
    static string Paint(int car) { return Play.Get<MeshRenderer>("Car" + car + "_Body").materials[0].name; }

    [Fact]
    public void Garage_shows_saved_locks_max_labels_wheels_and_paint()
    {
        // Car 3 saved as bought, and car 1 at torque 3 of 3, handling 2 and paint 3: car 2 keeps
        // its lock, torque reads max and 3/3 while the untouched speed reads buy, and
        // Car1_Wheels2_1 shows in place of Car1_Wheels0_1.
        Garage(0, () =>
        {
            PlayerPrefs.SetInt("Save_buy_car3", 1);
            PlayerPrefs.SetInt("Save_car1_modul_torque", 3);
            PlayerPrefs.SetInt("Save_car1_modul_Handling", 2);
            PlayerPrefs.SetInt("Save_car1_color", 3);
        });
        Assert.True(Play.Active("Image_Closed_Car2"));
        Assert.False(Play.Active("Image_Closed_Car3"));
        Assert.Equal("max", Play.Text("Car1_Torque_Buy"));
        Assert.Equal("buy", Play.Text("Car1_Speed_Buy"));
        Assert.True(Play.Active("Car1_Wheels2_1"));
        Assert.False(Play.Active("Car1_Wheels0_1"));
        Assert.Equal("car1_paint3", Paint(1));
        Assert.Equal("3/3", Play.Text("Car1_Torque_Level"));
        Assert.Equal("HUNTER", Play.Text("Text_Car_Name"));
    }

    [Fact]
    public void Choosing_an_owned_car_selects_it_and_a_locked_one_only_previews_it()
    {
        // Unbought car 2 only gets its not-bought panel and its model, and now_car stays 1; owned
        // car 3 opens its panel and becomes now_car.
        Garage(0, () => PlayerPrefs.SetInt("Save_buy_car3", 1));
        Play.Do("send Canvas_Garage Button_Car2");
        Assert.True(Play.Active("Panel_Car2_Not_Buy"));
        Assert.True(Play.Active("Car2"));
        Assert.False(Play.Active("Car1"));
        Assert.Equal(1, Play.State.now_car);
        Play.Do("send Canvas_Garage Button_Car3");
        Assert.True(Play.Active("Panel_Car3"));
        Assert.Equal(3, Play.State.now_car);
    }

    [Fact]
    public void Cars_cost_1000_2000_and_4000_and_too_few_coins_buy_nothing()
    {
        // 6999 coins pay for car 2 (1000, leaving 5999) and car 3 (2000, leaving 3999), but 3999
        // is one short of car 4's 4000. The last car bought, 3, becomes now_car.
        Garage(6999);
        string printed = Play.Do("send Canvas_Garage Button_Car2", "send Canvas_Garage Buy_Car2_Enter");
        Assert.Equal("1000", Play.Text("Text_Cost"));
        Play.Do("send Canvas_Garage Buy_Car2", "send Canvas_Garage Buy_Car3", "send Canvas_Garage Buy_Car4");
        Dont_Destroy state = Play.State;
        Assert.Equal(new[] { 1, 1, 0 }, new[] { state._bool_car2, state._bool_car3, state._bool_car4 });
        Assert.Equal(3999, state.money);
        Assert.Equal(3, state.now_car);
        Assert.False(Play.Active("Image_Closed_Car2"));
        Assert.True(Play.Active("Image_Closed_Car4"));
        Assert.Equal(1, state.levels_open_car2);
        Assert.Equal("3999", Play.Text("Text_Money"));
    }

    [Fact]
    public void Upgrades_go_up_in_three_priced_steps_to_max()
    {
        // 1700 coins cover the three speed steps exactly: 200 leaves 1500, 500 leaves 1000, and
        // 1000 leaves 0. Max speed goes from 45 at step 1 to 65 at step 3.
        Garage(1700);
        Play.Do("send Canvas_Garage Buy_Modul1_Car1_Speed_Enter");
        Assert.Equal("200", Play.Text("Text_Cost"));
        Play.Do("send Canvas_Garage Buy_Modul1_Car1_Speed");
        Dont_Destroy state = Play.State;
        Assert.Equal((1, 1500, 45), (state.car1_now_speed_modul, state.money, state.car1_max_speed));
        Assert.Equal("500", Play.Text("Text_Cost"));
        Assert.Contains("45", Play.Text("Text_Info_Car"));
        Play.Do("send Canvas_Garage Buy_Modul1_Car1_Speed", "send Canvas_Garage Buy_Modul1_Car1_Speed");
        Assert.Equal((3, 0, 65), (state.car1_now_speed_modul, state.money, state.car1_max_speed));
        Assert.Equal("max", Play.Text("Car1_Speed_Buy"));
        Assert.Equal("3/3", Play.Text("Car1_Speed_Level"));
        Assert.False(Play.Active("Panel_Info_Car"));

        // With 0 coins, no level changes: speed is at max and the other upgrades are unaffordable.
        // The failed presses spawn the no-money sound.
        Play.Do("send Canvas_Garage Buy_Modul1_Car1_Speed", "send Canvas_Garage Buy_Modul1_Car1_Torque", "send Canvas_Garage Buy_Modul1_Car1_Handling");
        Assert.Equal((0, 0, 3), (state.car1_now_engine_power_modul, state.car1_now_extremum_value_modul, state.car1_now_speed_modul));
        Assert.Contains(Engine.AllObjects, o => o.name == "Sound_No_Money(Clone)");
    }

    [Fact]
    public void Paint_costs_25_previews_on_hover_and_restores_the_bought_paint()
    {
        // Hovering paint 2 only previews it, and leaving puts paint 0 back. Paint 4 costs 25 of
        // the 30 coins. Neither the repeated paint 4 nor paint 1 takes any of the 5 left, and the
        // bought paint 4 returns after a preview.
        Garage(30);
        Play.Do("send Canvas_Garage Car1_Color_2_Enter");
        Assert.Equal("car1_paint2", Paint(1));
        Assert.Equal("25", Play.Text("Text_Cost"));
        Play.Do("send Canvas_Garage Car1_Color_Exit");
        Assert.Equal("car1_paint0", Paint(1));
        Play.Do("send Canvas_Garage Car1_Color_4", "send Canvas_Garage Car1_Color_4", "send Canvas_Garage Car1_Color_1");
        Assert.Equal((4, 5), (Play.State.car1_paint_color, Play.State.money));
        Play.Do("send Canvas_Garage Car1_Color_1_Enter", "send Canvas_Garage Car1_Color_Exit");
        Assert.Equal("car1_paint4", Paint(1));
    }

    [Fact]
    public void Stats_panels_screenshot_mode_and_back_to_level_choice()
    {
        Garage(0);
        Play.Do("send Canvas_Garage Enter_Car2_For_Info");
        Assert.Contains("45 km/h", Play.Text("Text_Info_Car"));
        Play.Do("send Canvas_Garage Exit_Cars_For_Info", "send Canvas_Garage Enter_ScreenShoot");
        Assert.False(Play.Active("Panel_Info_Car"));
        Assert.False(Play.Active("Garage_Buttons"));
        Play.Do("send Canvas_Garage Exit_ScreenShoot", "send Canvas_Garage Button_Back_Chouse_Level");
        Assert.True(Play.Active("Garage_Buttons"));
        Assert.False(Play.Active("Canvas_Garage"));
        Assert.True(Play.Active("Canvas_Id_Net"));
        Assert.True(Play.Active("Camera_Chouse_Level"));
    }

    [Fact]
    public void Profile_screenshot_logs_in_renders_a_jpg_and_posts_it()
    {
        // Logged in, the upload reaches Idnet's picture URL, which answers success only for the
        // current session token with a picture file. The camera is then back on the screen, and
        // the blocking canvas is hidden.
        Garage(0);
        string printed = Play.Do("send Canvas_Garage PostScreenshot", "wait 0.1");
        Assert.Contains("User logged in: Nickname Gus", printed);
        Assert.Contains("Posted Profile picture successfully", printed);
        Assert.Null(Camera.main.targetTexture);
        Assert.False(Play.Active("Canvas_Blockraycast"));
    }

    [Fact]
    public void Profile_screenshot_without_a_login_posts_nothing()
    {
        // With no nickname the login fails, so no post is begun, yet the blocking canvas still
        // ends hidden.
        Play.Start();
        Play.Do("send Canvas_Chouse_Level Button_Garage");
        string printed = Play.Do("send Canvas_Garage PostScreenshot", "wait 0.1");
        Assert.DoesNotContain("Posted", printed);
        Assert.DoesNotContain("Posting", printed);
        Assert.False(Play.Active("Canvas_Blockraycast"));
    }
}
