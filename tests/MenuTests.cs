using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void Launch_loads_the_offline_save_and_turns_upgrade_levels_into_stats()
    {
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
        Assert.Contains("NEW_ACHIEVEMENT_1_1", Steamworks.SteamUserStats.Stored);
    }
}
