/*
 * Manages thumbnail slot 4: it loads 4.png from the persistent data folder, shows it or trans
 * every frame and blanks the slot when HeadQuaterDelete4.room4Deleted is raised. Unlike the other
 * slots, its LoadImages coroutine checks the deletion flag again once the load completes. On click
 * it makes slot 4 the selected slot through Head1Thumb's shared static flags. It then turns on
 * slot 4's buttons, moves its image to plane and shows the power object mapped from the Power4
 * preference.
 */
using UnityEngine;
using System.Collections;

public class Head4Thumb : MonoBehaviour 
{
	/// <summary>
	/// Texture for slot 4; remains null unless the PNG loads without error.
	/// </summary>
	private Texture2D head1;
	public Texture2D trans;
	public string thisImage;
	private bool ImageGet;

	public GameObject buttonCombat1;
	public GameObject buttonCombat2;
	public GameObject buttonCombat3;
	public GameObject buttonCombat4;

	public GameObject plane;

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
		// Overrides the inspector value so the file read is 4.png.
		thisImage = "4";
		Debug.Log(Application.persistentDataPath);
		StartCoroutine( LoadImages ( "file://" + Application.persistentDataPath + "/" + thisImage + ".png" ) );
	}
	
	// Update is called once per frame
	void Update () {
	
		// Recomputed every frame; with no image the slot shows trans and its collider is disabled.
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
		
		// Comes after the texture branch so deletion overrides it immediately; clearing ImageGet
		// stops the next frame from showing head1 again.
		if(HeadQuaterDelete4.room4Deleted)
		{	
			this.renderer.material.mainTexture = trans;
			this.collider.enabled = false;
			HeadQuaterDelete4.room4Deleted = false;
			ImageGet = false;
		}
	}	
	
	IEnumerator LoadImages(string fileName)
	{   
		WWW www = new WWW(fileName);

		Debug.Log(www.progress);
		yield return www;
		
		Debug.Log(www.error);
		if(www.error == null)
		{
			// The loading flag is lowered here before head1 is assigned, unlike the other three
			// slots; both happen before the coroutine yields again.
			LoadingHead.loading_on1 = false;
			head1 = www.texture;
			ImageGet = true;
		}
		else if(www.error != null)
		{
			ImageGet = false;
			LoadingHead.loading_on1 = false;
		}

		// If the room was deleted while the file loaded, this hides the thumbnail and clears the
		// flag, and the deleted portrait stays hidden.
		if(HeadQuaterDelete4.room4Deleted)
		{	
			this.renderer.material.mainTexture = trans;
			this.collider.enabled = false;
			HeadQuaterDelete4.room4Deleted = false;
			ImageGet = false;
		}
	}
		
	/// <summary>
	/// Trims five characters and the final path segment from dataPath, then appends "/Documents";
	/// throws if dataPath is under five characters or has no '/' left after trimming.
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
		// Draws the Name4 preference only while slot 4 holds the shared selection.
		if(Head1Thumb.Headroom4)
		{
			 GUI.Label(new Rect (450f, 0, 500, 500), PlayerPrefs.GetString("Name4"),name1);
		}
	}
	
	void  OnClick()
	{


		// All six are hidden first, so a Power4 value not in 1 to 6, or 0 from a missing key,
		// leaves none visible.
		elec.active = false;
		fire.active = false;
		laser.active = false;
		radioactive.active = false;
		sound.active = false;
		tornado.active = false;
		
		// Exclusive selection of slot 4, which the three other OnGUI methods also read.
		Head1Thumb.Headroom1 = false;
		Head1Thumb.Headroom2 = false;
		Head1Thumb.Headroom3 = false;
		Head1Thumb.Headroom4 = true;


		deleteButton1.SetActiveRecursively(false);
		deleteButton2.SetActiveRecursively(false);
		deleteButton3.SetActiveRecursively(false);
		deleteButton4.SetActiveRecursively(true);
		
		FB1.SetActiveRecursively(false);
		FB2.SetActiveRecursively(false);
		FB3.SetActiveRecursively(false);
		FB4.SetActiveRecursively(true);
		
		T1.SetActiveRecursively(false);
		T2.SetActiveRecursively(false);
		T3.SetActiveRecursively(false);
		T4.SetActiveRecursively(true);



		// Always true here because Headroom4 was just set.
		if(Head1Thumb.Headroom4)
		{
			// Holds null if no successful load has happened.
			plane.transform.renderer.material.mainTexture = head1;
			
			buttonCombat1.SetActiveRecursively(false);
			buttonCombat2.SetActiveRecursively(false);
			buttonCombat3.SetActiveRecursively(false);
			buttonCombat4.SetActiveRecursively(true);


			// The same 1 to 6 mapping as the other slots, read from Power4; at most one branch
			// matches.
			if(PlayerPrefs.GetInt("Power4") == 3)
			{
				elec.active = true;
				fire.active = false;
				laser.active = false;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power4") == 2)
			{
				elec.active = false;
				fire.active = true;
				laser.active = false;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power4") == 1)
			{
				elec.active = false;
				fire.active = false;
				laser.active = true;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power4") == 5)
			{
				elec.active = false;
				fire.active = false;
				laser.active = false;
				radioactive.active = true;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power4") == 6)
			{
				elec.active = false;
				fire.active = false;
				laser.active = false;
				radioactive.active = false;
				sound.active = true;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power4") == 4)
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
