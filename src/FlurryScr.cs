/*
 * Keeps a Flurry analytics session in step with the app's lifecycle: it records a page view and
 * opens a session at start, ends the session on pause or quit, and reopens it on resume.
 */
using UnityEngine;

public class FlurryScr : MonoBehaviour {
	private FlurryAgent flurry = new FlurryAgent();
	// Use this for initialization
	void Start () 
	{
		flurry.onPageView();
		flurry.onStartSession("YOUR_FLURRY_API_KEY");
	}
	
	void OnGUI () 
	{

	}

	//app pause
	public void OnApplicationPause ( bool pause )
	{
		if ( pause ) 
		{
			flurry.onEndSession();
		} 
		else 
		{		
			flurry.onStartSession("YOUR_FLURRY_API_KEY");
		}
	}

	//app quit
	public void OnApplicationQuit()
	{
		flurry.onEndSession();
	}
}
