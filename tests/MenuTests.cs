/*
 * Menu-scene tests for the start screen, account, level choice, settings, saves and achievements.
 * Each starts the game through Play, optionally with a nickname and a prepare callback that seeds
 * PlayerPrefs or Idnet before launch. It then sends button events and waits in game time. Results
 * are read from UI texts, tints and active objects, the single Dont_Destroy state, PlayerPrefs,
 * Idnet's in-memory tables and SteamUserStats.Stored.
 */
using System.Linq;
using Steamworks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// Tint of a chosen button, the same one Panel_Chouse_Car gives the current car.
    /// </summary>
    static readonly Color highlight = new Color32(255, 185, 0, 255);
    /// <summary>
    /// Tint of the chosen level page and car tab.
    /// </summary>
    static readonly Color yellow = new Color32(255, 206, 0, 255);

    [Fact]
    public void Launch_loads_the_offline_save_and_turns_upgrade_levels_into_stats()
    {
        // Saved upgrade levels become stats at launch. Speed level 2 gives car1_max_speed 55,
        // between the garage tests' 45 at level 1 and 65 at level 3. Torque 3 gives car 2 engine
        // power 1100, and handling 1 gives car 4 an extremum of 0.65. The first levels of cars 1
        // and 2 are open with none saved, and achievement 1_1 is stored at launch.
        Play.Start(prepare: () =>
        {
            PlayerPrefs.SetInt("Save_Money", 750);
            PlayerPrefs.SetInt("Save_car1_modul_speed", 2);
            PlayerPrefs.SetInt("Save_car2_modul_torque", 3);
            PlayerPrefs.SetInt("Save_car4_modul_Handling", 1);
        });
        Play.Do("wait 0.1");
        Dont_Destroy state = Play.State;
        Assert.Equal(750, state.money);
        Assert.Equal(1, state.levels_open_car1);
        Assert.Equal(1, state.levels_open_car2);
        Assert.Equal(55, state.car1_max_speed);
        Assert.Equal(20, state.car1_max_backspeed);
        Assert.Equal(1100, state.car2_max_engine_power);
        Assert.Equal(0.65f, state.car4_extremum_value);
        Assert.Contains("NEW_ACHIEVEMENT_1_1", SteamUserStats.Stored);
    }

    [Fact]
    public void A_reloaded_menu_keeps_the_one_surviving_game_state()
    {
        // After a level and a fresh load of Garage, only one Dont_destroy object exists. It is the
        // first instance, and its changed money reaches the coin label.
        Play.Start();
        Dont_Destroy first = Play.State;
        first.money = 321;
        Play.Do("send Canvas_Chouse_Level button_Level1_Car1", "wait 0.2");
        Engine.LoadScene("Garage");
        Play.Do("wait 0.2");
        Assert.Single(Engine.AllObjects, o => o.name == "Dont_destroy");
        Assert.Same(first, Play.State);
        Assert.Equal("321", Play.Text("Text_Coins"));
    }

    [Fact]
    public void Start_screen_shows_the_online_save_when_logged_in_and_the_offline_one_when_not()
    {
        // Offline, a second in, the AudioSource on Dont_destroy is near 0.5 and the saved coins
        // and stars show. Online, values posted by Online_Save and then zeroed locally come back
        // after the 2 s wait, so speed level 2 again gives 55.
        Play.Start(prepare: () => PlayerPrefs.SetInt("Save_Money", 15));
        Play.Do("wait 1");
        Assert.InRange(Play.Get<AudioSource>("Dont_destroy").volume, 0.49f, 0.52f);
        Assert.Equal("Coins: 15", Play.Text("Text_Offline_Coins"));
        Assert.Equal("Game stars: 0/72", Play.Text("Text_Offline_Stars"));

        Play.Start("Ann");
        Play.Do("send Canvas_Id_Net Image_Online_Save");
        Play.State.money = 40;
        Play.State.level3_stars_car2 = 2;
        Play.State.car1_now_speed_modul = 2;
        Play.State.Online_Save();
        Play.State.money = Play.State.car1_now_speed_modul = 0;
        Play.Do("wait 2");
        Assert.Equal(55, Play.State.car1_max_speed);
        Assert.Equal("Hello Ann", Play.Text("Text_Nick_Name"));
        Assert.Equal("Coins: 40", Play.Text("Text_Online_Coins"));
        Assert.Equal("Game stars: 2/72", Play.Text("Text_Online_Stars"));
        Assert.Equal(Idnet.GameMode.OnlineSave, Idnet.I.CurrentMode);
    }

    [Fact]
    public void Start_screen_swaps_in_the_blacklist_canvas_on_a_blacklisted_site_only()
    {
        // The flag goes in prepare, before the protection check reads it. On a blacklisted site
        // the blacklist canvas replaces the start, level-choice and garage canvases.
        Play.Start();
        Play.Do("wait 1");
        Assert.False(Play.Active("Canvas_Blacklist"));
        Play.Start(prepare: () => Idnet.SiteBlacklisted = true);
        Play.Do("wait 1");
        Assert.True(Play.Active("Canvas_Blacklist"));
        Assert.False(Play.Active("Canvas_Start_Game"));
        Assert.False(Play.Active("Canvas_Chouse_Level"));
        Assert.False(Play.Active("Canvas_Garage"));
    }

    [Fact]
    public void Start_screen_logo_scales_on_hover_and_links_out()
    {
        // Hover scales the logo to (1.15, 1.45, 1), and exit restores one. The logo click prints
        // Idnet's log line, and the game link prints a window.open call.
        Play.Start();
        Play.Do("send Canvas_Start_Game Image_Button_Logo_Play_Enter");
        Assert.Equal(new Vector3(1.15f, 1.45f, 1), Engine.FindAny("Image_Logo_Play").transform.localScale);
        string printed = Play.Do("send Canvas_Start_Game Image_Button_Logo_Play_Exit", "send Canvas_Start_Game Image_Button_Logo__Click", "send Canvas_Start_Game click_my_url_game");
        Assert.Equal(Vector3.one, Engine.FindAny("Image_Logo_Play").transform.localScale);
        Assert.Contains("logo clicked", printed);
        Assert.Contains("window.open", printed);
    }

    [Fact]
    public void Account_panel_logs_in_shows_the_nickname_and_logs_out()
    {
        // Before login the label reads Online save and the exit button is hidden. The first
        // Image_Online_Save logs in, and Update_info shows the nickname. A second press, now
        // logged in, shows Panel_Cover. Read_Leaderboard_all_stars leaves one entry in the All
        // stars table, from 1001 to 2000. exit_account logs out and restores the label.
        Play.Start("Bob");
        Assert.Equal("Online save", Play.Text("Text_Online_Or_Nickname"));
        Assert.False(Play.Active("Button_Exit_Account"));
        Play.Do("send Canvas_Id_Net Image_Online_Save", "send Canvas_Id_Net Update_info");
        Assert.Equal("Bob", Play.Text("Text_Online_Or_Nickname"));
        Assert.True(Play.Active("Button_Exit_Account"));
        Play.Do("send Canvas_Id_Net Image_Online_Save");
        Assert.True(Play.Active("Panel_Cover"));
        Play.Do("send Canvas_Id_Net Read_Leaderboard_all_stars");
        Assert.InRange(Idnet.I.Scores("All stars").Single().Value, 1001, 2000);
        Play.Do("send Canvas_Id_Net exit_account");
        Assert.False(Idnet.User.LoggedIn());
        Assert.Equal("Online save", Play.Text("Text_Online_Or_Nickname"));
        Assert.False(Play.Active("Button_Exit_Account"));
    }

    [Fact]
    public void Login_without_a_nickname_is_refused_and_nothing_changes()
    {
        // Without a nickname, Idnet's login reports failure and the label stays unchanged. The
        // offline choice and the id.net hover still show the cover and scale the image.
        Play.Start();
        string printed = Play.Do("send Canvas_Id_Net Image_Online_Save", "send Canvas_Id_Net Update_info");
        Assert.Contains("login failed", printed);
        Assert.False(Idnet.User.LoggedIn());
        Assert.Equal("Online save", Play.Text("Text_Online_Or_Nickname"));
        Play.Do("send Canvas_Id_Net Image_Offline_Save", "send Canvas_Id_Net Image_ID_NET_Pointer_Enter");
        Assert.True(Play.Active("Panel_Cover"));
        Assert.Equal(new Vector3(1.2f, 0.53f, 1.2f), Engine.FindAny("Image_Id_Net").transform.localScale);
    }

    [Fact]
    public void Level_choice_opens_unlocked_levels_through_the_preloader()
    {
        // Levels_open_car1 at 3 opens car 1's levels 1 to 3, while car 2's level 2 stays locked.
        // Pressing a locked level stays in Garage. Level 3 goes through Preloader to LVL3 with
        // now_car 1 and level_chouse 3.
        Play.Start(prepare: () => PlayerPrefs.SetInt("Levels_open_car1", 3));
        Assert.False(Play.Active("Lock_Car1_Level3"));
        Assert.True(Play.Active("Lock_Car1_Level4"));
        Assert.True(Play.Active("Lock_Car2_Level2"));
        Play.Do("send Canvas_Chouse_Level button_Level4_Car1", "send Canvas_Chouse_Level button_Level2_Car2", "wait 0.1");
        Assert.Equal("Garage", Application.loadedLevelName);
        string printed = Play.Do("send Canvas_Chouse_Level button_Level3_Car1", "wait 0.1");
        Assert.Contains("[scene] Preloader", printed);
        Assert.Equal("LVL3", Application.loadedLevelName);
        Assert.Equal(1, Play.State.now_car);
        Assert.Equal(3, Play.State.level_chouse);
    }

    [Fact]
    public void Level_pages_are_highlighted_and_the_last_one_is_remembered()
    {
        // Page 1 starts yellow, and page 2 takes the yellow and its panel. The developer info
        // hides Developer_Off2 while shown and leaves Off3 shown after. The chosen page survives a
        // level and a reload of Garage.
        Play.Start();
        Assert.Equal(yellow, Play.Get<Image>("Button_Page1").color);
        Play.Do("send Canvas_Chouse_Level Button_Chouse_Panel_Level2");
        Assert.True(Play.Active("Panel_Levels_Car2"));
        Assert.False(Play.Active("Panel_Levels_Car1"));
        Assert.Equal(yellow, Play.Get<Image>("Button_Car2").color);
        Assert.Equal(Color.white, Play.Get<Image>("Button_Page1").color);
        Play.Do("send Canvas_Chouse_Level Enter_Developer");
        Assert.True(Play.Active("Panel_Info_Developer"));
        Assert.False(Play.Active("Developer_Off2"));
        Play.Do("send Canvas_Chouse_Level Exit_Developer");
        Assert.True(Play.Active("Developer_Off3"));
        Assert.False(Play.Active("Developer_Off2"));

        Play.Do("send Canvas_Chouse_Level button_Level1_Car1", "wait 0.1");
        Engine.LoadScene("Garage");
        Play.Do("wait 0.1");
        Assert.True(Play.Active("Panel_Levels_Car2"));
    }

    [Fact]
    public void Level_choice_switches_to_the_garage_and_the_settings_and_exits()
    {
        // Button_Settings toggles the settings panel against the level view, and Garage and Back
        // swap canvases and cameras. Only Exit requests quitting.
        Play.Start();
        Play.Do("send Canvas_Chouse_Level Button_Settings");
        Assert.True(Play.Active("Panel_Settings"));
        Assert.False(Play.Active("Level_Choice_View"));
        Play.Do("send Canvas_Chouse_Level Button_Settings");
        Assert.False(Play.Active("Panel_Settings"));
        Play.Do("send Canvas_Chouse_Level Button_Garage");
        Assert.True(Play.Active("Canvas_Garage"));
        Assert.True(Play.Active("Camera_Garage"));
        Assert.False(Play.Active("Canvas_Chouse_Level"));
        Play.Do("send Canvas_Garage Button_Back_Chouse_Level");
        Assert.True(Play.Active("Canvas_Chouse_Level"));
        Assert.False(Engine.QuitRequested);
        Play.Do("send Canvas_Chouse_Level Exit");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void Earned_stars_are_lit_per_level_and_car_and_totalled()
    {
        // Each saved star count lights that many star images white for its level and car. The
        // total 3 + 1 + 2 = 6 shows on both labels and in all_count_stars.
        Play.Start(prepare: () =>
        {
            PlayerPrefs.SetInt("Save_level1_stars_car1", 3);
            PlayerPrefs.SetInt("Save_level5_stars_car1", 1);
            PlayerPrefs.SetInt("Save_level12_stars_car2", 2);
        });
        Assert.Equal(Color.white, Play.Get<Image>("Star3_Level1_Car1").color);
        Assert.Equal(Color.white, Play.Get<Image>("Star1_Level5_Car1").color);
        Assert.NotEqual(Color.white, Play.Get<Image>("Star2_Level5_Car1").color);
        Assert.Equal(Color.white, Play.Get<Image>("Star2_Level12_Car2").color);
        Assert.NotEqual(Color.white, Play.Get<Image>("Star3_Level12_Car2").color);
        Assert.NotEqual(Color.white, Play.Get<Image>("Star1_Level2_Car1").color);
        Assert.Equal("6", Play.Text("Text_Exp"));
        Assert.Equal("6", Play.Text("Text_Exp_Garage"));
        Assert.Equal(6, Play.State.all_count_stars);
    }

    [Fact]
    public void Settings_set_quality_effects_sound_and_fullscreen_and_highlight_the_choice()
    {
        // Low sets quality 0, turns Bloom off on both cameras, tints only Low and stores
        // achievement 1_7. High turns the effects back on. The first Sound press mutes the game
        // (volume 0, button white), and FullScreen is highlighted. Normal and a second Sound press
        // restore volume 1 and both highlights.
        Play.Start();
        Play.Do("send Canvas_Chouse_Level Button_Settings", "send Canvas_Chouse_Level Low", "wait 0.1");
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Assert.False(Play.Get<UnityStandardAssets.ImageEffects.Bloom>("Camera_Chouse_Level").enabled);
        Assert.False(Play.Get<UnityStandardAssets.ImageEffects.Bloom>("Camera_Garage").enabled);
        Assert.Equal(highlight, Play.Get<Image>("Button_Low").color);
        Assert.Equal(Color.white, Play.Get<Image>("Button_High").color);
        Assert.Contains("NEW_ACHIEVEMENT_1_7", SteamUserStats.Stored);

        Play.Do("send Canvas_Chouse_Level High", "send Canvas_Chouse_Level Sound", "send Canvas_Chouse_Level FullScreen", "wait 0.1");
        Assert.True(Play.Get<UnityStandardAssets.ImageEffects.Bloom>("Camera_Chouse_Level").enabled);
        Assert.True(Play.Get<UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration>("Camera_Garage").enabled);
        Assert.Equal(highlight, Play.Get<Image>("Button_High").color);
        Assert.Equal(Color.white, Play.Get<Image>("Button_Low").color);
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal(Color.white, Play.Get<Image>("Button_Sound").color);
        Assert.True(Screen.fullScreen);
        Assert.Equal(highlight, Play.Get<Image>("Button_Fullscreen").color);

        Play.Do("send Canvas_Chouse_Level Normal", "send Canvas_Chouse_Level Sound", "wait 0.1");
        Assert.Equal(1f, AudioListener.volume);
        Assert.Equal(highlight, Play.Get<Image>("Button_Normal").color);
        Assert.Equal(highlight, Play.Get<Image>("Button_Sound").color);
    }

    [Fact]
    public void Offline_save_round_trips_through_player_prefs()
    {
        // With save_type as started, Button_Save keeps the values in PlayerPrefs, and
        // Load_Data_Offline reads every zeroed field back.
        Play.Start();
        Dont_Destroy state = Play.State;
        state.money = 99; state.levels_open_car1 = 5; state._bool_car3 = 1; state.car2_paint_color = 4;
        state.level7_stars_car2 = 3; state.car4_now_engine_power_modul = 2; state.count_lost_goods = 6;
        Play.Do("send Canvas_Chouse_Level Button_Save");
        state.money = 0; state.levels_open_car1 = 0; state._bool_car3 = 0; state.car2_paint_color = 0;
        state.level7_stars_car2 = 0; state.car4_now_engine_power_modul = 0; state.count_lost_goods = 0;
        state.Load_Data_Offline();
        Assert.Equal(new[] { 99, 5, 1, 4, 3, 2, 6 }, new[] { state.money, state.levels_open_car1, state._bool_car3,
            state.car2_paint_color, state.level7_stars_car2, state.car4_now_engine_power_modul, state.count_lost_goods });
    }

    [Fact]
    public void Online_save_logs_in_when_needed_and_round_trips_through_id_net()
    {
        // With save_type 1, Button_Save logs in first and posts online. Load_Data_Online restores
        // the zeroed fields, and Save_Money in PlayerPrefs reads 77 as well.
        Play.Start("Cy");
        Dont_Destroy state = Play.State;
        state.save_type = 1;
        state.money = 77; state.levels_open_car2 = 4; state._bool_car4 = 1; state.car3_now_speed_modul = 2;
        state.level2_stars_car1 = 1; state.count_lost_goods = 3;
        string printed = Play.Do("send Canvas_Chouse_Level Button_Save");
        Assert.True(Idnet.User.LoggedIn());
        Assert.Contains("Data posted succesfully", printed);
        state.money = 0; state.levels_open_car2 = 0; state._bool_car4 = 0; state.car3_now_speed_modul = 0;
        state.level2_stars_car1 = 0; state.count_lost_goods = 0;
        state.Load_Data_Online();
        Assert.Equal(new[] { 77, 4, 1, 2, 1, 3 }, new[] { state.money, state.levels_open_car2, state._bool_car4,
            state.car3_now_speed_modul, state.level2_stars_car1, state.count_lost_goods });
        Assert.Equal(77, PlayerPrefs.GetInt("Save_Money"));
    }

    [Fact]
    public void Online_load_with_nothing_stored_keeps_the_current_values()
    {
        // Nothing is stored for this user, so Idnet's Get returns an error. The game logs that
        // there is probably no data, and money keeps the 12 set after login.
        Play.Start("Dee");
        Play.Do("send Canvas_Id_Net Image_Online_Save");
        Play.State.money = 12;
        string printed = Play.Do("wait 1");
        Assert.Contains("Probably no data on server", printed);
        Assert.Equal(12, Play.State.money);
    }

    [Fact]
    public void Scores_and_achievements_go_to_id_net()
    {
        // Submit posts the star total, 3 here, to the highscores table and nothing to LEADERBOARD.
        // Opening highscores and a garage screenshot unlock the two achievements, which the
        // achievements button only lists.
        Play.Start("Eve", () => PlayerPrefs.SetInt("Save_level1_stars_car1", 3));
        Play.Do("send Canvas_Chouse_Level Button_Submit_Score");
        Assert.Equal(3, Idnet.I.Scores("highscores").Single().Value);
        Assert.Empty(Idnet.I.Scores("LEADERBOARD"));
        string printed = Play.Do("send Canvas_Chouse_Level Button_Highscore",
            "send Canvas_Chouse_Level Button_Achievement", "send Canvas_Chouse_Level Button_Garage", "send Canvas_Garage Click_ScreenShoot");
        Assert.Equal(new[] { "Photos Of The Garage", "Table Of Records" }, Idnet.I.Unlocked().OrderBy(a => a));
        Assert.Contains("achievements: ", printed);
        Assert.False(Play.Active("Canvas_Blockraycast"));
    }

    [Fact]
    public void Star_and_upgrade_achievements_follow_their_thresholds()
    {
        // Count_All_Scores is called directly. Car 1 at 35 stars (level 1 at 2, eleven levels at
        // 3) withholds 1_4, and 36 grants it. Car 2 also at 36 grants 1_5. All upgrades at 3 on
        // cars 1 and 2 grant 1_0.
        Play.Start();
        Dont_Destroy state = Play.State;
        for (int level = 1; level <= 12; level++) Kit_Set(state, "level" + level + "_stars_car1", 3);
        state.level1_stars_car1 = 2;
        state.Count_All_Scores();
        Assert.DoesNotContain("NEW_ACHIEVEMENT_1_4", SteamUserStats.Stored);
        state.level1_stars_car1 = 3;
        state.Count_All_Scores();
        Assert.Contains("NEW_ACHIEVEMENT_1_4", SteamUserStats.Stored);
        Assert.DoesNotContain("NEW_ACHIEVEMENT_1_5", SteamUserStats.Stored);
        for (int level = 1; level <= 12; level++) Kit_Set(state, "level" + level + "_stars_car2", 3);
        state.Count_All_Scores();
        Assert.Contains("NEW_ACHIEVEMENT_1_5", SteamUserStats.Stored);
        Assert.DoesNotContain("NEW_ACHIEVEMENT_1_0", SteamUserStats.Stored);
        state.car1_now_speed_modul = state.car1_now_engine_power_modul = state.car1_now_extremum_value_modul = 3;
        state.car2_now_speed_modul = state.car2_now_engine_power_modul = state.car2_now_extremum_value_modul = 3;
        state.Count_All_Scores();
        Assert.Contains("NEW_ACHIEVEMENT_1_0", SteamUserStats.Stored);
    }

    /// <summary>
    /// GetField sees only public fields, so a misspelled field name throws NullReferenceException.
    /// </summary>
    static void Kit_Set(object target, string field, int value) { target.GetType().GetField(field).SetValue(target, value); }
}
