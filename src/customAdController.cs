/*
 * Runs a menu's ad and exit flow. One second after Start it asks Chartboost to show More Apps, or
 * to cache it if none is ready, and the Chartboost handlers it subscribes only log. Update sends
 * Escape to an exit panel on Main-Menu and back to Main-Menu elsewhere. While the custom ad panel
 * is open, the six buttons' colliders are off, and clicking the ad opens a link picked by
 * randomImg.
 */
using UnityEngine;

public class customAdController : MonoBehaviour {

	public GameObject customAdPanel;
	public Sprite customAdImg1;
	public Sprite customAdImg2;
	public Sprite customAdImg3;
	public Sprite customAdImg4;
	public Sprite customAdImg5;
	public GoogleAnalyticsV3 googleAnalytics;

	public GameObject exitPanel;
	public GameObject b1;
	public GameObject b2;
	public GameObject b3;
	public GameObject b4;
	public GameObject b5;
	public GameObject b6;

	static bool showRandom;
	static bool ShowAppBrain = false;
	private int randomImg;

	void Awake(){

	}
	/// <summary>
	/// Each subscription to these static events must be removed in OnDisable, because the static
	/// delegates keep this component referenced and would still call it after it is disabled.
	/// </summary>
	void OnEnable()
	{
		// Listen to all impression-related events
		ChartboostSDK.Chartboost.didFailToLoadMoreApps += didFailToLoadMoreApps;
		ChartboostSDK.Chartboost.didDismissMoreApps += didDismissMoreApps;
		ChartboostSDK.Chartboost.didCloseMoreApps += didCloseMoreApps;
		ChartboostSDK.Chartboost.didClickMoreApps += didClickMoreApps;
		ChartboostSDK.Chartboost.didCacheMoreApps += didCacheMoreApps;
		ChartboostSDK.Chartboost.shouldDisplayMoreApps += shouldDisplayMoreApps;
		ChartboostSDK.Chartboost.didDisplayMoreApps += didDisplayMoreApps;
		
	}
	
	void OnDisable()
	{
		// Remove event handlers
		ChartboostSDK.Chartboost.didFailToLoadMoreApps -= didFailToLoadMoreApps;
		ChartboostSDK.Chartboost.didDismissMoreApps -= didDismissMoreApps;
		ChartboostSDK.Chartboost.didCloseMoreApps -= didCloseMoreApps;
		ChartboostSDK.Chartboost.didClickMoreApps -= didClickMoreApps;
		ChartboostSDK.Chartboost.didCacheMoreApps -= didCacheMoreApps;
		ChartboostSDK.Chartboost.shouldDisplayMoreApps -= shouldDisplayMoreApps;
		ChartboostSDK.Chartboost.didDisplayMoreApps -= didDisplayMoreApps;
	}
	
	void didFailToLoadMoreApps(ChartboostSDK.CBLocation location, ChartboostSDK.CBImpressionError error) {
		Debug.Log(string.Format("didFailToLoadMoreApps: {0} at location: {1}", error, location));
	}
	
	void didDismissMoreApps(ChartboostSDK.CBLocation location) {
		Debug.Log(string.Format("didDismissMoreApps at location: {0}", location));
	}
	
	void didCloseMoreApps(ChartboostSDK.CBLocation location) {
		Debug.Log(string.Format("didCloseMoreApps at location: {0}", location));
	}
	
	void didClickMoreApps(ChartboostSDK.CBLocation location) {
		Debug.Log(string.Format("didClickMoreApps at location: {0}", location));
	}
	
	void didCacheMoreApps(ChartboostSDK.CBLocation location) {
		Debug.Log(string.Format("didCacheMoreApps at location: {0}", location));
	}
	
	/// <summary>
	/// Returning true lets More Apps display at every location.
	/// </summary>
	bool shouldDisplayMoreApps(ChartboostSDK.CBLocation location) {
		Debug.Log(string.Format("shouldDisplayMoreApps at location: {0}", location));
		return true;
	}
	
	void didDisplayMoreApps(ChartboostSDK.CBLocation location) {
		Debug.Log("didDisplayMoreApps: " + location);
	}
	void Start()
	{
		// Invoke finds the method by its name string, so renaming ShowCBMoreApps breaks this
		// without a compile error.
		Invoke("ShowCBMoreApps", 1f);
	}
	
	void ShowCBMoreApps() {
		// When nothing is cached, the else branch only starts caching and shows nothing now.
		if (ChartboostSDK.Chartboost.hasMoreApps(ChartboostSDK.CBLocation.Default) == true) {
			ChartboostSDK.Chartboost.showMoreApps(ChartboostSDK.CBLocation.Default);
		} else {
			ChartboostSDK.Chartboost.cacheMoreApps(ChartboostSDK.CBLocation.Default);
		}
	}

	void Update()
	{
		// Both branches read the same frame's Escape release, so one press either opens the exit
		// panel on Main-Menu or loads Main-Menu from any other scene.
		if( Input.GetKeyUp(KeyCode.Escape) && Application.loadedLevelName.Equals ("Main-Menu") )
		{
			exitPanel.SetActive(true);
		}
		else if( Input.GetKeyUp(KeyCode.Escape) )
		{
			Application.LoadLevel("Main-Menu");
		}
	}
	
	public void YesClick()
	{
		Application.Quit();
	}
	
	public void NoClick()
	{
		exitPanel.SetActive(false);
	}
	
	/// <summary>
	/// Turning off the BoxColliders keeps taps from reaching the buttons behind the panel, and
	/// every b field needs an object with a BoxCollider, or this throws.
	/// </summary>
	void showCustomAd()
	{
		showRandom=true;
		customAdPanel.SetActive(true);
		b1.GetComponent<BoxCollider>().enabled =false;
		b2.GetComponent<BoxCollider>().enabled =false;
		b3.GetComponent<BoxCollider>().enabled =false;
		b4.GetComponent<BoxCollider>().enabled =false;
		b5.GetComponent<BoxCollider>().enabled =false;
		b6.GetComponent<BoxCollider>().enabled =false;
	}
	
	/// <summary>
	/// Undoes showCustomAd by turning all six colliders back on, and ClickonAd also runs it by
	/// name.
	/// </summary>
	public void customAdCloseButton(){
		customAdPanel.SetActive(false);
		b1.GetComponent<BoxCollider>().enabled =true;
		b2.GetComponent<BoxCollider>().enabled =true;
		b3.GetComponent<BoxCollider>().enabled =true;
		b4.GetComponent<BoxCollider>().enabled =true;
		b5.GetComponent<BoxCollider>().enabled =true;
		b6.GetComponent<BoxCollider>().enabled =true;
	}
	
	public void ClickonAd(){
		// The click is logged as a screen view before any link opens.
		googleAnalytics.LogScreen ("Custom Ad Clicked");

		if (randomImg == 0) {Application.OpenURL ("https://promo.example/app1");}
		else if (randomImg == 1) {Application.OpenURL ("https://promo.example/app2");}
		else if (randomImg == 2) {Application.OpenURL ("https://promo.example/app3");}
		else if (randomImg == 3) {Application.OpenURL ("https://promo.example/app4");}
		else if (randomImg == 4) {Application.OpenURL ("https://promo.example/app5");}
		
		// The panel closes two seconds later in every case, and if randomImg is outside 0 to 4, no
		// link opens before that.
		Invoke("customAdCloseButton",2f);
		
	}
}
