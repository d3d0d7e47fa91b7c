/*
 * Switches the main menu to a chosen section: on click it logs a Google Analytics screen hit for
 * three known section names, then hides the world selection panel and menu background and shows
 * the chosen world.
 */
using UnityEngine;

public class WorldSelectButton : MonoBehaviour
{
	public GoogleAnalyticsV3 googleAnalytics;

	public GameObject worldSelect;
	public GameObject world ;
	public GameObject mainMenuBackground;
	public GameObject loader ;
	public GameObject adsController ;
	public GameObject adColony;
	GameObject ads ;

	string zoneId ;

    //Ad *Colony
	public GameObject mygameManagerController ;
    string zoneIDAdColony = "YOUR_ADCOLONY_ZONE_ID";
    
	void Start ()
	{
	}
	void OnClick () {
		Debug.Log("Selected     === >>> " + world.gameObject.name);
		// Matching uses the GameObject's scene name, so a renamed object sends no hit;
		// BodySelection and any other name skip logging.
		if(world.gameObject.name == "SuperStore")
		{
			googleAnalytics.LogScreen(new AppViewHitBuilder()
			                          .SetScreenName("On STORE Click"));
		}
		else if(world.gameObject.name == "Accomplishments")
		{
			googleAnalytics.LogScreen(new AppViewHitBuilder()
			                          .SetScreenName("On ACHIEVEMENTS Click"));
		}
		else if(world.gameObject.name == "Credits")
		{
			googleAnalytics.LogScreen(new AppViewHitBuilder()
			                          .SetScreenName("On CREDITS Click"));
		}
		else if(world.gameObject.name == "BodySelection")
		{
		}
		NGUITools.SetActive(worldSelect,false);
		NGUITools.SetActive(world,true);
		NGUITools.SetActive(mainMenuBackground,false);
		// An unassigned or destroyed loader tests false, so hiding it is optional.
		if(loader)
		{
		loader.SetActive(false);
		}

	}
}
