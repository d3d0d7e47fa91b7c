/*
 * Manages thumbnail slot 2 in the same way as slot 1. It loads 2.png asynchronously, shows it or
 * the trans texture each frame and blanks itself when HeadQuaterDelete2.room2Deleted is raised. On
 * click it writes the Headroom flags declared on Head1Thumb so that slot 2 is the selected one,
 * then picks its buttons, plane image and power object from the Power2 preference. It lowers
 * LoadingHead.loading_on1 when its load finishes but never raises it.
 */
using UnityEngine;
using System.Collections;

public class Head2Thumb : MonoBehaviour 
{
	/// <summary>
	/// Loaded texture for slot 2, still null until a load succeeds.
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

	public GUIStyle name1;
	// Use this for initialization
	void  Start ()
	{
		// Replaces any inspector value so the file read is 2.png.
		thisImage = "2";
		Debug.Log(Application.persistentDataPath);
		StartCoroutine( LoadImages ( "file://" + Application.persistentDataPath + "/" + thisImage + ".png" ) );
	}
	
	// Update is called once per frame
	void Update () {
	
		// Evaluated every frame; while the load is pending or has failed, the slot shows trans and
		// cannot be hit by raycasts.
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
		
		// Runs after the texture branch, so a deletion overrides it this frame; resetting ImageGet
		// keeps the slot blank afterwards.
		if(HeadQuaterDelete2.room2Deleted)
		{	
			this.renderer.material.mainTexture = trans;
			this.collider.enabled = false;
			HeadQuaterDelete2.room2Deleted = false;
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
			head1 = www.texture;
			ImageGet = true;
			// This can lower the shared loading flag before slot 1's own load has finished.
			LoadingHead.loading_on1 = false;
		}
		else if(www.error != null)
		{
			ImageGet = false;
			LoadingHead.loading_on1 = false;
		}
	}
		
	/// <summary>
	/// Strips five characters and then the last path segment from dataPath before appending
	/// "/Documents"; throws if dataPath is shorter than five characters or has no '/' left.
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
		// The flag lives on Head1Thumb, so the name shows only after slot 2 was the last thumbnail
		// clicked.
		if(Head1Thumb.Headroom2)
		{
			GUI.Label(new Rect (450f, 0, 500, 500), PlayerPrefs.GetString("Name2"),this.name1);
		}
	}
	
	void  OnClick()
	{
		


		// Cleared first so that a Power2 value outside 1 to 6, or the default 0, leaves every
		// power object hidden.
		elec.active = false;
		fire.active = false;
		laser.active = false;
		radioactive.active = false;
		sound.active = false;
		tornado.active = false;
		
		// Exclusive selection: slot 2 true and the rest false, and the delete, FB and T groups
		// below follow the same pattern.
		Head1Thumb.Headroom1 = false;
		Head1Thumb.Headroom2 = true;
		Head1Thumb.Headroom3 = false;
		Head1Thumb.Headroom4 = false;

		deleteButton1.SetActiveRecursively(false);
		deleteButton2.SetActiveRecursively(true);
		deleteButton3.SetActiveRecursively(false);
		deleteButton4.SetActiveRecursively(false);
		
		FB1.SetActiveRecursively(false);
		FB2.SetActiveRecursively(true);
		FB3.SetActiveRecursively(false);
		FB4.SetActiveRecursively(false);
		
		T1.SetActiveRecursively(false);
		T2.SetActiveRecursively(true);
		T3.SetActiveRecursively(false);
		T4.SetActiveRecursively(false);

		// Always true at this point, since the flag was just set.
		if(Head1Thumb.Headroom2)
		{
			plane.transform.renderer.material.mainTexture = head1;
			
			buttonCombat1.SetActiveRecursively(false);
			buttonCombat2.SetActiveRecursively(true);
			buttonCombat3.SetActiveRecursively(false);
			buttonCombat4.SetActiveRecursively(false);

			// The same value-to-object mapping as slot 1, read from the Power2 key.
			if(PlayerPrefs.GetInt("Power2") == 3)
			{
				elec.active = true;
				fire.active = false;
				laser.active = false;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}
	
			if(PlayerPrefs.GetInt("Power2") == 2)
			{
				elec.active = false;
				fire.active = true;
				laser.active = false;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power2") == 1)
			{
				elec.active = false;
				fire.active = false;
				laser.active = true;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power2") == 5)
			{
				elec.active = false;
				fire.active = false;
				laser.active = false;
				radioactive.active = true;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power2") == 6)
			{
				elec.active = false;
				fire.active = false;
				laser.active = false;
				radioactive.active = false;
				sound.active = true;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power2") == 4)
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
