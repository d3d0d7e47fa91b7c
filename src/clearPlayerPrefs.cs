/// <summary>
/// On Start, calls GPaymnetManagerExample.init and writes 0 to each known progress and purchase key
/// that is missing, so later GetInt reads find an explicit value. The seeded keys are Room1 to
/// Room14, HeadQuater, the unlock keys, Plus1SH and Plus3SH. Existing values, including saved
/// unlocks, are kept. OnGUI draws Room1's value every frame, and a click wipes all PlayerPrefs.
/// </summary>
public class clearPlayerPrefs : UnityEngine.MonoBehaviour {
	// Use this for initialization
	void Start () {
		GPaymnetManagerExample.init();
		// Only Room1 logs whether it was newly set or already present.
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room1")){
			UnityEngine.Debug.Log("Room1Set");
			UnityEngine.PlayerPrefs.SetInt("Room1", 0);}else{
			UnityEngine.Debug.Log("Room1Preset");
		}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room2")){UnityEngine.PlayerPrefs.SetInt("Room2", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room3")){UnityEngine.PlayerPrefs.SetInt("Room3", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room4")){UnityEngine.PlayerPrefs.SetInt("Room4", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room5")){UnityEngine.PlayerPrefs.SetInt("Room5", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room6")){UnityEngine.PlayerPrefs.SetInt("Room6", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room7")){UnityEngine.PlayerPrefs.SetInt("Room7", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room8")){UnityEngine.PlayerPrefs.SetInt("Room8", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room9")){UnityEngine.PlayerPrefs.SetInt("Room9", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room10")){UnityEngine.PlayerPrefs.SetInt("Room10", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room11")){UnityEngine.PlayerPrefs.SetInt("Room11", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room12")){UnityEngine.PlayerPrefs.SetInt("Room12", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room13")){UnityEngine.PlayerPrefs.SetInt("Room13", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Room14")){UnityEngine.PlayerPrefs.SetInt("Room14", 0);}
		
		
		
		// The purchase keys seeded here are the same ones the unlock buttons later set to 1.
		if(
			!UnityEngine.PlayerPrefs.HasKey("HeadQuater")){UnityEngine.PlayerPrefs.SetInt("HeadQuater", 0);
		}
		if(
			!UnityEngine.PlayerPrefs.HasKey("RemAds")){UnityEngine.PlayerPrefs.SetInt("RemAds", 0);
		}
		if(
			!UnityEngine.PlayerPrefs.HasKey("UnlockAlien")){UnityEngine.PlayerPrefs.SetInt("UnlockAlien", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("UnlockEq")){UnityEngine.PlayerPrefs.SetInt("UnlockEq", 0);}
		if(
			!UnityEngine.PlayerPrefs.HasKey("UnlockUltimateKill")){UnityEngine.PlayerPrefs.SetInt("UnlockUltimateKill", 0);
		}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Plus1SH")){UnityEngine.PlayerPrefs.SetInt("Plus1SH", 0);
		}
		if(
			!UnityEngine.PlayerPrefs.HasKey("Plus3SH")){UnityEngine.PlayerPrefs.SetInt("Plus3SH", 0);
		}
		// UnlockAlien is checked a second time, and by then the earlier check has always created
		// it, so this branch never writes.
		if(
			!UnityEngine.PlayerPrefs.HasKey("UnlockAlien")){UnityEngine.PlayerPrefs.SetInt("UnlockAlien", 0);
		}
	}
	
	
	void OnGUI()
	{
		// Draws a 100×20 pixel label 10 pixels in from the top-left corner, showing Room1's stored
		// value.
		UnityEngine.GUI.Label(new UnityEngine.Rect(10, 10, 100, 20), UnityEngine.PlayerPrefs.GetInt ("Room1").ToString());
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		// DeleteAll removes every key, including saved purchases. The defaults come back only when
		// this Start runs again.
		UnityEngine.PlayerPrefs.DeleteAll();
		UnityEngine.Debug.Log("Click");
	}
}
