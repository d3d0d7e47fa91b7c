using UnityEngine;

public class GoogleAnalyticsManager : MonoBehaviour 
{
	public GoogleAnalyticsV3 googleAnalytics;
	// Use this for initialization
	void Start () 
	{
		// Screen name is the loaded level's name with "Clicked" appended.
		googleAnalytics.LogScreen(Application.loadedLevelName+"Clicked");
	}
	// Update is called once per frame
	void Update () 
	{
	}
}
