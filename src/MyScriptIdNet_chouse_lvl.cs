/*
 * Logo hover and click handlers like the settings panel's. The hover scales come from inspector
 * fields: the *_max values on pointer enter, and the base values on exit.
 */
using UnityEngine;
using UnityEngine.UI;
public class MyScriptIdNet_chouse_lvl : MonoBehaviour {


	public Image id_net_image;

	public float vector1;
	public float vector2;
	public float vector3;

	public float vector1_max;
	public float vector2_max;
	public float vector3_max;

	public void Image_ID_NET ()
	{
		// Calls the hosting page's window.open with "_blank", so the link opens in a new tab.
		Application.ExternalCall("window.open", "http://id.net", "_blank");
	
	}
	public void Image_ID_NET_Pointer_Enter ()
	{
		id_net_image.transform.localScale = new Vector3(vector1_max, vector2_max, vector3_max);
	}
	public void Image_ID_NET_Pointer_Exit ()
	{
		id_net_image.transform.localScale = new Vector3(vector1, vector2, vector3);
	}
	public void Image_Y8_COM ()
	{
		Idnet.I.Y8LogoClicked();
	}
}
