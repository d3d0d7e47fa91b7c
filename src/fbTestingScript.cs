using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The flow is: the button asks for login with publish permission, the image uploads to
/// "me/photos", then the callback logs out.
/// </summary>
public class fbTestingScript : MonoBehaviour {

	public Texture2D testImage;
	private int DoneOperations;
	public bool isTesting;
	string username = "sample.user.01";
	IEnumerator TakeScreenshot()
	{
		// The uploaded image is testImage, not what is on screen.
		yield return new WaitForEndOfFrame();
		
		var width = Screen.width;
		var height = Screen.height;
		byte[] screenshot = testImage.EncodeToPNG();

		WWWForm wwwForm = new WWWForm();
		wwwForm.AddBinaryData("image", screenshot ,"InteractiveConsole.png");
		wwwForm.AddField("name","testing");
		FB.API("me/photos", Facebook.HttpMethod.POST, Callback, wwwForm);
	}
	void OnGUI()
	{
		if(GUI.Button(new Rect(10,10,50,50),"share"))
		{
			FB.Login("email,public_profile,user_friends,publish_actions", LoginCallback);
		}
	}
	void Awake()
	{
		if(!isTesting)
		{
			FB.Init(SetInit, OnHideUnity);
		}
	}

	private void OnHideUnity(bool isGameShown)
	{
		// A timeScale of 0 freezes time-scaled movement while the SDK covers the game.
		if (!isGameShown)
		{
			// pause the game - we will need to hide
			Time.timeScale = 0;
		}
		else
		{
			// start the game back up - we're getting focus again
			Time.timeScale = 1;
		}
	}
	void SetInit()
	{
		enabled = true; // "enabled" is a property inherited from MonoBehaviour
	}
	/// <summary>
	/// Logs out after every upload, so each share needs a fresh login.
	/// </summary>
	protected void Callback(FBResult result) { 
		Debug.Log("done bawa g");
		FB.Logout ();
	}
	private void LoginCallback(FBResult result)
	{
		// The upload starts only once the login succeeded.
		if (FB.IsLoggedIn)
			StartCoroutine (TakeScreenshot ());
	}
}
