/*
 * Runs an account panel tied to Idnet. When logged in, the label shows the nickname and the exit
 * button is visible; otherwise the label reads "Online save" and the exit button is hidden. Start
 * and Update_info apply this same check, and exit_account logs out and resets the label. The save
 * buttons reveal an overlay panel, but the online one starts a login instead when needed. The
 * remaining handlers cover logo hover scaling, opening a page and the "All stars" leaderboard.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
public class MyScriptIdNet : MonoBehaviour {

	public UnityEngine.UI.Text online_or_nickname;

	public GameObject button_exit;
	public GameObject panel_perekritiya_vsego;

	public Image id_net_image;

	void Awake()
	{
		
	}
		
	void Start () 
	{
		//тут будем писать есть ли вход или нет
		if (Idnet.User.LoggedIn())
		{
			// Prefixing "" turns a null nickname into an empty string.
			online_or_nickname.text = ""+Idnet.User.Current.Nickname;
			button_exit.SetActive(true);
		}
		else
		{
			online_or_nickname.text = "Online save";
			button_exit.SetActive(false);
		}
	}
	public void Update_info()
	{
		//тут будем писать есть ли вход или нет
		if (Idnet.User.LoggedIn())
		{
			online_or_nickname.text = ""+Idnet.User.Current.Nickname;
			button_exit.SetActive(true);
		}
		else
		{
			online_or_nickname.text = "Online save";
			button_exit.SetActive(false);
		}
	}
	public void Image_ID_NET ()
	{
		Application.ExternalEval("window.open(\"http://id.net\")");
	}
	public void Image_ID_NET_Pointer_Enter ()
	{
		// Hover scale is 1.2 on x and z and 0.53 on y; exit restores 1.0, 0.427, 1.0.
		id_net_image.transform.localScale = new Vector3(1.2f, 0.53f, 1.2f);
	}
	public void Image_ID_NET_Pointer_Exit ()
	{
		id_net_image.transform.localScale = new Vector3(1.0f, 0.427f, 1.0f);
	}
	public void Image_Y8_COM ()
	{
		Idnet.I.Y8LogoClicked();
	}

	public void Image_Online_Save()
	{
		
	
		if (Idnet.User.LoggedIn())
		{
			Debug.Log("Загружаем нужные значения из сервера, в игру.");
			panel_perekritiya_vsego.SetActive(true);
		}
		else
		{
			// Only starts the login; the overlay panel stays hidden during this call.
			Idnet.I.Login();
		}
	}

	public void exit_account()
	{
		Idnet.I.Logout();

		online_or_nickname.text = "Online save";
		button_exit.SetActive(false);

		Debug.Log("Вышел");
	}
	public void Image_Offline_Save()
	{
		
		Debug.Log("Загружаем нужные значения из локальной памяти компьютера, в игру.");
		panel_perekritiya_vsego.SetActive(true);
	}

	public void  Leaderboard_all_stars ()
	{
		Idnet.I.Leaderboard("All stars");
	}

	public void  Read_Leaderboard_all_stars()
	{

		
		// Random.Range excludes its upper bound here, so the submitted score falls between 1001
		// and 2000.
		int you_score = 1001 + UnityEngine.Random.Range(0, 1000);
		Idnet.I.SubmitHighScore(you_score,"All stars");
	}
}
