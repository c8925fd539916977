/*
 * Runs the start screen. Start caches the persistent Dont_Destroy object and raises its music, and
 * the button handlers scale the play logo on hover and pass logo clicks to Idnet. Two coroutines
 * use that cached object. One repeatedly reads the login state and fills either the online or the
 * offline star and coin labels from the loaded save. The other runs Idnet's protection check and,
 * for a blacklisted host, swaps the game's canvases for the blacklist canvas.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Start_Controller : MonoBehaviour {

	public GameObject canvas_chouse_level;	
	public GameObject canvas_start_game;
	public GameObject[] obj_start_logo;

	public GameObject sound_click;	
	public GameObject panel_login;

	public GameObject image_logo_play;
	public GameObject canvas_garage;
	public GameObject camera_garage;
	public GameObject camera_map;
	
	public Text text_nick_name;
	public int online_count_stars;
	public Text online_text_count_stars;
	public Text online_text_count_levels;
	public Text online_text_count_money;

	public int offline_count_stars;
	public Text offline_text_count_stars;
	public Text offline_text_count_levels;
	public Text offline_text_count_money;

	public Check_Count_Stars_And_Exp check_stars_exp;

	public  GameObject canvas_blacklist;
	public  GameObject canvas_id_net;
	public  GameObject canvas_blockraycast;

	private Dont_Destroy dont_destroy;

	public GameObject mcamera;
	public GameObject mcamera2;
	public GameObject panel_levels;
	// Use this for initialization

	void Start () 
	{		
		// The object is found by its exact name; if none is named Dont_destroy, GetComponent is
		// called on null and throws.
		dont_destroy = GameObject.Find("Dont_destroy").GetComponent<Dont_Destroy>();
		dont_destroy.music_high_volume();
		StartCoroutine(Check_avtologin());
		StartCoroutine(Check_Blacklist());
	}
	
	
		// Update is called once per frame
	void Update () {	
	}

	public void Image_Button_Logo_Play_Enter()
	{

		// While hovered, the logo is stretched to 1.15 times its width and 1.45 times its height;
		// the exit handler restores scale 1.
		image_logo_play.transform.localScale = new Vector3 (1.15f,1.45f,1);
	}

	public void Image_Button_Logo_Play_Exit()
	{
		image_logo_play.transform.localScale = new Vector3 (1f,1f,1f);
	}

	public void Image_Button_Logo__Click()
	{
		Idnet.I.IdnetLogoClick ();
	}

	
	/// <summary>
	/// Polls without end: wait 0.3 s, read the login state, fill one set of labels, wait 1.3 s,
	/// then start a new copy of itself, so one pass takes 1.8 s online and 1.6 s offline.
	/// </summary>
	private IEnumerator Check_avtologin()
	{		
		yield return new WaitForSeconds(0.3f);

		if(Idnet.User.LoggedIn())
		{
			Idnet.I.CurrentMode = Idnet.GameMode.OnlineSave;
			text_nick_name.text = "Hello " + Idnet.User.Current.Nickname;
		
			// The fields are summed 0.2 s after the online load is requested, while the offline
			// branch sums them right after its load call.
			dont_destroy.Load_Data_Online ();
			yield return new WaitForSeconds(0.2f);
			// Adds the 24 per-level counters, levels 1 to 12 for car1 and for car2, and shows the
			// total against a fixed 72.
			online_count_stars = dont_destroy.level1_stars_car1 + dont_destroy.level2_stars_car1 + dont_destroy.level3_stars_car1 + dont_destroy.level4_stars_car1 +
				dont_destroy.level5_stars_car1 + dont_destroy.level6_stars_car1 + dont_destroy.level7_stars_car1 + dont_destroy.level8_stars_car1 +
				dont_destroy.level9_stars_car1 + dont_destroy.level10_stars_car1 + dont_destroy.level11_stars_car1 + dont_destroy.level12_stars_car1 +

				dont_destroy.level1_stars_car2 + dont_destroy.level2_stars_car2 + dont_destroy.level3_stars_car2 + dont_destroy.level4_stars_car2 +
				dont_destroy.level5_stars_car2 + dont_destroy.level6_stars_car2 + dont_destroy.level7_stars_car2 + dont_destroy.level8_stars_car2 +
				dont_destroy.level9_stars_car2 + dont_destroy.level10_stars_car2 + dont_destroy.level11_stars_car2 + dont_destroy.level12_stars_car2;
			online_text_count_stars.text = "Game stars: " + online_count_stars + "/72";
			online_text_count_money.text = "Coins: " + dont_destroy.money;

		}
		else if(!Idnet.User.LoggedIn())
		{
			dont_destroy.Load_Data_Offline ();
			offline_count_stars = dont_destroy.level1_stars_car1 + dont_destroy.level2_stars_car1 + dont_destroy.level3_stars_car1 + dont_destroy.level4_stars_car1 +
				dont_destroy.level5_stars_car1 + dont_destroy.level6_stars_car1 + dont_destroy.level7_stars_car1 + dont_destroy.level8_stars_car1 +
				dont_destroy.level9_stars_car1 + dont_destroy.level10_stars_car1 + dont_destroy.level11_stars_car1 + dont_destroy.level12_stars_car1 +
				
				dont_destroy.level1_stars_car2 + dont_destroy.level2_stars_car2 + dont_destroy.level3_stars_car2 + dont_destroy.level4_stars_car2 +
				dont_destroy.level5_stars_car2 + dont_destroy.level6_stars_car2 + dont_destroy.level7_stars_car2 + dont_destroy.level8_stars_car2 +
				dont_destroy.level9_stars_car2 + dont_destroy.level10_stars_car2 + dont_destroy.level11_stars_car2 + dont_destroy.level12_stars_car2;
			offline_text_count_stars.text = "Game stars: " + offline_count_stars + "/72";
			offline_text_count_money.text = "Coins: " + dont_destroy.money;


		}
		
	
		yield return new WaitForSeconds(1.3f);		
		StartCoroutine(Check_avtologin());
	}

	private IEnumerator Check_Blacklist()
	{
		yield return new WaitForSeconds(0.5f);
		// Only a result with no exception and IsBlacklisted set changes the UI: the level-select,
		// garage and start canvases are hidden and the blacklist canvas is shown; any other result
		// leaves the screen as it is.
		Idnet.I.Protection((protectionException) =>{
			if (protectionException == null)
			{
				if (Idnet.I.IsBlacklisted)
				{  
					Debug.Log("Website is blacklisted,load blacklisted game scene here.");
					
					canvas_chouse_level.SetActive(false);
					canvas_garage.SetActive(false);
					
					canvas_blacklist.SetActive(true);
					
					canvas_start_game.SetActive(false);
				}
			}
		});
	}
	public void click_my_url_game()
	{
		// ExternalEval runs this script in the browser page that hosts the build, so it has an
		// effect only in web builds.
		Application.ExternalEval ("window.open(\"http://www.games-portal.example/games/cargo_carrier_low_poly\")");
	}


}
