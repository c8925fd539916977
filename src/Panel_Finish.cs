/*
 * Runs the end-of-race panel. On Start it works out the player's finishing place from the four mob
 * flags on finish_point and shows a place message. It then hands off to a second coroutine that
 * writes progress into the shared Dont_Destroy object. That coroutine picks a branch by the loaded
 * scene name and the place, raises the per-level star count and the unlocked-level counter for the
 * car in dont_destroy.now_car, and adds the matching award to dont_destroy.money. It also plays
 * the star sounds and animators and enables the next-level button in sequence. The remaining
 * public methods are button handlers: advancing through level_chouse and the Preloader scene,
 * switching the player's camera, opening leaderboard and achievement lists, saving, and posting
 * all_count_stars as a score, and the ones that read dont_destroy depend on Start having run
 * first.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using System;
using System.Collections.Generic;

/// <summary>
/// A MonoBehaviour on the finish panel. Unity calls Start once for the component's lifetime, so the
/// place calculation and the rewards run once for each instance of the panel, not on every
/// activation.
/// </summary>
public class Panel_Finish : MonoBehaviour {
	/// <summary>
	/// Shared progress holder that Start finds by name. Every reward, save and next-level step
	/// reads or writes it, so it stays null until Start has run.
	/// </summary>
	private Dont_Destroy dont_destroy;
	public Timer ref_timer;
	public Animator anim_text_time;
	/// <summary>
	/// Receives the place message. If none of the place patterns in Start_Timer matches, its text
	/// keeps whatever the scene gave it.
	/// </summary>
	public Text number_win;
	/// <summary>
	/// Shows the coin award as "+N  coins". Counting_Total_Stars writes it only for places 1, 2 and
	/// 3.
	/// </summary>
	public Text text_total;
	/// <summary>
	/// Turned on at the beginning of Start_Timer. Enabling an Animator component lets its
	/// controller run.
	/// </summary>
	public Animator anim_panel_finish;

	/// <summary>
	/// Animators for the first, second and third star. A place earns 3, 2 or 1 of them, and they
	/// are always enabled in this order, starting with start1.
	/// </summary>
	public Animator start1;
	public Animator start2;
	public Animator start3;

	/// <summary>
	/// Animator of the next-level button. Its Image and Button components are enabled together with
	/// it, but only on the place 1 and place 2 paths.
	/// </summary>
	public Animator button_next_level;

	public int total;

	/// <summary>
	/// Sound prefabs. Each Instantiate call spawns a new copy at the panel's position and rotation,
	/// so two cues played close together are separate objects.
	/// </summary>
	public GameObject sound_show_panel_finish;
	public GameObject sound_click;
	public GameObject sound_star;

	/// <summary>
	/// Switched on while an asynchronous login request from Button_Save or Button_Submit_Score is
	/// pending. The login callback switches it off, whether or not the login succeeded.
	/// </summary>
	public GameObject canvas_blockraycast;

	public int[] average_speed;

	/// <summary>
	/// Supplies the four mob flags. The number of true flags decides the place: none gives 1, one
	/// gives 2, and two give 3.
	/// </summary>
	public Finish_Point finish_point;
	/// <summary>
	/// Player object. Click_Camera_View looks it up by name on the first click and reuses it
	/// afterwards.
	/// </summary>
	private GameObject player;

	/// <summary>
	/// Finishing place written by Start_Timer: 1, 2 or 3. It stays at the int default 0 when three
	/// or four mob flags are true, and then Counting_Total_Stars matches no branch and grants
	/// nothing.
	/// </summary>
	private int place_player;

	/// <summary>
	/// Coin awards for places 1, 2 and 3. They are added to dont_destroy.money and shown in
	/// text_total, and every level uses the same three fields.
	/// </summary>
	public int award1;
	public int award2;
	public int award3;

	/// <summary>
	/// Caches the Dont_Destroy component from the object named "Dont_destroy", then starts the
	/// panel sequence. If no such object exists, GameObject.Find returns null and the GetComponent
	/// call throws, so the sequence never starts.
	/// </summary>
	void Start () {
		dont_destroy = GameObject.Find ("Dont_destroy").GetComponent<Dont_Destroy> ();
		// Running the sequence as a coroutine lets it pause between sounds and stars without
		// holding up the frame.
		StartCoroutine (Start_Timer());
	}

	void Update () {
		
	}

	/// <summary>
	/// Plays the panel entry, sets the place message, then yields once and starts
	/// Counting_Total_Stars. The eleven flag patterns below are mutually exclusive, so at most one
	/// of them writes number_win and place_player.
	/// </summary>
	IEnumerator Start_Timer()
	{
		// The panel animation starts before the entry sound and the place message, so all three
		// begin on the same frame.
		anim_panel_finish.enabled = true;

		Instantiate(sound_show_panel_finish, transform.position, transform.rotation);

		dont_destroy.music_normal_volume ();

		// No mob flag is set, so this is place 1. Example: mob1 to mob4 all false gives "You came
		// first!" and place_player = 1.
		if (finish_point.mob1 == false) {
			if (finish_point.mob2 == false) {
				if (finish_point.mob3 == false) {
					if (finish_point.mob4 == false) {
						number_win.text = "You came first!";
						place_player = 1;
					}
				}
			}
		}


		// This block and the next three each match exactly one true flag and give place 2. For
		// example, mob3 true with the others false is matched only by the third of the four.
		if (finish_point.mob1 == true) {
			if (finish_point.mob2 == false) {
				if (finish_point.mob3 == false) {
					if (finish_point.mob4 == false) {
						number_win.text = "You came second!";
						place_player = 2;
					}
				}
			}
		} 

		if (finish_point.mob1 == false) {
			if (finish_point.mob2 == true) {
				if (finish_point.mob3 == false) {
					if (finish_point.mob4 == false) {
						number_win.text = "You came second!";
						place_player = 2;
					}
				}
			}
		}

		// Only mob3 is true here. Together with the blocks before and after it, this covers each
		// single-flag case once.
		if (finish_point.mob1 == false) {
			if (finish_point.mob2 == false) {
				if (finish_point.mob3 == true) {
					if (finish_point.mob4 == false) {
						number_win.text = "You came second!";
						place_player = 2;
					}
				}
			}
		}

		if (finish_point.mob1 == false) {
			if (finish_point.mob2 == false) {
				if (finish_point.mob3 == false) {
					if (finish_point.mob4 == true) {
						number_win.text = "You came second!";
						place_player = 2;
					}
				}
			}
		}

		// This block and the next five cover every pair of true flags (1-2, 2-3, 3-4, 1-3, 1-4,
		// 2-4), and each gives place 3. With three or four flags true, none of the eleven blocks
		// matches.
		if (finish_point.mob1 == true) {
			if (finish_point.mob2 == true) {
				if (finish_point.mob3 == false) {
					if (finish_point.mob4 == false) {
						number_win.text = "You came third!";
						place_player = 3;
					}
				}
			}
		}

		if (finish_point.mob1 == false) {
			if (finish_point.mob2 == true) {
				if (finish_point.mob3 == true) {
					if (finish_point.mob4 == false) {
						number_win.text = "You came third!";
						place_player = 3;
					}
				}
			}
		}

		if (finish_point.mob1 == false) {
			if (finish_point.mob2 == false) {
				if (finish_point.mob3 == true) {
					if (finish_point.mob4 == true) {
						number_win.text = "You came third!";
						place_player = 3;
					}
				}
			}
		}

		// Pair mob1 and mob3. The pairs are not listed in order, but all six appear exactly once.
		if (finish_point.mob1 == true) {
			if (finish_point.mob2 == false) {
				if (finish_point.mob3 == true) {
					if (finish_point.mob4 == false) {
						number_win.text = "You came third!";
						place_player = 3;
					}
				}
			}
		}

		if (finish_point.mob1 == true) {
			if (finish_point.mob2 == false) {
				if (finish_point.mob3 == false) {
					if (finish_point.mob4 == true) {
						number_win.text = "You came third!";
						place_player = 3;
					}
				}
			}
		}

		if (finish_point.mob1 == false) {
			if (finish_point.mob2 == true) {
				if (finish_point.mob3 == false) {
					if (finish_point.mob4 == true) {
						number_win.text = "You came third!";
						place_player = 3;
					}
				}
			}
		}

		Debug.Log ("number_win.text");

		// One click sound plays now and a second one after the yield, so the two start on
		// different frames.
		Instantiate(sound_click, transform.position, transform.rotation);

		// WaitForSeconds is checked once per frame, so a delay this small amounts to resuming on a
		// later frame.
		yield return new WaitForSeconds (0.000000000000001f);

		Instantiate(sound_click, transform.position, transform.rotation);
		// The coroutine is started, not yielded on, so Start_Timer finishes here while the reward
		// sequence goes on by itself.
		StartCoroutine (Counting_Total_Stars());
	}

	/// <summary>
	/// Applies the reward for the loaded scene (LVL1 to LVL12) and place_player. In level N, places
	/// 1, 2 and 3 raise that level's star field for the current car to at least 3, 2 or 1, and
	/// raise the car's levels_open counter to at least N + 1. Both values are only ever raised, so
	/// a worse replay keeps the best result. Example: LVL4, place 2, now_car 1, level4_stars_car1 =
	/// 3, levels_open_car1 = 4 gives stars staying 3, levels_open_car1 becoming 5, and award2 added
	/// to money. A now_car other than 1 or 2 skips only the progress writes.
	/// </summary>
	IEnumerator Counting_Total_Stars()
	{
		// LVL1 is the only level that also calls The_First_Victory, and only for places 1 and 2
		// with a logged-in Idnet user.
		if (Application.loadedLevelName == "LVL1") {
			if (place_player == 1) {
				// Car 1 path. The star field becomes at least 3, and levels_open_car1 becomes at
				// least 2, the number after this level.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level1_stars_car1 < 3) {
						dont_destroy.level1_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 2) {
						dont_destroy.levels_open_car1 = 2;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level1_stars_car2 < 3) {
						dont_destroy.level1_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 2) {
						dont_destroy.levels_open_car2 = 2;
					}
				}

				// Stars are revealed one per step: a sound, the star's animator, then a yield, so
				// each star starts on a later frame than the one before.
				Instantiate(sound_star, transform.position, transform.rotation);

				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				// The button's Animator, Image and Button are enabled only after the last star's
				// yield, so on this path it appears after the star sequence.
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				// Coins are added after the star yields. If the panel is destroyed before that
				// point, the coroutine stops and this award is never added.
				text_total.text = "+" + award1 + "  coins";
				dont_destroy.money = dont_destroy.money + award1;

				// Checked after the coins are added. When no Idnet user is logged in, nothing else
				// happens on this path.
				if (Idnet.User.LoggedIn ()) {
					dont_destroy.The_First_Victory ();
				}
			} else if (place_player == 2) {

				// Place 2 in LVL1. The star field is raised to at least 2, and the unlock rule is
				// the same as for place 1, so second place still opens level 2.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level1_stars_car1 < 2) {
						dont_destroy.level1_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 2) {
						dont_destroy.levels_open_car1 = 2;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level1_stars_car2 < 2) {
						dont_destroy.level1_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 2) {
						dont_destroy.levels_open_car2 = 2;
					}
				}

				// Two stars with the same sound, enable and yield pattern as place 1, followed by
				// the button and the award2 coins.
				Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;

				if (Idnet.User.LoggedIn ()) {
					dont_destroy.The_First_Victory ();
				}
			} else if (place_player == 3) {

				// Place 3 in LVL1. The star field is raised to at least 1, and levels_open is
				// still raised to 2, so third place also unlocks the next level.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level1_stars_car1 < 1) {
						dont_destroy.level1_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 2) {
						dont_destroy.levels_open_car1 = 2;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level1_stars_car2 < 1) {
						dont_destroy.level1_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 2) {
						dont_destroy.levels_open_car2 = 2;
					}
				}

				// For place 3, the coins are shown and added before the single star, and nothing
				// yields. The coroutine finishes in one step, and the next-level button is not
				// enabled on this path.
				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

				Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;

			}
		} else if (Application.loadedLevelName == "LVL2") {

			// LVL2 follows the LVL1 pattern with the level2 star fields and an unlock target of 3,
			// but without the The_First_Victory call.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level2_stars_car1 < 3) {
						dont_destroy.level2_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 3) {
						dont_destroy.levels_open_car1 = 3;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level2_stars_car2 < 3) {
						dont_destroy.level2_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 3) {
						dont_destroy.levels_open_car2 = 3;
					}
				}

			// Three stars for first place, revealed one frame apart as in LVL1.
			Instantiate(sound_star, transform.position, transform.rotation);

			start1.enabled = true;
			yield return new WaitForSeconds (0.000000003f);

			Instantiate(sound_star, transform.position, transform.rotation);

			start2.enabled = true;
			yield return new WaitForSeconds (0.000000003f);

			Instantiate(sound_star, transform.position, transform.rotation);
			
			start3.enabled = true;
			yield return new WaitForSeconds (0.000000003f);
			button_next_level.enabled = true;
			button_next_level.gameObject.GetComponent<Image>().enabled = true;
			button_next_level.gameObject.GetComponent<Button>().enabled = true;

				// First place gets award1, as in every level.
				text_total.text = "+" + award1 + "  coins";
			dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				// Place 2 in LVL2. Stars are raised to at least 2 and the unlock counter to at
				// least 3.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level2_stars_car1 < 2) {
						dont_destroy.level2_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 3) {
						dont_destroy.levels_open_car1 = 3;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level2_stars_car2 < 2) {
						dont_destroy.level2_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 3) {
						dont_destroy.levels_open_car2 = 3;
					}
				}
Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				// Place 3 in LVL2. One star, the unlock counter still raised to 3, coins before
				// the star, and no button.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level2_stars_car1 < 1) {
						dont_destroy.level2_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 3) {
						dont_destroy.levels_open_car1 = 3;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level2_stars_car2 < 1) {
						dont_destroy.level2_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 3) {
						dont_destroy.levels_open_car2 = 3;
					}
				}

				text_total.text = "+"+award3+"  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;

			}
		}
		else if (Application.loadedLevelName == "LVL3") {

			// LVL3 uses the level3 star fields and an unlock target of 4. Otherwise it matches
			// LVL2.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level3_stars_car1 < 3) {
						dont_destroy.level3_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 4) {
						dont_destroy.levels_open_car1 = 4;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level3_stars_car2 < 3) {
						dont_destroy.level3_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 4) {
						dont_destroy.levels_open_car2 = 4;
					}
				}

				Instantiate(sound_star, transform.position, transform.rotation);

				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				text_total.text = "+" +award1+"  coins";
				dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				// Place 2 in LVL3. Example: level3_stars_car1 = 0 and levels_open_car1 = 3 become
				// 2 and 4.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level3_stars_car1 < 2) {
						dont_destroy.level3_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 4) {
						dont_destroy.levels_open_car1 = 4;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level3_stars_car2 < 2) {
						dont_destroy.level3_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 4) {
						dont_destroy.levels_open_car2 = 4;
					}
				}

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+"+award2+"  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				// Place 3 in LVL3. A stored star value of 2 or 3 is kept, because only values
				// below 1 are overwritten.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level3_stars_car1 < 1) {
						dont_destroy.level3_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 4) {
						dont_destroy.levels_open_car1 = 4;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level3_stars_car2 < 1) {
						dont_destroy.level3_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 4) {
						dont_destroy.levels_open_car2 = 4;
					}
				}

				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;

			}
		}
		else if (Application.loadedLevelName == "LVL4") {

			// LVL4 uses the level4 star fields and an unlock target of 5.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level4_stars_car1 < 3) {
						dont_destroy.level4_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 5) {
						dont_destroy.levels_open_car1 = 5;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level4_stars_car2 < 3) {
						dont_destroy.level4_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 5) {
						dont_destroy.levels_open_car2 = 5;
					}
				}

				Instantiate(sound_star, transform.position, transform.rotation);

				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				text_total.text = "+" + award1 + "  coins";
				dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				// Place 2 in LVL4. Car 1 and car 2 are updated by separate branches, and only the
				// branch for the current now_car runs.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level4_stars_car1 < 2) {
						dont_destroy.level4_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 5) {
						dont_destroy.levels_open_car1 = 5;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level4_stars_car2 < 2) {
						dont_destroy.level4_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 5) {
						dont_destroy.levels_open_car2 = 5;
					}
				}
Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level4_stars_car1 < 1) {
						dont_destroy.level4_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 5) {
						dont_destroy.levels_open_car1 = 5;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level4_stars_car2 < 1) {
						dont_destroy.level4_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 5) {
						dont_destroy.levels_open_car2 = 5;
					}
				}

				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				
			}
		}

		else if (Application.loadedLevelName == "LVL5") {

			// LVL5 uses the level5 star fields and an unlock target of 6.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level5_stars_car1 < 3) {
						dont_destroy.level5_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 6) {
						dont_destroy.levels_open_car1 = 6;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level5_stars_car2 < 3) {
						dont_destroy.level5_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 6) {
						dont_destroy.levels_open_car2 = 6;
					}
				}

				Instantiate(sound_star, transform.position, transform.rotation);

				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				text_total.text = "+" + award1 + "  coins";
				dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level5_stars_car1 < 2) {
						dont_destroy.level5_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 6) {
						dont_destroy.levels_open_car1 = 6;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level5_stars_car2 < 2) {
						dont_destroy.level5_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 6) {
						dont_destroy.levels_open_car2 = 6;
					}
				}
Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				// Place 3 in LVL5. The unlock counter goes up to 6 even though only one star is
				// given.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level5_stars_car1 < 1) {
						dont_destroy.level5_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 6) {
						dont_destroy.levels_open_car1 = 6;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level5_stars_car2 < 1) {
						dont_destroy.level5_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 6) {
						dont_destroy.levels_open_car2 = 6;
					}
				}

				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				
			}
		}
		else if (Application.loadedLevelName == "LVL6") {

			// LVL6 uses the level6 star fields and an unlock target of 7.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level6_stars_car1 < 3) {
						dont_destroy.level6_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 7) {
						dont_destroy.levels_open_car1 = 7;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level6_stars_car2 < 3) {
						dont_destroy.level6_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 7) {
						dont_destroy.levels_open_car2 = 7;
					}
				}

				Instantiate(sound_star, transform.position, transform.rotation);

				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				text_total.text = "+" + award1 + "  coins";
				dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				// Place 2 in LVL6. Stars are raised to at least 2 and the unlock counter to at
				// least 7.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level6_stars_car1 < 2) {
						dont_destroy.level6_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 7) {
						dont_destroy.levels_open_car1 = 7;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level6_stars_car2 < 2) {
						dont_destroy.level6_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 7) {
						dont_destroy.levels_open_car2 = 7;
					}
				}
Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level6_stars_car1 < 1) {
						dont_destroy.level6_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 7) {
						dont_destroy.levels_open_car1 = 7;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level6_stars_car2 < 1) {
						dont_destroy.level6_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 7) {
						dont_destroy.levels_open_car2 = 7;
					}
				}

				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				
			}
		}
		else if (Application.loadedLevelName == "LVL7") {

			// LVL7 uses the level7 star fields and an unlock target of 8.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level7_stars_car1 < 3) {
						dont_destroy.level7_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 8) {
						dont_destroy.levels_open_car1 = 8;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level7_stars_car2 < 3) {
						dont_destroy.level7_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 8) {
						dont_destroy.levels_open_car2 = 8;
					}
				}

				Instantiate(sound_star, transform.position, transform.rotation);

				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				text_total.text = "+" + award1 + "  coins";
				dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level7_stars_car1 < 2) {
						dont_destroy.level7_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 8) {
						dont_destroy.levels_open_car1 = 8;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level7_stars_car2 < 2) {
						dont_destroy.level7_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 8) {
						dont_destroy.levels_open_car2 = 8;
					}
				}
Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				// Place 3 in LVL7. One star, with the unlock counter raised to 8.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level7_stars_car1 < 1) {
						dont_destroy.level7_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 8) {
						dont_destroy.levels_open_car1 = 8;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level7_stars_car2 < 1) {
						dont_destroy.level7_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 8) {
						dont_destroy.levels_open_car2 = 8;
					}
				}

				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				
			}
		}
		else if (Application.loadedLevelName == "LVL8") {

			// LVL8 uses the level8 star fields and an unlock target of 9.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level8_stars_car1 < 3) {
						dont_destroy.level8_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 9) {
						dont_destroy.levels_open_car1 = 9;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level8_stars_car2 < 3) {
						dont_destroy.level8_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 9) {
						dont_destroy.levels_open_car2 = 9;
					}
				}

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				text_total.text = "+" + award1 + "  coins";
				dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level8_stars_car1 < 2) {
						dont_destroy.level8_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 9) {
						dont_destroy.levels_open_car1 = 9;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level8_stars_car2 < 2) {
						dont_destroy.level8_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 9) {
						dont_destroy.levels_open_car2 = 9;
					}
				}
Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				// Place 3 in LVL8. The coins come before the single star, and the button is not
				// enabled.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level8_stars_car1 < 1) {
						dont_destroy.level8_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 9) {
						dont_destroy.levels_open_car1 = 9;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level8_stars_car2 < 1) {
						dont_destroy.level8_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 9) {
						dont_destroy.levels_open_car2 = 9;
					}
				}

				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				
			}
		}

		else if (Application.loadedLevelName == "LVL9") {

			// LVL9 uses the level9 star fields and an unlock target of 10.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level9_stars_car1 < 3) {
						dont_destroy.level9_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 10) {
						dont_destroy.levels_open_car1 = 10;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level9_stars_car2 < 3) {
						dont_destroy.level9_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 10) {
						dont_destroy.levels_open_car2 = 10;
					}
				}

				Instantiate(sound_star, transform.position, transform.rotation);

				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				text_total.text = "+" + award1 + "  coins";
				dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				// Place 2 in LVL9. Stars are raised to at least 2 and the unlock counter to at
				// least 10.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level9_stars_car1 < 2) {
						dont_destroy.level9_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 10) {
						dont_destroy.levels_open_car1 = 10;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level9_stars_car2 < 2) {
						dont_destroy.level9_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 10) {
						dont_destroy.levels_open_car2 = 10;
					}
				}
Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level9_stars_car1 < 1) {
						dont_destroy.level9_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 10) {
						dont_destroy.levels_open_car1 = 10;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level9_stars_car2 < 1) {
						dont_destroy.level9_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 10) {
						dont_destroy.levels_open_car2 = 10;
					}
				}

				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				
			}
		}
		else if (Application.loadedLevelName == "LVL10") {

			// LVL10 uses the level10 star fields and an unlock target of 11.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level10_stars_car1 < 3) {
						dont_destroy.level10_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 11) {
						dont_destroy.levels_open_car1 = 11;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level10_stars_car2 < 3) {
						dont_destroy.level10_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 11) {
						dont_destroy.levels_open_car2 = 11;
					}
				}

				Instantiate(sound_star, transform.position, transform.rotation);

				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				text_total.text = "+" + award1 + "  coins";
				dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level10_stars_car1 < 2) {
						dont_destroy.level10_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 11) {
						dont_destroy.levels_open_car1 = 11;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level10_stars_car2 < 2) {
						dont_destroy.level10_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 11) {
						dont_destroy.levels_open_car2 = 11;
					}
				}
Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				// Place 3 in LVL10. One star, with the unlock counter raised to 11.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level10_stars_car1 < 1) {
						dont_destroy.level10_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 11) {
						dont_destroy.levels_open_car1 = 11;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level10_stars_car2 < 1) {
						dont_destroy.level10_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 11) {
						dont_destroy.levels_open_car2 = 11;
					}
				}

				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				
			}
		}

		else if (Application.loadedLevelName == "LVL11") {

			// LVL11 uses the level11 star fields and an unlock target of 12.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level11_stars_car1 < 3) {
						dont_destroy.level11_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 12) {
						dont_destroy.levels_open_car1 = 12;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level11_stars_car2 < 3) {
						dont_destroy.level11_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 12) {
						dont_destroy.levels_open_car2 = 12;
					}
				}

				Instantiate(sound_star, transform.position, transform.rotation);

				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				text_total.text = "+" + award1 + "  coins";
				dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level11_stars_car1 < 2) {
						dont_destroy.level11_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 12) {
						dont_destroy.levels_open_car1 = 12;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level11_stars_car2 < 2) {
						dont_destroy.level11_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 12) {
						dont_destroy.levels_open_car2 = 12;
					}
				}
Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				// Place 3 in LVL11. One star, with the unlock counter raised to 12.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level11_stars_car1 < 1) {
						dont_destroy.level11_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 12) {
						dont_destroy.levels_open_car1 = 12;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level11_stars_car2 < 1) {
						dont_destroy.level11_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 12) {
						dont_destroy.levels_open_car2 = 12;
					}
				}

				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				
			}
		}
		else if (Application.loadedLevelName == "LVL12") {

			// LVL12 uses the level12 star fields and an unlock target of 13, one past the last
			// level this method handles.
			if (place_player == 1) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level12_stars_car1 < 3) {
						dont_destroy.level12_stars_car1 = 3;
					}
					if (dont_destroy.levels_open_car1 < 13) {
						dont_destroy.levels_open_car1 = 13;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level12_stars_car2 < 3) {
						dont_destroy.level12_stars_car2 = 3;
					}
					if (dont_destroy.levels_open_car2 < 13) {
						dont_destroy.levels_open_car2 = 13;
					}
				}

				Instantiate(sound_star, transform.position, transform.rotation);

				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);

				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

				Instantiate(sound_star, transform.position, transform.rotation);
				
				start3.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;

				text_total.text = "+" + award1 + "  coins";
				dont_destroy.money = dont_destroy.money + award1;
			} else if (place_player == 2) {

				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level12_stars_car1 < 2) {
						dont_destroy.level12_stars_car1 = 2;
					}
					if (dont_destroy.levels_open_car1 < 13) {
						dont_destroy.levels_open_car1 = 13;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level12_stars_car2 < 2) {
						dont_destroy.level12_stars_car2 = 2;
					}
					if (dont_destroy.levels_open_car2 < 13) {
						dont_destroy.levels_open_car2 = 13;
					}
				}
Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				yield return new WaitForSeconds (0.000000003f);

Instantiate(sound_star, transform.position, transform.rotation);
				start2.enabled = true;
				yield return new WaitForSeconds (0.000000003f);
				button_next_level.enabled = true;
				button_next_level.gameObject.GetComponent<Image>().enabled = true;
				button_next_level.gameObject.GetComponent<Button>().enabled = true;
				text_total.text = "+" + award2 + "  coins";
				dont_destroy.money = dont_destroy.money + award2;
			} else if (place_player == 3) {

				// Place 3 in LVL12. Any scene name not matched by the chain above falls through,
				// and no reward is given.
				if (dont_destroy.now_car == 1) {
					if (dont_destroy.level12_stars_car1 < 1) {
						dont_destroy.level12_stars_car1 = 1;
					}
					if (dont_destroy.levels_open_car1 < 13) {
						dont_destroy.levels_open_car1 = 13;
					}
				} else if (dont_destroy.now_car == 2) {
					if (dont_destroy.level12_stars_car2 < 1) {
						dont_destroy.level12_stars_car2 = 1;
					}
					if (dont_destroy.levels_open_car2 < 13) {
						dont_destroy.levels_open_car2 = 13;
					}
				}

				text_total.text = "+" + award3 + "  coins";
				dont_destroy.money = dont_destroy.money + award3;

Instantiate(sound_star, transform.position, transform.rotation);
				start1.enabled = true;
				
			}
		}
	}

	/// <summary>
	/// Moves on from the finish panel. It stores the next level number in dont_destroy.level_chouse
	/// and loads the Preloader scene, except after LVL12, which loads Garage instead. Scene names
	/// are compared as exact strings, so a scene outside LVL1 to LVL12 sets no level_chouse and
	/// still loads Preloader.
	/// </summary>
	public void Button_Next_Level()
	{
		// Sets the time scale back to 1 before any scene load, so the following scene does not
		// inherit a changed time scale.
		Time.timeScale = 1;
		if (Application.loadedLevelName == "LVL1") {
			// Only finishing LVL1 sets this Steamworks achievement. StoreStats follows straight
			// away so the change is submitted.
			Steamworks.SteamUserStats.SetAchievement ("NEW_ACHIEVEMENT_1_3");
			Steamworks.SteamUserStats.StoreStats ();

			// level_chouse holds the level after the current one; for LVL1 it is 2.
			dont_destroy.level_chouse = 2;
		} else if (Application.loadedLevelName == "LVL2") {

			dont_destroy.level_chouse = 3;
		} else if (Application.loadedLevelName == "LVL3") {

			dont_destroy.level_chouse = 4;
		} else if (Application.loadedLevelName == "LVL4") {

			dont_destroy.level_chouse = 5;
		}  else if (Application.loadedLevelName == "LVL5") {
			SceneManager.LoadScene ("LVL6");
			dont_destroy.level_chouse = 6;
		} else if (Application.loadedLevelName == "LVL6") {
			SceneManager.LoadScene ("LVL7");
			dont_destroy.level_chouse = 7;
		} else if (Application.loadedLevelName == "LVL7") {
			SceneManager.LoadScene ("LVL8");
			dont_destroy.level_chouse = 8;
		} else if (Application.loadedLevelName == "LVL8") {

			dont_destroy.level_chouse = 9;
		} else if (Application.loadedLevelName == "LVL9") {

			dont_destroy.level_chouse = 10;
		} else if (Application.loadedLevelName == "LVL10") {

			dont_destroy.level_chouse = 11;
		} else if (Application.loadedLevelName == "LVL11") {

			dont_destroy.level_chouse = 12;
		} else if (Application.loadedLevelName == "LVL12") {
			// After the last level, the Garage scene is loaded instead of Preloader.
			SceneManager.LoadScene ("Garage");
		}

		// LoadScene switches scenes only on the next frame, so loadedLevelName still reports the
		// current scene here. This check keeps LVL12 from also loading Preloader.
		if (Application.loadedLevelName != "LVL12") {
			SceneManager.LoadScene ("Preloader");
		}
	}

	/// <summary>
	/// Forwards a camera-view click to the Car component on the object named "Player". The lookup
	/// runs on the first click and is cached afterwards. If there is no Player object or no Car
	/// component, the call throws.
	/// </summary>
	public void Click_Camera_View()
	{
		if (player == null) {
			player = GameObject.Find ("Player");
		}
		player.GetComponent<Car> ().Click_Camera ();
	}

	/// <summary>
	/// Opens the Idnet leaderboard named "LEADERBOARD" with a null callback.
	/// </summary>
	public void Button_Highscore()
	{
		Idnet.I.Leaderboard ("LEADERBOARD", null);
	}

	/// <summary>
	/// Opens the Idnet achievements list with a null callback.
	/// </summary>
	public void Button_Achievement()
	{
		Idnet.I.ListAchievements (null);
	}

	/// <summary>
	/// Saves according to dont_destroy.save_type. With 1, it saves online first when a user is
	/// logged in, then always saves offline. With 0, it saves offline, then requests a login and
	/// saves online from the callback if that login succeeded. Any other save_type value does
	/// nothing.
	/// </summary>
	public void Button_Save()
	{
		if (dont_destroy.save_type == 1) {
			
			if (Idnet.User.LoggedIn ()) {
				
				dont_destroy.Online_Save ();

			}

			// Runs whether or not the online save above happened, so save_type 1 always leaves an
			// offline copy.
			dont_destroy.Offline_Save ();

		}	

		if (dont_destroy.save_type == 0) {

			dont_destroy.Offline_Save ();
			dont_destroy.Offline_Save ();

			// Shown before the login request and hidden inside its callback, on success or failure
			// alike.
			canvas_blockraycast.SetActive (true);

			// Login is asynchronous: the delegate runs later, so Online_Save happens only once the
			// user is logged in.
			Idnet.I.Login (delegate (Exception loginRegisterException) {
				if (Idnet.User.LoggedIn ()) {

					dont_destroy.Online_Save ();
				}

				canvas_blockraycast.SetActive (false);
			}); 

		}	
	}

	/// <summary>
	/// Posts dont_destroy.all_count_stars to the "LEADERBOARD" highscore list, then calls
	/// Table_Of_Records. When no user is logged in, it first requests a login and does the same
	/// work inside the callback, but only if that login succeeded.
	/// </summary>
	public void Button_Submit_Score()
	{
		if (Idnet.User.LoggedIn ()) {


			Debug.Log("Button_Submit_Score()");

				// The score is the total star count stored on dont_destroy, not the coins or the
				// place from this race.
				int score = dont_destroy.all_count_stars;
			Debug.Log(""+score);
			Idnet.I.PostHighscore (score, "LEADERBOARD", null);	

			dont_destroy.Table_Of_Records ();

			}
		else {
		
			// canvas_blockraycast stays active for the whole login request and is hidden in the
			// callback whether or not the login succeeded.
			canvas_blockraycast.SetActive (true);

			Idnet.I.Login (delegate (Exception loginRegisterException) {

				if (Idnet.User.LoggedIn ()) {
					Debug.Log ("Button_Submit_Score()");

					Debug.Log ("User logged in: Nickname " + Idnet.User.Current.Nickname);

					// all_count_stars is read when the callback runs, not when the button was
					// pressed.
					int score = dont_destroy.all_count_stars;
					Debug.Log(""+score);
					Idnet.I.PostHighscore (score, "LEADERBOARD", null);	

					dont_destroy.Table_Of_Records ();
				}


				canvas_blockraycast.SetActive (false);
			}); 
		}
	}
	/// <summary>
	/// Asks the hosting web page, through Application.ExternalEval, to open a fixed external
	/// address in a new browser window. This has an effect only where a surrounding page can
	/// evaluate the script.
	/// </summary>
	public void click_video()
	{
		Application.ExternalEval ("window.open(\"http://www.y8.com/animation/cargo_carrier_low_poly_walkthrough\")");
	}
}
