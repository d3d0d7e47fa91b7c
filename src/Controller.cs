using UnityEngine;


/// <summary>
/// The static flags carry the shared selection state that the other screen scripts read, and hold
/// their values across all instances and scenes until they are set again.
/// </summary>
public class Controller : MonoBehaviour {
	
	//These bools are used for Clothing selection
	
	public static bool isMale;
	public static bool isFemale;
	public static bool isFemaleAlien;
	public static bool isMaleAlien;
	
	public static bool isHeadgear;
	public static bool isHairs;
	public static bool isCaps;
	public static bool isFaces;
	public static bool isChest;
	public static bool isShirt;
	public static bool isGloves;
	public static bool isBelts;
	public static bool isPants;
	public static bool isBoots;
	
	public static bool isColors;
	public static bool isSkin;
	public static bool frontAnimation;
	
	public static bool takePicha;
	// these bools are used for each clothings
	
	//////////////BELT LIST////////////
	//////////////BELT LIST////////////
		public static bool Belt1;
		public static bool Belt2;
		public static bool Belt3;		
		public static bool Belt4;
		public static bool Belt5;
	
	//////////BOOTS LIST////////////	
	//////////BOOTS LIST////////////
		public static bool Boots1;
		public static bool Boots2;
		public static bool Boots3;
		public static bool Boots4;
		public static bool Boots5;
	
	/////////CAPS/CAPES/CLOAKS LIST///////////	
	/////////CAPS/CAPES/CLOAKS LIST///////////
		public static bool Cape1;
		public static bool Cape2;
		public static bool Cape3;
		public static bool Cape4;
		public static bool Cape5;
		
	/////////HEAD GEAR LIST//////////////
	/////////HEAD GEAR LIST//////////////
		public static bool HeadGear1;
		public static bool HeadGear2;
		public static bool HeadGear3;
		public static bool HeadGear4;
		public static bool HeadGear5;
	
	///////////HAIRS LIST//////////////
	///////////HAIRS LIST///////////
		public static bool Hairs1;
		public static bool Hairs2;
		public static bool Hairs3;
		public static bool Hairs4;
		public static bool Hairs5;
		public static bool Hairs6;
	
	//////////PANTS LIST////////////
	//////////PANTS LIST////////////
		public static bool Pants1;
		public static bool Pants2;
		public static bool Pants3;
		public static bool Pants4;
		public static bool Pants5;
		
	///////////SHIRT LIST//////////
	///////////SHIRT LIST/////////
		public static bool Shirt1;
		public static bool Shirt2;
		public static bool Shirt3;
		public static bool Shirt4;
		public static bool Shirt5;
		public static bool Shirt6;
	
	//////////GLOVES LIST/////////
	//////////GLOVES LIST///////
		public static bool Gloves1;
		public static bool Gloves2;
		public static bool Gloves3;
		public static bool Gloves4;

	/////////SHOES LIST///////////
		public static bool Shoes1;
		public static bool Shoes2;
		public static bool Shoes3;
		public static bool Shoes4;
		public static bool Shoes5;
	
	
	/////////CHEST LIST/////////
	/////////CHEST LIST/////////
		public static bool Chest1;
		public static bool Chest2;
		public static bool Chest3;
		public static bool Chest4;
	
	/////////FACES LIST///////
	/////////FACES LIST//////////
		
		public static bool Faces1;
		public static bool Faces2;
		public static bool Faces3;
		public static bool Faces4;
		public static bool Faces5;

	///////////Skin LIST////////
	///////////Skin LIST////////	
		public static bool Skin1;
		public static bool Skin2;
		public static bool Skin3;
		public static bool Skin4;
		public static bool Skin5;
		public static bool Skin6;
		public static bool Skin7;
		public static bool Skin8;
		public static bool Skin9;
	
	/////////////Powers ////////
		public static bool Power_Laser;
		public static bool Power_RadioActive;
		public static bool Power_IceBeam;
		public static bool Power_Tornado;
		public static bool Power_FireBalls;
		public static bool Power_ElectricityBolts;
		public static bool Power_SoundWaves;
		
		public static int ScoreMiniGame;
		
		private GoogleAnalyticsV3 googleAnalytics;
		
		private string zoneId;
	// Use this for initialization
		
	void Awake()
	{
		
	}
	
	void Start () {
		
		// Needs an object tagged "googleAnalytics" that carries a GoogleAnalyticsV3 component.
		// Otherwise the lookup fails and Start stops here.
		googleAnalytics = GameObject.FindGameObjectWithTag ("googleAnalytics").GetComponent<GoogleAnalyticsV3> ();
		
		// View Hierarchy - ScreenView - (optional: set Application Version), then YOU HAVE TO PASS AND HIT THE VIEW NAME //
		googleAnalytics.LogScreen(new AppViewHitBuilder()
		                          .SetScreenName("On Body Selection Click"));
		
		ScoreMiniGame = 0;
		// Called by name, so renaming ShowUnityVideoAd breaks this call without any compile error.
		Invoke ("ShowUnityVideoAd", 0.2f);
		
	}
	
	void ShowUnityVideoAd () {
		Debug.Log ("========================Showing Video Ad");
		
		// PlayerPrefs.GetInt returns 0 when "RemAds" has never been saved, so a fresh install
		// counts as ads not removed.
		if (PlayerPrefs.GetInt ("RemAds") == 0) {
			
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}

}
