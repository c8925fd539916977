/*
 * Tints the settings-menu buttons to show the current settings. The active item is orange
 * (255,185,0) and the rest are white. Quality levels 0, 1 and 2 map to the low, normal and high
 * buttons. The sound button follows the Dont_Destroy component's sound flag, and the fullscreen
 * button follows Screen.fullScreen. OnEnable finds the "Dont_destroy" object and starts
 * Check_Activ, which repaints and then reschedules itself every frame while the object stays
 * active. Check_Activ2 repaints on a half-second loop instead.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
public class Check_activ_button_setting : MonoBehaviour {

	public Image low_button;
	public Image normal_button;
	public Image high_button;
	public Image fullscreen_button;
	public Image sound_button;

	/// <summary>
	/// Holds the "Dont_destroy" object whose Dont_Destroy component supplies the sound flag; it
	/// must be set before any repaint reads it.
	/// </summary>
	private GameObject dont_destroy;


	void  Start ()
	{
		
	}
	void Update()
	{
		dont_destroy = GameObject.Find("Dont_destroy");
	}


	/// <summary>
	/// A quality level outside 0–2 leaves the three quality buttons unchanged. Each matching branch
	/// sets all three, so exactly one of them ends up orange.
	/// </summary>
	public void Check_Activ ()
	{
		if (QualitySettings.GetQualityLevel() == 0) 
		{
			low_button.color = new Color32(255, 185, 0, 255);
			normal_button.color = new Color32(255, 255, 255, 255);
			high_button.color = new Color32(255, 255, 255, 255);
		}
		if (QualitySettings.GetQualityLevel() == 1) 
		{
			normal_button.color = new Color32(255, 185, 0, 255);
			low_button.color = new Color32(255, 255, 255, 255);
			high_button.color = new Color32(255, 255, 255, 255);
		}
		if (QualitySettings.GetQualityLevel() == 2) 
		{
			high_button.color = new Color32(255, 185, 0, 255);
			low_button.color = new Color32(255, 255, 255, 255);
			normal_button.color = new Color32(255, 255, 255, 255);
		}
		if (dont_destroy.GetComponent<Dont_Destroy> ().sound == true) 
		{
			sound_button.color = new Color32(255, 185, 0, 255);
		}
		if (dont_destroy.GetComponent<Dont_Destroy> ().sound == false) 
		{
			sound_button.color = new Color32(255, 255, 255, 255);
		}
		if (Screen.fullScreen == true) 
		{
			fullscreen_button.color = new Color32(255, 185, 0, 255);
		}
		if (Screen.fullScreen == false) 
		{
			fullscreen_button.color = new Color32(255, 255, 255, 255);
		}
		// Keeps the repaint loop alive, so changes made elsewhere show up without another call.
		StartCoroutine (Check_());
	}
	void OnEnable()
	{
		// The lookup must come before the repaint because Update has not run yet on the first
		// enable, and dont_destroy would still be null.
		dont_destroy = GameObject.Find("Dont_destroy");
		Check_Activ ();
	}
	IEnumerator Check_ ()
	{
		// Even this tiny wait suspends the coroutine until at least the next frame.
		yield return new WaitForSeconds(0.00000000000001f);
		Check_Activ ();
	}


	public void Check_Activ2 ()
	{
		if (QualitySettings.GetQualityLevel() == 0) 
		{
			low_button.color = new Color32(255, 185, 0, 255);
			normal_button.color = new Color32(255, 255, 255, 255);
			high_button.color = new Color32(255, 255, 255, 255);
		}
		if (QualitySettings.GetQualityLevel() == 1) 
		{
			normal_button.color = new Color32(255, 185, 0, 255);
			low_button.color = new Color32(255, 255, 255, 255);
			high_button.color = new Color32(255, 255, 255, 255);
		}
		if (QualitySettings.GetQualityLevel() == 2) 
		{
			high_button.color = new Color32(255, 185, 0, 255);
			low_button.color = new Color32(255, 255, 255, 255);
			normal_button.color = new Color32(255, 255, 255, 255);
		}
		if (dont_destroy.GetComponent<Dont_Destroy> ().sound == true) 
		{
			sound_button.color = new Color32(255, 185, 0, 255);
		}
		if (dont_destroy.GetComponent<Dont_Destroy> ().sound == false) 
		{
			sound_button.color = new Color32(255, 255, 255, 255);
		}
		if (Screen.fullScreen == true) 
		{
			fullscreen_button.color = new Color32(255, 185, 0, 255);
		}
		if (Screen.fullScreen == false) 
		{
			fullscreen_button.color = new Color32(255, 255, 255, 255);
		}
		StartCoroutine (Check_2());
	}
	IEnumerator Check_2 ()
	{
		// Gives Check_Activ2 its own slower, half-second refresh cycle, separate from the
		// per-frame loop.
		yield return new WaitForSeconds(0.5f);
		Check_Activ2 ();
	}
}
