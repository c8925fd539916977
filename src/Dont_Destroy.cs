/*
 * Keeps one game-state object alive across scene loads. It holds money, unlocked levels, each
 * car's upgrade levels and paint, and star counts for two sets of twelve levels. Awake keeps the
 * object across scene changes and, when save_type is 0, reads the state from PlayerPrefs; Start
 * then turns each car's upgrade levels into speed, power and grip numbers through Convert_Data.
 * Offline_Save and Online_Save write the same state back to PlayerPrefs or to the Idnet
 * UserProgress record, and Load_Data_Online restores it asynchronously. Count_All_Scores sums
 * stars and sets Steam achievements, and the music methods fade the shared AudioSource with
 * coroutines that restart themselves.
 */
using UnityEngine;
using System.Collections;
using Newtonsoft.Json;
using System.Collections.Generic;
using ExtraStrings;
using Steamworks;
using UnityEngine.UI;


public class Dont_Destroy : MonoBehaviour {
	/// <summary>
	/// Only 0 makes Awake call Load_Data_Offline; any other value skips loading in Awake, so the
	/// fields keep whatever values they already had.
	/// </summary>
	public int 		save_type; // 0 - local; 1 - network

	public int		start_game; // запуск игры

	public int		money; // деньги

	public int		speed_max;
	public int		speed_back_max;

	/// <summary>
	/// After Load_Data_Offline, a stored 0 has been raised to 1, so at least one level reads as
	/// open for each car.
	/// </summary>
	public int		levels_open_car1; // открытых уровней первой машины
	public int		levels_open_car2;

	public int		level_chouse;

	/// <summary>
	/// Stored as ints rather than bools: _bool_car2 to _bool_car4 go to the Save_buy_carN keys, and
	/// _bool_car1 and _bool_car2 also go to the Save_bool_carN keys.
	/// </summary>
	public int		_bool_car1;
	public int		_bool_car2;
	public int		_bool_car3;
	public int		_bool_car4;

	public int		now_car;

	public int 		now_number_panel_levels;

	// ТАЧКА1
		public int 		car1_now_speed_modul;
		/// <summary>
		/// car1_max_speed, car1_max_backspeed, car1_max_engine_power and car1_extremum_value are
		/// derived, because Convert_Data overwrites them from the three _modul levels, so values
		/// set in the Inspector are replaced on the next call.
		/// </summary>
		public int 		car1_max_speed;
		public int 		car1_max_backspeed;

		/// <summary>
		/// Engine upgrade level, expected 0 to 3; it is saved under Save_car1_modul_torque and
		/// mapped to 300, 350, 400 or 450 by Convert_Data.
		/// </summary>
		public int		car1_now_engine_power_modul;
		public int		car1_max_engine_power;

		/// <summary>
		/// Handling upgrade level 0 to 3, which Convert_Data maps to car1_extremum_value of 0.25,
		/// 0.45, 0.65 or 1.
		/// </summary>
		public int 		car1_now_extremum_value_modul;
		public float	car1_extremum_value;

		/// <summary>
		/// Saved and restored as a plain int; nothing in this class interprets it.
		/// </summary>
		public int 		car1_paint_color;

	// ТАЧКА2
		public int  	car2_now_speed_modul;
		public int 		car2_max_speed;
		public int 		car2_max_backspeed;

		public int		car2_now_engine_power_modul;
		public int	 	car2_max_engine_power;

		public int 		car2_now_extremum_value_modul;
		public float	car2_extremum_value;

		public int 		car2_paint_color;

	// ТАЧКА3
		public int  	car3_now_speed_modul;
		public int 		car3_max_speed;
		public int 		car3_max_backspeed;

		public int		car3_now_engine_power_modul;
		public int	 	car3_max_engine_power;

		public int 		car3_now_extremum_value_modul;
		public float	car3_extremum_value;

		public int 		car3_paint_color;

	// ТАЧКА4
		public int  	car4_now_speed_modul;
		public int 		car4_max_speed;
		public int 		car4_max_backspeed;

		public int		car4_now_engine_power_modul;
		public int	 	car4_max_engine_power;

		public int 		car4_now_extremum_value_modul;
		public float	car4_extremum_value;

		public int 		car4_paint_color;

	// Звезды по уровням, 2 таблицы
		public int		level1_stars_car1;
		/// <summary>
		/// Each of the 24 star fields is persisted under its own key, and all of them are added up
		/// by Count_All_Scores.
		/// </summary>
		public int		level2_stars_car1;
		public int		level3_stars_car1;
		public int		level4_stars_car1;
		public int		level5_stars_car1;
		public int		level6_stars_car1;
		public int		level7_stars_car1;
		public int		level8_stars_car1;
		public int		level9_stars_car1;
		public int		level10_stars_car1;
		public int		level11_stars_car1;
		public int		level12_stars_car1;

		public int		level1_stars_car2;
		public int		level2_stars_car2;
		public int		level3_stars_car2;
		public int		level4_stars_car2;
		public int		level5_stars_car2;
		public int		level6_stars_car2;
		public int		level7_stars_car2;
		public int		level8_stars_car2;
		public int		level9_stars_car2;
		public int		level10_stars_car2;
		public int		level11_stars_car2;
		public int		level12_stars_car2;

		/// <summary>
		/// Neither saved nor loaded, so it only holds a current value after Count_All_Scores has
		/// run.
		/// </summary>
		public int all_count_stars; // сумма всех звезд
		public int count_lost_goods;// количество потерянных товаров

		public bool sound;
		public bool in_garage;
		/// <summary>
		/// Faded by the three volume coroutines, which read its volume directly, so it must be
		/// assigned before any of them start.
		/// </summary>
		public AudioSource music_manager;



/// <summary>
/// Awake runs before Start, so the offline load here happens before Start's Convert_Data derives
/// stats from the loaded levels.
/// </summary>
void Awake()
{
    // Reloading the scene that holds this object brings another copy. Finding an object already
    // named Dont_destroy marks this one as the duplicate, so it is destroyed and the first copy's
    // state is kept.
    GameObject ClonedGO = GameObject.Find("Dont_destroy");

    if (ClonedGO != null)
    {
    	Destroy(this.gameObject);
    }

    // The rename makes this object the one that later copies find in their own Awake.
    gameObject.name = "Dont_destroy";

    // Steam calls are made only after SteamManager reports the API as initialized.
    if (SteamManager.Initialized)
  		{
    			string name = SteamFriends.GetPersonaName();
   				  print(name);
   		}



    if(save_type == 0)
    {
    Load_Data_Offline();
    }

    // Keeps the object alive through scene loads so every scene works on the same state.
    DontDestroyOnLoad(this.gameObject);

}
	/// <summary>
	/// Derives car stats from the levels that Awake has just loaded.
	/// </summary>
	void Start () // Use this for initialization
	{
			Convert_Data();
			// This achievement is set on every start, once Steam has initialized as in Awake.
			// Setting one that is already unlocked leaves it unlocked.
			if (SteamManager.Initialized)
			{
				SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_1");
				SteamUserStats.StoreStats();
			}
	}

	void Update () 
	{


	}

/// <summary>
/// The three stats of each of the four cars are handled independently, each set by whichever if
/// matches its level 0 to 3. A level outside that range matches no branch and leaves the previous
/// numbers. Example: car2_now_speed_modul 2 with car2_now_engine_power_modul 0 gives max speed 75,
/// back speed 20 and power 400.
/// </summary>
public void Convert_Data()
	{
		// Level 0 is the base tier. It is also what a fresh save holds, since missing PlayerPrefs
		// keys read as 0.
		if(car1_now_speed_modul == 0)
		{
			car1_max_speed = 40;
			car1_max_backspeed = 10;
		}

		if(car1_now_engine_power_modul == 0)
		{
			car1_max_engine_power = 300;
		}

		if(car1_now_extremum_value_modul == 0)
		{
			car1_extremum_value =  0.25f;
		}
		/////////////////////////////////////////////////////////////////////
		if(car1_now_speed_modul == 1)
		{
			car1_max_speed = 45;
		car1_max_backspeed = 15;
		}

		if(car1_now_engine_power_modul == 1)
		{
			car1_max_engine_power = 350;
		}

		if(car1_now_extremum_value_modul == 1)
		{
			car1_extremum_value =  0.45f;
		}
		/////////////////////////////////////////////////////////////////////
		if(car1_now_speed_modul == 2)
		{
			car1_max_speed = 55;
		car1_max_backspeed = 20;
		}

		if(car1_now_engine_power_modul == 2)
		{
			car1_max_engine_power = 400;
		}

		if(car1_now_extremum_value_modul == 2)
		{
			car1_extremum_value =  0.65f;
		}
		/////////////////////////////////////////////////////////////////////	
		if(car1_now_speed_modul == 3)
		{
			car1_max_speed = 65;
			car1_max_backspeed = 25;
		}

		if(car1_now_engine_power_modul == 3)
		{
			car1_max_engine_power = 450;
		}

		if(car1_now_extremum_value_modul == 3)
		{
			car1_extremum_value =  1f;
		}
		/////////////////////////////////////////////////////////////////////
		// Тачка 2
		/////////////////////////////////////////////////////////////////////
		if(car2_now_speed_modul == 0)
		{
			car2_max_speed = 45;
			car2_max_backspeed = 15;
		}

		if(car2_now_engine_power_modul == 0)
		{
			car2_max_engine_power = 400;
		}

		if(car2_now_extremum_value_modul == 0)
		{
			car2_extremum_value =  0.35f;
		}
		/////////////////////////////////////////////////////////////////////
		if(car2_now_speed_modul == 1)
		{
			car2_max_speed = 55;
			car2_max_backspeed = 15;
		}

		if(car2_now_engine_power_modul == 1)
		{
			car2_max_engine_power = 550;
		}

		if(car2_now_extremum_value_modul == 1)
		{
			car2_extremum_value =  0.55f;
		}
		/////////////////////////////////////////////////////////////////////
		if(car2_now_speed_modul == 2)
		{
			car2_max_speed = 75;
			car2_max_backspeed = 20;
		}

		if(car2_now_engine_power_modul == 2)
		{
			car2_max_engine_power = 750;
		}

		if(car2_now_extremum_value_modul == 2)
		{
			car2_extremum_value =  0.65f;
		}
		/////////////////////////////////////////////////////////////////////	
		if(car2_now_speed_modul == 3)
		{
			car2_max_speed = 80;
			car2_max_backspeed = 25;
		}

		if(car2_now_engine_power_modul == 3)
		{
			car2_max_engine_power = 1100;
		}

		if(car2_now_extremum_value_modul == 3)
		{
			car2_extremum_value =  1f;
		}
		/////////////////////////////////////////////////////////////////////
		// Тачка 3
		/////////////////////////////////////////////////////////////////////
		if(car3_now_speed_modul == 0)
		{
			// Car 3 has the lowest top speeds of cars 1 to 3 (20 to 35) but high power (650 to
			// 1200).
			car3_max_speed = 20;
			car3_max_backspeed = 10;
		}

		if(car3_now_engine_power_modul == 0)
		{
			car3_max_engine_power = 650;
		}

		if(car3_now_extremum_value_modul == 0)
		{
			car3_extremum_value =  0.4f;
		}
		/////////////////////////////////////////////////////////////////////
		if(car3_now_speed_modul == 1)
		{
			car3_max_speed = 25;
			car3_max_backspeed = 15;
		}

		if(car3_now_engine_power_modul == 1)
		{
			car3_max_engine_power = 850;
		}

		if(car3_now_extremum_value_modul == 1)
		{
			car3_extremum_value =  0.45f;
		}
		/////////////////////////////////////////////////////////////////////
		if(car3_now_speed_modul == 2)
		{
			car3_max_speed = 30;
			car3_max_backspeed = 20;
		}

		if(car3_now_engine_power_modul == 2)
		{
			car3_max_engine_power = 1000;
		}

		if(car3_now_extremum_value_modul == 2)
		{
			car3_extremum_value =  0.7f;
		}
		/////////////////////////////////////////////////////////////////////	
		if(car3_now_speed_modul == 3)
		{
			car3_max_speed = 35;
			car3_max_backspeed = 20;
		}

		if(car3_now_engine_power_modul == 3)
		{
			car3_max_engine_power = 1200;
		}

		if(car3_now_extremum_value_modul == 3)
		{
			car3_extremum_value =  1f;
		}
		/////////////////////////////////////////////////////////////////////
		// Тачка 4
		/////////////////////////////////////////////////////////////////////
		if(car4_now_speed_modul == 0)
		{
			// Car 4 continues that pattern, with speed 15 to 30 and power 850 to 1500.
			car4_max_speed = 15;
			car4_max_backspeed = 5;
		}

		if(car4_now_engine_power_modul == 0)
		{
			car4_max_engine_power = 850;
		}

		if(car4_now_extremum_value_modul == 0)
		{
			car4_extremum_value =  0.45f;
		}
		/////////////////////////////////////////////////////////////////////
		if(car4_now_speed_modul == 1)
		{
			car4_max_speed = 20;
			car4_max_backspeed = 7;
		}

		if(car4_now_engine_power_modul == 1)
		{
			car4_max_engine_power = 1050;
		}

		if(car4_now_extremum_value_modul == 1)
		{
			car4_extremum_value =  0.65f;
		}
		/////////////////////////////////////////////////////////////////////
		if(car4_now_speed_modul == 2)
		{
			car4_max_speed = 25;
			car4_max_backspeed = 10;
		}

		if(car4_now_engine_power_modul == 2)
		{
			car4_max_engine_power = 1250;
		}

		if(car4_now_extremum_value_modul == 2)
		{
			car4_extremum_value =  0.85f;
		}
		/////////////////////////////////////////////////////////////////////	
		if(car4_now_speed_modul == 3)
		{
			car4_max_speed = 30;
			car4_max_backspeed = 15;
		}

		if(car4_now_engine_power_modul == 3)
		{
			car4_max_engine_power = 1500;
		}

		if(car4_now_extremum_value_modul == 3)
		{
			car4_extremum_value =  1f;
		}
		/////////////////////////////////////////////////////////////////////
	}

// vvv ОФФЛАЙН СОХРАНЕНИЕ vvv

	// ОФФЛАЙН ЗАГРУЗКА
	public void Load_Data_Offline()
	{

			// PlayerPrefs.GetInt returns 0 for a key that was never written. So on a fresh install
			// every field below is set to 0 rather than keeping its Inspector value.
			if(PlayerPrefs.GetInt("Levels_open_car1") != null)
			{
				levels_open_car1 = PlayerPrefs.GetInt("Levels_open_car1");
			}

			if(PlayerPrefs.GetInt("Levels_open_car2") != null)
			{
				levels_open_car2 = PlayerPrefs.GetInt("Levels_open_car2");
			}

			if(PlayerPrefs.GetInt("Save_Money") != null)
			{
				money = PlayerPrefs.GetInt("Save_Money");
			}

			// Key strings must match those written by Offline_Save character for character, or the
			// read returns 0.
			if(PlayerPrefs.GetInt("Save_buy_car2") != null)
			{
				_bool_car2 = PlayerPrefs.GetInt("Save_buy_car2");
			}

			if(PlayerPrefs.GetInt("Save_buy_car3") != null)
			{
				_bool_car3 = PlayerPrefs.GetInt("Save_buy_car3");
			}

			if(PlayerPrefs.GetInt("Save_buy_car4") != null)
			{
				_bool_car4 = PlayerPrefs.GetInt("Save_buy_car4");
			}

			// Only upgrade levels are loaded. The derived speeds and powers are rebuilt when
			// Convert_Data runs in Start.
			if(PlayerPrefs.GetInt("Save_car1_modul_speed") != null)
			{
				car1_now_speed_modul = PlayerPrefs.GetInt("Save_car1_modul_speed");
			}

			if(PlayerPrefs.GetInt("Save_car1_modul_torque") != null)
			{
				car1_now_engine_power_modul = PlayerPrefs.GetInt("Save_car1_modul_torque");
			}

			if(PlayerPrefs.GetInt("Save_car1_modul_Handling") != null)
			{
				car1_now_extremum_value_modul = PlayerPrefs.GetInt("Save_car1_modul_Handling");
			}

			if(PlayerPrefs.GetInt("Save_car1_color") != null)
			{
				car1_paint_color = PlayerPrefs.GetInt("Save_car1_color");
			}

			if(PlayerPrefs.GetInt("Save_car2_modul_speed") != null)
			{
				car2_now_speed_modul = PlayerPrefs.GetInt("Save_car2_modul_speed");
			}

			if(PlayerPrefs.GetInt("Save_car2_modul_torque") != null)
			{
				car2_now_engine_power_modul = PlayerPrefs.GetInt("Save_car2_modul_torque");
			}

			if(PlayerPrefs.GetInt("Save_car2_modul_Handling") != null)
			{
				car2_now_extremum_value_modul = PlayerPrefs.GetInt("Save_car2_modul_Handling");
			}

			if(PlayerPrefs.GetInt("Save_car2_color") != null)
			{
				car2_paint_color = PlayerPrefs.GetInt("Save_car2_color");
			}

			if(PlayerPrefs.GetInt("Save_car3_modul_speed") != null)
			{
				car3_now_speed_modul = PlayerPrefs.GetInt("Save_car3_modul_speed");
			}

			if(PlayerPrefs.GetInt("Save_car3_modul_torque") != null)
			{
				car3_now_engine_power_modul = PlayerPrefs.GetInt("Save_car3_modul_torque");
			}

			if(PlayerPrefs.GetInt("Save_car3_modul_Handling") != null)
			{
				car3_now_extremum_value_modul = PlayerPrefs.GetInt("Save_car3_modul_Handling");
			}

			if(PlayerPrefs.GetInt("Save_car3_color") != null)
			{
				car3_paint_color = PlayerPrefs.GetInt("Save_car3_color");
			}

			if(PlayerPrefs.GetInt("Save_car4_modul_speed") != null)
			{
				car4_now_speed_modul = PlayerPrefs.GetInt("Save_car4_modul_speed");
			}

			if(PlayerPrefs.GetInt("Save_car4_modul_torque") != null)
			{
				car4_now_engine_power_modul = PlayerPrefs.GetInt("Save_car4_modul_torque");
			}

			if(PlayerPrefs.GetInt("Save_car4_modul_Handling") != null)
			{
				car4_now_extremum_value_modul = PlayerPrefs.GetInt("Save_car4_modul_Handling");
			}

			if(PlayerPrefs.GetInt("Save_car4_color") != null)
			{
				car4_paint_color = PlayerPrefs.GetInt("Save_car4_color");
			}

		if(PlayerPrefs.GetInt("Save_level1_stars_car1") != null)
		{
			level1_stars_car1 = PlayerPrefs.GetInt("Save_level1_stars_car1");
		}

			if(PlayerPrefs.GetInt("Save_level2_stars_car1") != null)
			{
				level2_stars_car1 = PlayerPrefs.GetInt("Save_level2_stars_car1");
			}

			if(PlayerPrefs.GetInt("Save_level3_stars_car1") != null)
			{
				level3_stars_car1 = PlayerPrefs.GetInt("Save_level3_stars_car1");
			}

			if(PlayerPrefs.GetInt("Save_level4_stars_car1") != null)
			{
				level4_stars_car1 = PlayerPrefs.GetInt("Save_level4_stars_car1");
			}

			if(PlayerPrefs.GetInt("Save_level5_stars_car1") != null)
			{
				level5_stars_car1 = PlayerPrefs.GetInt("Save_level5_stars_car1");
			}

			if(PlayerPrefs.GetInt("Save_level6_stars_car1") != null)
			{
				level6_stars_car1 = PlayerPrefs.GetInt("Save_level6_stars_car1");
			}

			if(PlayerPrefs.GetInt("Save_level7_stars_car1") != null)
			{
				level7_stars_car1= PlayerPrefs.GetInt("Save_level7_stars_car1");
			}

			if(PlayerPrefs.GetInt("Save_level8_stars_car1") != null)
			{
				level8_stars_car1 = PlayerPrefs.GetInt("Save_level8_stars_car1");
			}

			if(PlayerPrefs.GetInt("Save_level9_stars_car1") != null)
			{
				level9_stars_car1 = PlayerPrefs.GetInt("Save_level9_stars_car1");
			}

			if(PlayerPrefs.GetInt("Save_level10_stars_car1") != null)
			{
				level10_stars_car1 = PlayerPrefs.GetInt("Save_level10_stars_car1");
			}

			if(PlayerPrefs.GetInt("Save_level11_stars_car1") != null)
			{
				level11_stars_car1 = PlayerPrefs.GetInt("Save_level11_stars_car1");
			}

				if(PlayerPrefs.GetInt("Save_level12_stars_car1") != null)
				{
					level12_stars_car1 = PlayerPrefs.GetInt("Save_level12_stars_car1");
				}

		if(PlayerPrefs.GetInt("Save_level1_stars_car2") != null)
		{
			level1_stars_car2 = PlayerPrefs.GetInt("Save_level1_stars_car2");
		}

			if(PlayerPrefs.GetInt("Save_level2_stars_car2") != null)
			{
				level2_stars_car2 = PlayerPrefs.GetInt("Save_level2_stars_car2");
			}

			if(PlayerPrefs.GetInt("Save_level3_stars_car2") != null)
			{
				level3_stars_car2 = PlayerPrefs.GetInt("Save_level3_stars_car2");
			}

			if(PlayerPrefs.GetInt("Save_level4_stars_car2") != null)
			{
				level4_stars_car2 = PlayerPrefs.GetInt("Save_level4_stars_car2");
			}

			if(PlayerPrefs.GetInt("Save_level5_stars_car2") != null)
			{
				level5_stars_car2 = PlayerPrefs.GetInt("Save_level5_stars_car2");
			}

			if(PlayerPrefs.GetInt("Save_level6_stars_car2") != null)
			{
				level6_stars_car2 = PlayerPrefs.GetInt("Save_level6_stars_car2");
			}

			if(PlayerPrefs.GetInt("Save_level7_stars_car2") != null)
			{
				level7_stars_car2 = PlayerPrefs.GetInt("Save_level7_stars_car2");
			}

			if(PlayerPrefs.GetInt("Save_level8_stars_car2") != null)
			{
				level8_stars_car2 = PlayerPrefs.GetInt("Save_level8_stars_car2");
			}

			if(PlayerPrefs.GetInt("Save_level9_stars_car2") != null)
			{
				level9_stars_car2 = PlayerPrefs.GetInt("Save_level9_stars_car2");
			}

			if(PlayerPrefs.GetInt("Save_level10_stars_car2") != null)
			{
				level10_stars_car2 = PlayerPrefs.GetInt("Save_level10_stars_car2");
			}

			if(PlayerPrefs.GetInt("Save_level11_stars_car2") != null)
			{
				level11_stars_car2 = PlayerPrefs.GetInt("Save_level11_stars_car2");
			}

				if(PlayerPrefs.GetInt("Save_level12_stars_car2") != null)
				{
					level12_stars_car2 = PlayerPrefs.GetInt("Save_level12_stars_car2");
				}

		if(PlayerPrefs.GetInt("Save_count_lost_goods") != null)
		{
			count_lost_goods = PlayerPrefs.GetInt("Save_count_lost_goods");
		}

			if(PlayerPrefs.GetInt("Save_bool_car1") != null)
			{
				_bool_car1 = PlayerPrefs.GetInt("Save_bool_car1");
			}

			// This read comes after the Save_buy_car2 read above, so the value stored under
			// Save_bool_car2 is the one _bool_car2 keeps.
			if(PlayerPrefs.GetInt("Save_bool_car2") != null)
			{
				_bool_car2 = PlayerPrefs.GetInt("Save_bool_car2");
			}

	    // Raising 0 to 1 covers both a missing key and a stored 0. Example: a new player ends up
	    // with levels_open_car1 = 1 and levels_open_car2 = 1.
	    if(levels_open_car1 == 0)
	    {
	    	levels_open_car1 = 1;
	    }

	    if(levels_open_car2 == 0)
	    {
	    	levels_open_car2 = 1;
	    }

	}

	// ОФФЛАЙН СОХРАНЕНИЕ
	public void Offline_Save()
	{
		// Writes each persisted field under the key Load_Data_Offline reads. Derived stats and
		// all_count_stars are not written, since they are recomputed.
		Debug.Log("Offline Save");

		PlayerPrefs.SetInt("Levels_open_car1", levels_open_car1);
		PlayerPrefs.SetInt("Levels_open_car2", levels_open_car2);

		PlayerPrefs.SetInt("Save_Money",  money);

		// _bool_car2 is written here and again under Save_bool_car2, so both keys that the loader
		// reads hold the same value.
		PlayerPrefs.SetInt("Save_buy_car2",_bool_car2);

		PlayerPrefs.SetInt("Save_buy_car3",_bool_car3);

		PlayerPrefs.SetInt("Save_buy_car4",_bool_car4);

		PlayerPrefs.SetInt("Save_car1_modul_speed", car1_now_speed_modul);

		PlayerPrefs.SetInt("Save_car1_modul_torque", car1_now_engine_power_modul);

		PlayerPrefs.SetInt("Save_car1_modul_Handling", car1_now_extremum_value_modul);

		PlayerPrefs.SetInt("Save_car1_color", car1_paint_color);

		PlayerPrefs.SetInt("Save_car2_modul_speed", car2_now_speed_modul);

		PlayerPrefs.SetInt("Save_car2_modul_torque", car2_now_engine_power_modul);

		PlayerPrefs.SetInt("Save_car2_modul_Handling", car2_now_extremum_value_modul);

		PlayerPrefs.SetInt("Save_car2_color",car2_paint_color);

		PlayerPrefs.SetInt("Save_car3_modul_speed", car3_now_speed_modul);

		PlayerPrefs.SetInt("Save_car3_modul_torque", car3_now_engine_power_modul);

		PlayerPrefs.SetInt("Save_car3_modul_Handling", car3_now_extremum_value_modul);

		PlayerPrefs.SetInt("Save_car3_color",car3_paint_color);

		PlayerPrefs.SetInt("Save_car4_modul_speed", car4_now_speed_modul);

		PlayerPrefs.SetInt("Save_car4_modul_torque", car4_now_engine_power_modul);

		PlayerPrefs.SetInt("Save_car4_modul_Handling", car4_now_extremum_value_modul);

		PlayerPrefs.SetInt("Save_car4_color",car4_paint_color);


		PlayerPrefs.SetInt("Save_level1_stars_car1",level1_stars_car1);
		PlayerPrefs.SetInt("Save_level2_stars_car1",level2_stars_car1);
		PlayerPrefs.SetInt("Save_level3_stars_car1",level3_stars_car1);
		PlayerPrefs.SetInt("Save_level4_stars_car1",level4_stars_car1);
		PlayerPrefs.SetInt("Save_level5_stars_car1",level5_stars_car1);
		PlayerPrefs.SetInt("Save_level6_stars_car1",level6_stars_car1);
		PlayerPrefs.SetInt("Save_level7_stars_car1",level7_stars_car1);
		PlayerPrefs.SetInt("Save_level8_stars_car1",level8_stars_car1);
		PlayerPrefs.SetInt("Save_level9_stars_car1",level9_stars_car1);
		PlayerPrefs.SetInt("Save_level10_stars_car1",level10_stars_car1);
		PlayerPrefs.SetInt("Save_level11_stars_car1",level11_stars_car1);
		PlayerPrefs.SetInt("Save_level12_stars_car1",level12_stars_car1);

			PlayerPrefs.SetInt("Save_level1_stars_car2",level1_stars_car2);
			PlayerPrefs.SetInt("Save_level2_stars_car2",level2_stars_car2);
			PlayerPrefs.SetInt("Save_level3_stars_car2",level3_stars_car2);
			PlayerPrefs.SetInt("Save_level4_stars_car2",level4_stars_car2);
			PlayerPrefs.SetInt("Save_level5_stars_car2",level5_stars_car2);
			PlayerPrefs.SetInt("Save_level6_stars_car2",level6_stars_car2);
			PlayerPrefs.SetInt("Save_level7_stars_car2",level7_stars_car2);
			PlayerPrefs.SetInt("Save_level8_stars_car2",level8_stars_car2);
			PlayerPrefs.SetInt("Save_level9_stars_car2",level9_stars_car2);
			PlayerPrefs.SetInt("Save_level10_stars_car2",level10_stars_car2);
			PlayerPrefs.SetInt("Save_level11_stars_car2",level11_stars_car2);
			PlayerPrefs.SetInt("Save_level12_stars_car2",level12_stars_car2);

		PlayerPrefs.SetInt("Save_count_lost_goods", count_lost_goods);

		PlayerPrefs.SetInt("Save_bool_car1",_bool_car1);

		PlayerPrefs.SetInt("Save_bool_car2",_bool_car2);

	}

	public void Count_All_Scores()
	{
		// Adds up all 24 star fields. Example: a sum of 40 passes the 36 threshold but not 72, so
		// only the first of these two achievements is set.
		all_count_stars = level1_stars_car1 + level2_stars_car1 + level3_stars_car1 + level4_stars_car1 + level5_stars_car1 + level6_stars_car1 + level7_stars_car1 + level8_stars_car1+ level9_stars_car1 + level10_stars_car1+ level11_stars_car1 + level12_stars_car1 +level1_stars_car2 + level2_stars_car2  + level3_stars_car2  + level4_stars_car2  + level5_stars_car2  + level6_stars_car2   + level7_stars_car2  + level8_stars_car2 + level9_stars_car2  + level10_stars_car2  + level11_stars_car2  + level12_stars_car2 ;
		if(all_count_stars >= 36)
		{
			SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_4");
			SteamUserStats.StoreStats();
		}

		if(all_count_stars >= 72)
		{
			SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_5");
			SteamUserStats.StoreStats();
		}


		// Requires level 3 on all three upgrades of both car 1 and car 2; the levels of cars 3 and
		// 4 play no part.
		if(car1_now_extremum_value_modul == 3 && car1_now_engine_power_modul == 3 && car1_now_speed_modul == 3 && car2_now_engine_power_modul == 3 && car2_now_extremum_value_modul == 3 && car2_now_speed_modul == 3)
		{
			SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_0");
			SteamUserStats.StoreStats();
		}
	}




	// ^^^ ОФФЛАЙН СОХРАНЕНИЕ ^^^


	////////////////////////////////////////////////////////////
	// vvv ОНЛАЙН СОХРАНЕНИЕ vvv

	// ONLINE SAVE
		public void Online_Save()
		{
			// The arguments are positional, so their order must match the UserProgressExampleData
			// constructor. The post finishes asynchronously, and its callback only logs, so local
			// state is the same whether it succeeds or fails.
			Idnet.I.Post("UserProgress", new UserProgressExampleData(money, levels_open_car1, levels_open_car2, _bool_car2, _bool_car3, _bool_car4, car1_now_speed_modul, car1_now_engine_power_modul, car1_now_extremum_value_modul, car1_paint_color, car2_now_speed_modul, car2_now_engine_power_modul, car2_now_extremum_value_modul, car2_paint_color, car3_now_speed_modul,  car3_now_engine_power_modul, car3_now_extremum_value_modul, car3_paint_color, car4_now_speed_modul, car4_now_engine_power_modul, car4_now_extremum_value_modul, car4_paint_color, level1_stars_car1,  level2_stars_car1, level3_stars_car1,  level4_stars_car1, level5_stars_car1,  level6_stars_car1, level7_stars_car1,  level8_stars_car1,  level9_stars_car1,  level10_stars_car1,  level11_stars_car1, level12_stars_car1, level1_stars_car2,  level2_stars_car2, level3_stars_car2,  level4_stars_car2, level5_stars_car2,  level6_stars_car2, level7_stars_car2,  level8_stars_car2,  level9_stars_car2,  level10_stars_car2,  level11_stars_car2, level12_stars_car2, count_lost_goods), (data, postDataException) => 
				{
					if (postDataException == null)
					{
						//after post request
						Debug.Log("Data posted succesfully ");
					}
					else
					{
						Debug.LogError("Posting Data failed " + postDataException);
					}
				});
		}

	// Загрузка с сервера
		public void Load_Data_Online()
		{
			
			// The callback runs when the request finishes, not before this method returns, so the
			// fields are not yet updated when the call returns.
			Idnet.I.Get<UserProgressExampleData>("UserProgress", (keyValuePair, getException) => 
				{
					//after get request
					if (getException != null)
					{
						Debug.Log("Get failed for '" + keyValuePair.Key + "'");
						Debug.Log("Probably no data on server,so load the game level here");
					}
					else
					{	
						Debug.Log("Retrieved '" + keyValuePair.Key + "' with value '" + keyValuePair.Value);
						money = keyValuePair.Value.Online_money;

						levels_open_car1 = keyValuePair.Value.Online_levels_open_car1;
						levels_open_car2 = keyValuePair.Value.Online_levels_open_car2;

						_bool_car2 = keyValuePair.Value.Online_bool_car2;
						_bool_car3 = keyValuePair.Value.Online_bool_car3;
						_bool_car4 = keyValuePair.Value.Online_bool_car4;

						car1_now_speed_modul = keyValuePair.Value.Online_car1_now_speed_modul;
						// The record's names differ from the local ones in places; for example,
						// the engine level comes from Online_car1_engine_power_modul.
						car1_now_engine_power_modul = keyValuePair.Value.Online_car1_engine_power_modul;
						car1_now_extremum_value_modul = keyValuePair.Value.Online_car1_now_extremum_value_modul;
						car1_paint_color = keyValuePair.Value.Online_car1_paint_color;

						car2_now_speed_modul = keyValuePair.Value.Online_car2_now_speed_modul;
						car2_now_engine_power_modul = keyValuePair.Value.Online_car2_engine_power_modul;
						car2_now_extremum_value_modul = keyValuePair.Value.Online_car2_now_extremum_value_modul;
						car2_paint_color = keyValuePair.Value.Online_car2_paint_color;

						car3_now_speed_modul = keyValuePair.Value.Online_car3_now_speed_modul;
						car3_now_engine_power_modul = keyValuePair.Value.Online_car3_engine_power_modul;
						car3_now_extremum_value_modul = keyValuePair.Value.Online_car3_now_extremum_value_modul;
						car3_paint_color = keyValuePair.Value.Online_car3_paint_color;

						car4_now_speed_modul = keyValuePair.Value.Online_car4_now_speed_modul;
						car4_now_engine_power_modul = keyValuePair.Value.Online_car4_engine_power_modul;
						car4_now_extremum_value_modul = keyValuePair.Value.Online_car4_now_extremum_value_modul;
						car4_paint_color = keyValuePair.Value.Online_car4_paint_color;

						level1_stars_car1 = keyValuePair.Value.Online_level1_stars_car1;
						level2_stars_car1 = keyValuePair.Value.Online_level2_stars_car1;
						level3_stars_car1 = keyValuePair.Value.Online_level3_stars_car1;
						level4_stars_car1 = keyValuePair.Value.Online_level4_stars_car1;
						level5_stars_car1 = keyValuePair.Value.Online_level5_stars_car1;
						level6_stars_car1 = keyValuePair.Value.Online_level6_stars_car1;
						level7_stars_car1 = keyValuePair.Value.Online_level7_stars_car1;
						level8_stars_car1 = keyValuePair.Value.Online_level8_stars_car1;
						level9_stars_car1 = keyValuePair.Value.Online_level9_stars_car1;
						level10_stars_car1 = keyValuePair.Value.Online_level10_stars_car1;
						level11_stars_car1 = keyValuePair.Value.Online_level11_stars_car1;
						level12_stars_car1 = keyValuePair.Value.Online_level12_stars_car1;

						level1_stars_car2 = keyValuePair.Value.Online_level1_stars_car2;
						level2_stars_car2 = keyValuePair.Value.Online_level2_stars_car2;
						level3_stars_car2 = keyValuePair.Value.Online_level3_stars_car2;
						level4_stars_car2 = keyValuePair.Value.Online_level4_stars_car2;
						level5_stars_car2 = keyValuePair.Value.Online_level5_stars_car2;
						level6_stars_car2 = keyValuePair.Value.Online_level6_stars_car2;
						level7_stars_car2 = keyValuePair.Value.Online_level7_stars_car2;
						level8_stars_car2 = keyValuePair.Value.Online_level8_stars_car2;
						level9_stars_car2 = keyValuePair.Value.Online_level9_stars_car2;
						level10_stars_car2 = keyValuePair.Value.Online_level10_stars_car2;
						level11_stars_car2 = keyValuePair.Value.Online_level11_stars_car2;
						level12_stars_car2 = keyValuePair.Value.Online_level12_stars_car2;

						count_lost_goods = keyValuePair.Value.Online_count_lost_goods;
						// Derived stats have to be rebuilt because the upgrade levels have just
						// changed. The levels_open values are taken as received, without the 0 to
						// 1 raise of the offline load.
						Convert_Data();
						Debug.Log("Save retrieved values to playerprefs and hence load the game level");
					}
				}
			);
		}

	// ^^^ ОНЛАЙН СОХРАНЕНИЕ ^^^
	////////////////////////////////////////////////////////////

	public void The_First_Victory()
	{
		// The string is passed as is to Unlock_Achievement as the achievement's name.
		Unlock_Achievement("The First Victory");
	}


	public void Quality_Delivery()
	{
	}

	public void Table_Of_Records()
	{
		Unlock_Achievement("Table Of Records");
	}

	public void Professional_Carrier()
	{
	}

	public void Probationer()
	{
	}

	public void Photos_Of_The_Garage()
	{
		Unlock_Achievement("Photos Of The Garage");
	}

	public void Advanced_Collector()
	{
	}

	public void A_Seasoned_Carrier()
	{
	}

	public void Beginner_Collector()
	{
	}
	
	public void Young_Carrier()
	{
	}

	public void Enthusiast()
	{
	}

	public void Instructor()
	{
	}

	public void Buyer()
	{
	}

	public void Car_Mechanic()
	{
	}



	// Awards an id.net achievement to the logged-in player.
	void Unlock_Achievement(string achievement)
	{
		// Completion is reported through the callback; a failure is only logged, and the caller is
		// not told.
		Idnet.I.UnlockAchievement(achievement, (unlockException) =>
			{
				if (unlockException == null)
				{
					Debug.Log("Achievement unlocked: " + achievement);
				}
				else
				{
					Debug.LogError("Unlocking achievement failed " + unlockException);
				}
			});
	}

	public void music_low_volume()
	{
		// Each call starts a separate fade chain, and that chain keeps running on its own until
		// its condition fails.
		StartCoroutine(Music_Low_Volume());
	}

	IEnumerator Music_Low_Volume()
	{
		// Each pass lowers the volume by 0.01, waits, and starts another pass. The very small wait
		// still resumes no sooner than the next frame, so a fade from 0.5 to 0 takes about 50
		// frames.
		if (music_manager.volume > 0 )
		{	 	
			    music_manager.volume -= 0.01f;
			    
			    yield return new WaitForSeconds(0.000000000000000001f);
		    	// A new coroutine is started rather than looping, so each instance ends after one
		    	// step and the chain stops once the volume is no longer above 0.
		    	StartCoroutine(Music_Low_Volume());     
	    }
	}

	public void music_high_volume()
	{
		StartCoroutine(Music_High_Volume());
	}

	IEnumerator Music_High_Volume()
	{
		// Raises the volume toward 0.5 in 0.01 float steps, so the last step can leave it slightly
		// above 0.5.
		if (music_manager.volume < 0.5f)
		{	 	
			   music_manager.volume += 0.01f;
			    
			    yield return new WaitForSeconds(0.000000000000000001f);
		    	StartCoroutine(Music_High_Volume());     
	    }
	}

	public void music_normal_volume()
	{
		StartCoroutine(Music_Normal_Volume());
	}

	IEnumerator Music_Normal_Volume()
	{
		// Only raises the volume toward 0.2. A volume already at or above 0.2 is left unchanged,
		// so this never lowers a louder track.
		if (music_manager.volume < 0.2f)
		{	 	
			   music_manager.volume += 0.01f;
			    
			    yield return new WaitForSeconds(0.000000000000000001f);
		    	StartCoroutine(Music_Normal_Volume());     
	    }
	}

}
