/*
 * Manages thumbnail slot 3, loading 3.png from the persistent data folder and keeping the
 * thumbnail in step with ImageGet every frame. It watches HeadQuaterDelete3.room3Deleted to blank
 * the slot. On click it marks slot 3 as selected through Head1Thumb's shared static flags, turns
 * on only slot 3's delete, FB, T and combat objects, and shows the power object chosen by Power3.
 * OnGUI draws the saved Name3 while slot 3 is selected.
 */
using UnityEngine;
using System.Collections;

public class Head3Thumb : MonoBehaviour 
{
	/// <summary>
	/// Slot 3's loaded texture; null before a successful load.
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
		// Forces the file name to 3.png whatever the inspector held.
		thisImage = "3";
		Debug.Log(Application.persistentDataPath);
		StartCoroutine( LoadImages ( "file://" + Application.persistentDataPath + "/" + thisImage + ".png" ) );
	}
	
	// Update is called once per frame
	void Update () {
	
		// Reapplied each frame; the collider is on only while an image is loaded.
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
		
		// Placed after the ImageGet branch so deletion takes effect this frame, and ImageGet is
		// cleared so later frames stay blank too.
		if(HeadQuaterDelete3.room3Deleted)
		{	
			this.renderer.material.mainTexture = trans;
			this.collider.enabled = false;
			HeadQuaterDelete3.room3Deleted = false;
			ImageGet = false;
		}
	}	
	
	IEnumerator LoadImages(string fileName)
	{   
		WWW www = new WWW(fileName);

		Debug.Log(www.progress);
		yield return www;
		
		Debug.Log(www.error);
		// Either path lowers LoadingHead.loading_on1, which only Head1Thumb raises.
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
	/// Example: "/p/App.app/Data" loses its last five characters, giving "/p/App.app", then
	/// everything from the last '/', giving "/p", so the method returns "/p/Documents"; shorter or
	/// slash-free paths throw.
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
		// Reads the shared flag on Head1Thumb; true only after slot 3 was the last one clicked.
		if(Head1Thumb.Headroom3)
		{
			 GUI.Label(new Rect (450f, 0, 500, 500), PlayerPrefs.GetString("Name3"),name1);
		}
	}
	
	void  OnClick()
	{
		

		// Hiding all six up front ensures an unmatched Power3 value, such as 0 for a missing key,
		// shows no power object.
		elec.active = false;
		fire.active = false;
		laser.active = false;
		radioactive.active = false;
		sound.active = false;
		tornado.active = false;
		
		// Makes slot 3 the single selected slot for every OnGUI that checks these flags.
		Head1Thumb.Headroom1 = false;
		Head1Thumb.Headroom2 = false;
		Head1Thumb.Headroom3 = true;
		Head1Thumb.Headroom4 = false;


		deleteButton1.SetActiveRecursively(false);
		deleteButton2.SetActiveRecursively(false);
		deleteButton3.SetActiveRecursively(true);
		deleteButton4.SetActiveRecursively(false);
		
		FB1.SetActiveRecursively(false);
		FB2.SetActiveRecursively(false);
		FB3.SetActiveRecursively(true);
		FB4.SetActiveRecursively(false);
		
		T1.SetActiveRecursively(false);
		T2.SetActiveRecursively(false);
		T3.SetActiveRecursively(true);
		T4.SetActiveRecursively(false);


		// Guaranteed true, since Headroom3 was set above.
		if(Head1Thumb.Headroom3)
		{
			// If the load failed, head1 may still be null here.
			plane.transform.renderer.material.mainTexture = head1;
			
			buttonCombat1.SetActiveRecursively(false);
			buttonCombat2.SetActiveRecursively(false);
			buttonCombat3.SetActiveRecursively(true);
			buttonCombat4.SetActiveRecursively(false);


			// Power3 uses the same mapping, 1 to 6, as the other slots; only the matching branch
			// shows one object.
			if(PlayerPrefs.GetInt("Power3") == 3)
			{
				elec.active = true;
				fire.active = false;
				laser.active = false;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power3") == 2)
			{
				elec.active = false;
				fire.active = true;
				laser.active = false;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power3") == 1)
			{
				elec.active = false;
				fire.active = false;
				laser.active = true;
				radioactive.active = false;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power3") == 5)
			{
				elec.active = false;
				fire.active = false;
				laser.active = false;
				radioactive.active = true;
				sound.active = false;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power3") == 6)
			{
				elec.active = false;
				fire.active = false;
				laser.active = false;
				radioactive.active = false;
				sound.active = true;
				tornado.active = false;
			}

			if(PlayerPrefs.GetInt("Power3") == 4)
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
