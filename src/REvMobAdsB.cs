/*
 * Starts the RevMob ad session in Awake and, unless the "RemAds" preference is 1, shows a
 * full-width, 100-pixel-high banner at the bottom in Start.
 */
using UnityEngine;
using System.Collections.Generic;

public class REvMobAdsB : MonoBehaviour {
	
	private static readonly Dictionary<string, string> appIds = new Dictionary<string, string>() {
		{"Android", "YOUR_ANDROID_REVMOB_APP_ID" },
		{"IOS", "YOUR_IOS_REVMOB_APP_ID"}
	};

	public static RevMob revmob;
	private RevMobAndroidFullscreen fullscreen;
	
	
	void Awake () {
		
		if(PlayerPrefs.GetInt("RemAds") == 1)
		{
		}
		else 
		{
			revmob = RevMob.Start(appIds);
		}
		
		Debug.Log("REMADS: " + PlayerPrefs.GetInt("RemAds"));
        // Runs for every "RemAds" value and overwrites revmob from the call above, so Start uses
        // the session made here.
        revmob = RevMob.Start(appIds, "MainMenu");
	}
	 
	// Use this for initialization
	void Start () {
		
		if(PlayerPrefs.GetInt("RemAds") == 1)
		{
		}
		else
		{
			
			RevMobBanner banner = revmob.CreateBanner(RevMob.Position.Bottom, 0, 0, Screen.width, 100);
			banner.Show();
		}	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI () {
	}
}
