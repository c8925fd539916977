/*
 * Counts time down by one each second, shows it in _text_time, and enables the parent's Animator
 * once it reaches zero or below; for example, time 3 shows 3, 2, 1, 0 and then the animator
 * starts.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;


public class Timer : MonoBehaviour {
		
	public int time;
	public int time_start;
	public Text _text_time;
	

	public GameObject[] activ_obj;
	public GameObject[] deactiv_obj;

	public GameObject panel_chouse_car;

	public Text text_zagolovok;

	public Panel_pause_lose_lost_goods pause;
	// Use this for initialization
	void Start () {
		StartCoroutine(Start_Timer());	
	
		_text_time.text = (""+time);
	}
	
	
	IEnumerator Start_Timer () { 
		
		yield return new WaitForSeconds(1f);
		time -= 1;
		_text_time.text = (""+time);
		

		if (time <= 0) {
			transform.parent.gameObject.GetComponent<Animator>().enabled = true;
		} else {
			
			StartCoroutine(Start_Timer());
		}
	}
	/// <summary>
	/// Calling this while a countdown is already running adds a second chain, so time then drops by
	/// two each second.
	/// </summary>
	public void Start_Cor()
	{
		StartCoroutine(Start_Timer());	
	}

}
