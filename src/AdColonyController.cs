using UnityEngine;

public class  AdColonyController: MonoBehaviour {
	public string zoneID;
	// Use this for initialization
	void Start () {
		// Kept alive across scene loads so the configured AdColony callback and this component are
		// not lost on a scene change.
		DontDestroyOnLoad (gameObject);
		Initialize ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Initialize()
	{
		// An unset "RemAds" key reads as 0, so ads are configured until a purchase stores 1.
		if(PlayerPrefs.GetInt("RemAds")==0)
		{
			AdColony.OnVideoFinished = OnVideoFinished; // Optional

			AdColony.Configure(
				"version:2.1,store:google", // store ID
				"ADCOLONY_APP_ID", // contains app ID
				"ADCOLONY_ZONE_ID"// contains zone ID(s)
				);
		}
	}

	// Play a video using the default options
	// Parameters:
	//   zoneID string
	public void PlayAVideo(string zoneID)
	{

		Debug.Log ("In Ad Colony Play A Video");
		// Plays only when a video is ready; otherwise it just logs and nothing is retried.
		if(AdColony.IsVideoAvailable(zoneID))
		{
		Debug.Log ("Play AdColony Video");
			AdColony.ShowVideoAd(zoneID);
		}
		else
		{
			Debug.Log ("Video Not Available");
		}
	}
	
	// -------------------------------------------------------
	// Video Ad Callbacks
	// These methods are called during video ad playback
	// You can choose to ignore any of these that you do not need
	// -------------------------------------------------------

	// Called when a video ad has finished playing
	void OnVideoFinished(bool ad_was_shown)
	{
		Debug.Log ("On Video Finished");
	}
}
