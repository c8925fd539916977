/*
 * Holds one player's saved progress as a flat set of public int fields, with no methods beyond a
 * constructor that copies each argument into its field. Only cars 1 and 2 have an open-levels
 * count and twelve per-level star fields. Cars 2 to 4 each have an ownership field, and all four
 * cars have three upgrade values and a paint value. Because every value is an int and the
 * constructor takes all of them by position, building an instance depends entirely on argument
 * order. The compiler cannot catch two swapped arguments.
 */
using UnityEngine;
using UnityEngine.UI;
using Newtonsoft.Json;

/// <summary>
/// Internal, so only code in the same assembly can construct it. It has no parameterless
/// constructor, so every instance is built by passing all 52 values.
/// </summary>
internal class UserProgressExampleData
{
    /// <summary>
    /// Money is stored as int, so any value the caller passes, including a negative one, is kept as
    /// is.
    /// </summary>
    public int Online_money;
    /// <summary>
    /// Open-level counts exist only for cars 1 and 2, which matches the two star blocks below. Cars
    /// 3 and 4 have no level progress fields.
    /// </summary>
    public int Online_levels_open_car1;
    public int Online_levels_open_car2;
    /// <summary>
    /// Car 1 has no ownership field, only cars 2 to 4 do. These are ints rather than bools, so the
    /// stored value is whatever the caller supplied.
    /// </summary>
    public int Online_bool_car2;
    public int Online_bool_car3;
    public int Online_bool_car4;
    /// <summary>
    /// Each car has the same trio of upgrade values followed by a paint value. The four blocks
    /// differ only in the car number in their names.
    /// </summary>
    public int Online_car1_now_speed_modul;
    public int Online_car1_engine_power_modul;
    public int Online_car1_now_extremum_value_modul;

    /// <summary>
    /// Paint is kept as an int rather than a color, so the meaning of each number lives with
    /// whatever code reads it.
    /// </summary>
    public int Online_car1_paint_color;
    
    public int Online_car2_now_speed_modul;
    public int Online_car2_engine_power_modul;
    public int Online_car2_now_extremum_value_modul;

    public int Online_car2_paint_color;
    
    public int Online_car3_now_speed_modul;
    public int Online_car3_engine_power_modul;
    public int Online_car3_now_extremum_value_modul;

    public int Online_car3_paint_color;
    
    public int Online_car4_now_speed_modul;
    public int Online_car4_engine_power_modul;
    public int Online_car4_now_extremum_value_modul;

    public int Online_car4_paint_color;
    
    /// <summary>
    /// Twelve separate fields rather than an array, so adding a level means adding a field, a
    /// constructor parameter and an assignment.
    /// </summary>
    public int Online_level1_stars_car1;
    public int Online_level2_stars_car1;
    public int Online_level3_stars_car1;
    public int Online_level4_stars_car1;
    public int Online_level5_stars_car1;
    public int Online_level6_stars_car1;
    public int Online_level7_stars_car1;
    public int Online_level8_stars_car1;
    public int Online_level9_stars_car1;
    public int Online_level10_stars_car1;
    public int Online_level11_stars_car1;
    public int Online_level12_stars_car1;
    
    /// <summary>
    /// Same twelve levels as car 1, kept in a parallel set of fields.
    /// </summary>
    public int Online_level1_stars_car2;
    public int Online_level2_stars_car2;
    public int Online_level3_stars_car2;
    public int Online_level4_stars_car2;
    public int Online_level5_stars_car2;
    public int Online_level6_stars_car2;
    public int Online_level7_stars_car2;
    public int Online_level8_stars_car2;
    public int Online_level9_stars_car2;
    public int Online_level10_stars_car2;
    public int Online_level11_stars_car2;
    public int Online_level12_stars_car2;

    /// <summary>
    /// The only field not tied to a car or level. It is set once by the constructor like the rest.
    /// </summary>
    public int Online_count_lost_goods;
    
    /// <summary>
    /// The parameters follow the field order exactly: money, open levels, ownership, four car
    /// blocks, car 1 stars, car 2 stars, lost goods. No value is checked or clamped.
    /// </summary>
    public UserProgressExampleData(int onl_Money, int onl_levels_open_car1, int onl_levels_open_car2, 
        int onl_bool_car2, int onl_bool_car3, int onl_bool_car4, 
        
        int onl_car1_now_speed_modul, int onl_car1_engine_power_modul, int onl_car1_now_extremum_value_modul,int onl_car1_paint_color, 
        int onl_car2_now_speed_modul, int onl_car2_engine_power_modul, int onl_car2_now_extremum_value_modul,int onl_car2_paint_color, 
        int onl_car3_now_speed_modul, int onl_car3_engine_power_modul, int onl_car3_now_extremum_value_modul,int onl_car3_paint_color, 
        int onl_car4_now_speed_modul, int onl_car4_engine_power_modul, int onl_car4_now_extremum_value_modul,int onl_car4_paint_color, 
            
        int onl_level1_stars_car1, int onl_level2_stars_car1,int onl_level3_stars_car1,
        int onl_level4_stars_car1, int onl_level5_stars_car1, int onl_level6_stars_car1, 
        int onl_level7_stars_car1, int onl_level8_stars_car1, int onl_level9_stars_car1, 
        int onl_level10_stars_car1, int onl_level11_stars_car1, int onl_level12_stars_car1,
            
        int onl_level1_stars_car2, int onl_level2_stars_car2, int onl_level3_stars_car2, 
        int onl_level4_stars_car2, int onl_level5_stars_car2, int onl_level6_stars_car2, 
        int onl_level7_stars_car2, int onl_level8_stars_car2, int onl_level9_stars_car2, 
        int onl_level10_stars_car2, int onl_level11_stars_car2,int onl_level12_stars_car2,
            
        int onl_count_lost_goods)
    {
        // Plain one-to-one copies. Any field left out here would silently keep its default of 0.
        Online_money = onl_Money;

        Online_levels_open_car1 = onl_levels_open_car1;
        Online_levels_open_car2 = onl_levels_open_car2;

        Online_bool_car2 = onl_bool_car2;
        Online_bool_car3 = onl_bool_car3;
        Online_bool_car4 = onl_bool_car4;

        Online_car1_now_speed_modul = onl_car1_now_speed_modul;
        Online_car1_engine_power_modul = onl_car1_engine_power_modul;
        Online_car1_now_extremum_value_modul = onl_car1_now_extremum_value_modul;

        Online_car1_paint_color = onl_car1_paint_color;
        
        Online_car2_now_speed_modul = onl_car2_now_speed_modul;
        Online_car2_engine_power_modul = onl_car2_engine_power_modul;
        Online_car2_now_extremum_value_modul = onl_car2_now_extremum_value_modul;

        Online_car2_paint_color = onl_car2_paint_color;
        
        Online_car3_now_speed_modul = onl_car3_now_speed_modul;
        Online_car3_engine_power_modul = onl_car3_engine_power_modul;
        Online_car3_now_extremum_value_modul = onl_car3_now_extremum_value_modul;

        Online_car3_paint_color = onl_car3_paint_color;
        
        Online_car4_now_speed_modul = onl_car4_now_speed_modul;
        Online_car4_engine_power_modul = onl_car4_engine_power_modul;
        Online_car4_now_extremum_value_modul = onl_car4_now_extremum_value_modul;

        Online_car4_paint_color = onl_car4_paint_color;
        
        Online_level1_stars_car1 = onl_level1_stars_car1;
        Online_level2_stars_car1 = onl_level2_stars_car1;
        Online_level3_stars_car1 = onl_level3_stars_car1;
        Online_level4_stars_car1 = onl_level4_stars_car1;
        Online_level5_stars_car1 = onl_level5_stars_car1;
        Online_level6_stars_car1 = onl_level6_stars_car1;
        Online_level7_stars_car1 = onl_level7_stars_car1;
        Online_level8_stars_car1 = onl_level8_stars_car1;
        Online_level9_stars_car1 = onl_level9_stars_car1;
        Online_level10_stars_car1 = onl_level10_stars_car1;
        Online_level11_stars_car1 = onl_level11_stars_car1;
        Online_level12_stars_car1 = onl_level12_stars_car1;
        
        Online_level1_stars_car2 = onl_level1_stars_car2; 
        Online_level2_stars_car2 = onl_level2_stars_car2; 
        Online_level3_stars_car2 = onl_level3_stars_car2; 
        Online_level4_stars_car2 = onl_level4_stars_car2; 
        Online_level5_stars_car2 = onl_level5_stars_car2; 
        Online_level6_stars_car2 = onl_level6_stars_car2; 
        Online_level7_stars_car2 = onl_level7_stars_car2; 
        Online_level8_stars_car2 = onl_level8_stars_car2; 
        Online_level9_stars_car2 = onl_level9_stars_car2; 
        Online_level10_stars_car2 = onl_level10_stars_car2;
        Online_level11_stars_car2 = onl_level11_stars_car2;
        Online_level12_stars_car2 = onl_level12_stars_car2;

        Online_count_lost_goods = onl_count_lost_goods;

    }
}
