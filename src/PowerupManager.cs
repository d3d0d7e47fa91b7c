using UnityEngine;

public class PowerupManager : MonoBehaviour {
	private string zoneId;
	
	// Use this for initialization
	void Start () {
		// Runs ShowUnityVideoAd once, three seconds after this object starts.
		Invoke("ShowUnityVideoAd", 3);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void ShowUnityVideoAd() {
		Debug.Log ("Showing Video Ad");
		
		if(PlayerPrefs.GetInt("RemAds")==0)
		{
		}
		
	}
}
