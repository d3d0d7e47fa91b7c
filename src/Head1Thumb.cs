/*
 * Manages thumbnail slot 1: it loads 1.png from the persistent data folder and, once that
 * finishes, shows it and makes the thumbnail clickable. Start begins the load through the
 * LoadImages coroutine. Update then redraws the thumbnail every frame from ImageGet, and it
 * watches HeadqarterDelete1.room1Deleted to blank the slot. OnClick makes slot 1 the selected one
 * through the shared static Headroom flags, which the other three thumbnail classes also read and
 * write. It then turns on slot 1's buttons, puts the image on plane and shows the power object
 * chosen by the Power1 preference. OnGUI draws the saved Name1 while slot 1 is selected.
 */
using UnityEngine;
using System.Collections;

public class Head1Thumb : MonoBehaviour 
{

	/// <summary>
	/// Texture decoded from the PNG; stays null until a load succeeds, and OnClick copies it onto
	/// plane.
	/// </summary>
	private Texture2D head1;
	/// <summary>
	/// Shown instead of head1 whenever no image is loaded or the slot has been deleted.
	/// </summary>
	public Texture2D trans;
	/// <summary>
	/// Start overwrites any inspector value with "1", which picks the file name 1.png.
	/// </summary>
	public string thisImage;
	private bool ImageGet;

	public GameObject buttonCombat1;
	public GameObject buttonCombat2;
	public GameObject buttonCombat3;
	public GameObject buttonCombat4;

	public GameObject plane;

	public GUIStyle game2;
	
	/// <summary>
	/// After any thumbnail click exactly one of these is true; all four thumbnail classes set them
	/// here, and each OnGUI draws its name only while its own flag is set.
	/// </summary>
	public static bool Headroom1 = false;
	public static bool Headroom2 = false;
	public static bool Headroom3 = false;
	public static bool Headroom4 = false;

	public GameObject elec;
	public GameObject fire;
	public GameObject laser;
	public GameObject radioactive;
	public GameObject sound;
	public GameObject tornado;



	public GUIStyle name1;

	public GameObject deleteButton1;
	public GameObject deleteButton2;
	public GameObject deleteButton3;
	public GameObject deleteButton4;
	
	public GameObject FB1;
	public GameObject FB2;
	public GameObject FB3;
	public GameObject FB4;
	
	public GameObject T1;
	public GameObject T2;
	public GameObject T3;
	public GameObject T4;





	// Use this for initialization
	void  Start ()
	{
		// Raised only here, and lowered by whichever of the four LoadImages coroutines finishes
		// first, whether it succeeds or fails.
		LoadingHead.loading_on1 = true;


		// At start only the value 3 is handled; any other Power1 value leaves the six power
		// objects as the scene set them.
		if(PlayerPrefs.GetInt("Power1") == 3)
		{
			elec.active = true;
			fire.active = false;
			laser.active = false;
			radioactive.active = false;
			sound.active = false;
			tornado.active = false;
		}
		
		Screen.orientation =  ScreenOrientation.Portrait;
		thisImage = "1";
		Debug.Log(Application.persistentDataPath);
		// The result arrives asynchronously; until then ImageGet is false and Update keeps showing
		// trans.
		StartCoroutine( LoadImages ( "file://" + Application.persistentDataPath + "/" + thisImage + ".png" ) );
	}
	
	// Update is called once per frame
	void Update () {
	
		// Rewritten every frame, so ImageGet alone decides the texture; disabling the collider
		// keeps raycasts from hitting an empty slot.
		if(ImageGet == true)
		{
			this.renderer.material.mainTexture = head1;
			this.collider.enabled = true;
		}
		else if(ImageGet == false)
		{
			this.renderer.material.mainTexture = trans;
			this.collider.enabled = false;
		}
		
		// Checked after the ImageGet branch so a deletion wins this frame; clearing ImageGet keeps
		// the slot blank afterwards, and resetting the shared flag makes it a one-shot signal.
		if(HeadqarterDelete1.room1Deleted)
		{	
			this.renderer.material.mainTexture = trans;
			this.collider.enabled = false;
			HeadqarterDelete1.room1Deleted = false;
			ImageGet = false;
		}
	}	
	
	IEnumerator LoadImages(string fileName)
	{   
		WWW www = new WWW(fileName);

		Debug.Log(www.progress);
		
		yield return www;
		
		Debug.Log(www.error);

		// Both outcomes lower loading_on1; on failure head1 keeps whatever it held before.
		if(www.error == null)
		{
			head1 = www.texture;
			ImageGet = true;
			LoadingHead.loading_on1 = false;
		}
		else if(www.error != null)
		{
			ImageGet = false;
			LoadingHead.loading_on1 = false;
		}
	}
		
	/// <summary>
	/// Needs dataPath to end in a five-character segment and still contain a '/', or Substring
	/// throws; e.g. "/x/App.app/Data" becomes "/x/App.app", then "/x", returning "/x/Documents".
	/// </summary>
	static public string GetiPhoneDocumentsPath()
	{
		// Attempt to get the documents path for iPhone
		string path = Application.dataPath.Substring(0, Application.dataPath.Length - 5);
		path = path.Substring(0, path.LastIndexOf('/'));
		return path + "/Documents";
	}

	
	void OnGUI()
	{
		if(Headroom1)
		{
			 GUI.Label(new Rect (450f, 0, 500, 500), PlayerPrefs.GetString("Name1"),name1);
		}

	}
	
	void  OnClick()
	{


		// Hiding all six first means a Power1 value outside 1 to 6, including the 0 PlayerPrefs
		// returns for a missing key, leaves none shown.
		elec.active = false;
		fire.active = false;
		laser.active = false;
		radioactive.active = false;
		sound.active = false;
		tornado.active = false;

		Headroom1 = true;
		Headroom2 = false;
		Headroom3 = false;
		Headroom4 = false;


		deleteButton1.SetActiveRecursively(true);
		deleteButton2.SetActiveRecursively(false);
		deleteButton3.SetActiveRecursively(false);
		deleteButton4.SetActiveRecursively(false);
		
		FB1.SetActiveRecursively(true);
		FB2.SetActiveRecursively(false);
		FB3.SetActiveRecursively(false);
		FB4.SetActiveRecursively(false);
		
		T1.SetActiveRecursively(true);
		T2.SetActiveRecursively(false);
		T3.SetActiveRecursively(false);
		T4.SetActiveRecursively(false);


		// Always true here, because the flag was set just above.
		if(Headroom1)
		{
			// The plane gets whatever head1 holds, which is null if no load has succeeded.
			plane.transform.renderer.material.mainTexture = head1;
			
			buttonCombat1.SetActiveRecursively(true);
			buttonCombat2.SetActiveRecursively(false);
			buttonCombat3.SetActiveRecursively(false);
			buttonCombat4.SetActiveRecursively(false);


			// Value mapping used by all four thumbnails: 1 laser, 2 fire, 3 elec, 4 tornado, 5
			// radioactive, 6 sound; each branch leaves exactly one object shown.
			if(PlayerPrefs.GetInt("Power1") == 3)
			{
				elec.active = true;
				fire.active = false;
				laser.active = false;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power1") == 2)
			{
				elec.active = false;
				fire.active = true;
				laser.active = false;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power1") == 1)
			{
				elec.active = false;
				fire.active = false;
				laser.active = true;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power1") == 5)
			{
				elec.active = false;
				fire.active = false;
				laser.active = false;
				radioactive.active = true;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power1") == 6)
			{
				elec.active = false;
				fire.active = false;
				laser.active = false;
				radioactive.active = false;
				sound.active = true;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power1") == 4)
			{
				elec.active = false;
				fire.active = false;
				laser.active = false;
				radioactive.active = false;
				sound.active = false;
				tornado.active = true;
			}
		}
	}
}
