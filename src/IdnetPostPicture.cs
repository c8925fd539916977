/*
 * Captures the main camera's view as a JPEG and posts it to Idnet as the user's profile picture,
 * spawning a capture-sound prefab alongside. PostScreenshot uploads straight away when the user is
 * logged in. Otherwise it shows a raycast-blocking canvas, starts a login, and uploads only if the
 * callback finds the user logged in. UploadPNG renders the image, sends the form, then logs the
 * response's success flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class IdnetPostPicture : MonoBehaviour {

	public const string screenShotURL = "https://www.id.net/api/user_data/profile2/appimage/";

	public GameObject canvas_blockraycast;

	public GameObject sound_capture;

	public void PostScreenshot()
	{
		if (Idnet.User.LoggedIn())
		{
			StartCoroutine(UploadPNG());
			Instantiate (sound_capture, transform.position, transform.rotation);
		}
		else
		{
			canvas_blockraycast.SetActive (true);
			// The callback hides the blocking canvas whether or not the login succeeded.
			Idnet.I.Login((loginRegisterException) =>
				{
					if (Idnet.User.LoggedIn())
					{
						Debug.Log("User logged in: Nickname " + Idnet.User.Current.Nickname);					
						StartCoroutine(UploadPNG());
						Instantiate (sound_capture, transform.position, transform.rotation);
					}
					canvas_blockraycast.SetActive (false);
				});
		}
	}
//picture
	IEnumerator UploadPNG()

	{


	
		// Redirects the camera into a screen-sized texture with a 24-bit depth buffer, then reads
		// the pixels back. Target and active texture are cleared before rt is destroyed, so the
		// camera draws to the screen again.
		RenderTexture rt = new RenderTexture(Screen.width / 1, Screen.height / 1, 24);
		Camera.main.targetTexture = rt;
		Texture2D screenShot = new Texture2D(Screen.width / 1, Screen.height / 1, TextureFormat.ARGB32, false);
		Camera.main.Render();
		RenderTexture.active = rt;
		screenShot.ReadPixels(new Rect(0, 0, Screen.width / 1, Screen.height / 1), 0, 0);
		Camera.main.targetTexture = null;
		RenderTexture.active =null;
		Destroy(rt);
		byte[] bytes = screenShot.EncodeToJPG();
		Destroy(screenShot);
		Debug.Log ("Screen.width " + Screen.width);
		Debug.Log ("Screen.height " + Screen.height);
		WWWForm form = new WWWForm();
    	form.AddField( "client_id", Idnet.AppId );
		// Needs a current logged-in user; both callers check LoggedIn first.
		form.AddField( "session", Idnet.User.Current.SessionToken.ToString());
    	form.AddBinaryData("picture", bytes, "Image.jpg", "image/jpg");
		
		WWW w = new WWW(screenShotURL, form); 
        yield return w;
        if (!string.IsNullOrEmpty(w.error))
		{
            Debug.LogError(w.error);
		}
        else 
		{
			// Expects a JSON object whose "success" entry is a boolean.
			Dictionary<string, object> results = (Dictionary<string, object>)PJSON.JsonDecode(w.text);
			bool success = (bool)results["success"];
			if (success)
			{
				Debug.Log("<color=red>Posted Profile picture successfully,show the UI popup</color>");
			}
			else 
			{
				Debug.Log("<color=red>Posting profile picture failed</color>");
			}
        }
	}
}
