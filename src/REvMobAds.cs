/*
 * Starts the RevMob ad session on wake and, unless the "RemAds" preference is 1, shows a
 * fullscreen ad and a bottom banner on Start.
 */
using UnityEngine;
using System.Collections.Generic;

public class REvMobAds : MonoBehaviour {

	private static readonly Dictionary<string, string> appIds = new Dictionary<string, string>
		{
			{"Android", "YOUR_ANDROID_REVMOB_APP_ID"},
			{"IOS", "YOUR_IOS_REVMOB_APP_ID"}
		};

	public static RevMob revmob;
	private RevMobAndroidFullscreen fullscreen;
	
	void Awake () {

		// GetInt returns 0 for a missing key, so ads stay on until a purchase or restore stores 1.
		if (PlayerPrefs.GetInt ("RemAds") == 1) {


		} 
		else{
			revmob = RevMob.Start (appIds);
		}
		
		Debug.Log ("REMADS: " + PlayerPrefs.GetInt ("RemAds"));
		// This call runs whatever the preference says and replaces the session stored above.
		revmob = RevMob.Start(appIds, "MainMenu");
		
	}
	
	void Start () {

		
		if (PlayerPrefs.GetInt ("RemAds") == 1) {
		} 
		else{
				revmob.ShowFullscreen ("YOUR_ANDROID_REVMOB_APP_ID");

			// The banner spans the full screen width and is 100 pixels tall.
			RevMobBanner banner = revmob.CreateBanner(RevMob.Position.Bottom,0,0, Screen.width, 100);
			banner.Show();
			}
	}
	
	void Update () {
	}
	
	void OnGUI () {

	}
}
