/*
 * Shows the thumbnail loaded from 5.png in the persistent data folder on this object's renderer.
 * Start launches the LoadImages coroutine, whose result sets ImageGet, and Update applies that
 * flag every frame as either the loaded texture with the collider on, or the trans texture with
 * the collider off. Clicking selects room two through static flags on Head1Thumb, shows only the
 * second button of several groups and activates one power effect chosen by the saved Power2 value.
 * OnGUI shows the saved Name2 while room two is selected.
 */
using UnityEngine;
using System.Collections;

public class Head5Thumb : MonoBehaviour {
	
	private Texture2D head1;
	public Texture2D trans;
	public string thisImage;
	bool ImageGet;
	/// <summary>
	/// Of each numbered group of buttons, OnClick toggles only the first four.
	/// </summary>
	public  GameObject buttonCombat1;
	public  GameObject buttonCombat2;
	public  GameObject buttonCombat3;
	public  GameObject buttonCombat4;
	
	
	public  GameObject buttonCombat5;
	public  GameObject buttonCombat6;
	public  GameObject buttonCombat7;
	public  GameObject buttonCombat8;
	
	
	public  GameObject buttonCombat9;
	public  GameObject buttonCombat10;
	public  GameObject buttonCombat11;
	public  GameObject buttonCombat12;
	
	
	public  GameObject buttonCombat13;
	public  GameObject buttonCombat14;
	
	
	/// <summary>
	/// Receives the loaded texture when this thumbnail is clicked.
	/// </summary>
	public  GameObject plane;
	public  GameObject elec;
	public  GameObject fire;
	public  GameObject laser;
	public  GameObject radioactive;
	public  GameObject sound;
	public  GameObject tornado;
	
	
	public GameObject deleteButton1;
	public GameObject deleteButton2;
	public GameObject deleteButton3;
	public GameObject deleteButton4;
	
	
	public GameObject deleteButton5;
	public GameObject deleteButton6;
	public GameObject deleteButton7;
	public GameObject deleteButton8;
	
	
	public GameObject deleteButton9;
	public GameObject deleteButton10;
	public GameObject deleteButton11;
	public GameObject deleteButton12;
	
	
	public GameObject deleteButton13;
	public GameObject deleteButton14;
	
	
	public GameObject FB1;
	public GameObject FB2;
	public GameObject FB3;
	public GameObject FB4;
	
	
	public GameObject FB5;
	public GameObject FB6;
	public GameObject FB7;
	public GameObject FB8;
	
	
	public GameObject FB9;
	public GameObject FB10;
	public GameObject FB11;
	public GameObject FB12;
	
	
	public GameObject FB13;
	public GameObject FB14;
	
	
	public GameObject T1;
	public GameObject T2;
	public GameObject T3;
	public GameObject T4;
	
	
	public GameObject T5;
	public GameObject T6;
	public GameObject T7;
	public GameObject T8;
	
	
	public GameObject T9;
	public GameObject T10;
	public GameObject T11;
	public GameObject T12;
	
	
	public GameObject T13;
	public GameObject T14;
	
	
	
	public GUIStyle name1;
	
	
	// Use this for initialization
	void Start () 
	{
		thisImage = "5";
		//Find the users Image area and the view path to take images from.
		Debug.Log(Application.persistentDataPath);
		StartCoroutine(LoadImages("file://" + Application.persistentDataPath + "/" + thisImage + ".png"));
	}
	// Update is called once per frame
	void Update () 
	{
		if(ImageGet == true)
		{
			this.renderer.material.mainTexture=head1;
			this.collider.enabled=true;
		}
		else if (ImageGet == false)
		{
			this.renderer.material.mainTexture=trans;
			this.collider.enabled=false;
		}
        // This check runs after the ImageGet branch, so on a deletion frame the trans texture
        // wins. It also consumes the shared flag and clears ImageGet, so later frames keep the
        // empty look.
        if (HeadQuaterDelete2.room2Deleted == true)
        {
            this.renderer.material.mainTexture = trans;
            this.collider.enabled = false;
            HeadQuaterDelete2.room2Deleted = false;
            ImageGet = false;
        }
	}

	private IEnumerator LoadImages(string fileName) 
	{

		WWW www = new WWW(fileName);
		Debug.Log(www.progress);
		// The coroutine resumes here only after the request has finished, whether it succeeded or
		// failed.
		yield return www;
		Debug.Log(www.error);
		if (www.error == null)
		{
			head1 = www.texture;
			ImageGet = true;
			// The loading flag is cleared on both success and error.
			LoadingHead.loading_on1 = false;
		}
		else if (www.error != null)
		{
			ImageGet = false;
			LoadingHead.loading_on1 = false;
		}
	}

	public static string GetiPhoneDocumentsPath()
	{
		// Your game has read+write access to /var/mobile/Applications/XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX/Documents
		//	Application.dataPath returns
		//	/var/mobile/Applications/XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX/myappname.app/Data
		// Strip "/Data" from path
		string path = Application.dataPath.Substring(0, Application.dataPath.Length - 5);
		// Strip application name
		path = path.Substring(0, path.LastIndexOf('/'));
		// For /a/b/app.app/Data, dropping the last five characters gives /a/b/app.app, cutting at
		// the last slash gives /a/b, and the result is /a/b/Documents.
		return path + "/Documents";
	}

	void OnGUI()
	{
		if(Head1Thumb.Headroom2)
		{
			// The 500 by 500 label starts 450 pixels from the left at the top of the screen and
			// uses the name1 style.
			GUI.Label(new Rect(450, 0, 500, 500), PlayerPrefs.GetString("Name2"), name1);
		}
	}
	
	void OnClick()
	{
		
		// All six effects are switched off first, so a Power2 value outside 1 to 6 leaves none
		// active.
		elec.active=false;
		fire.active=false;
		laser.active=false;
		radioactive.active=false;
		sound.active=false;
		tornado.active=false;
		
		// Headroom2 is set true here, so the block below runs on every click.
		Head1Thumb.Headroom1=false;
		Head1Thumb.Headroom2=true;
		Head1Thumb.Headroom3=false;
		Head1Thumb.Headroom4=false;
		
		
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
		
		
		if(Head1Thumb.Headroom2)
		{
			plane.transform.renderer.material.mainTexture=head1;
			
			buttonCombat1.SetActiveRecursively(false);
			buttonCombat2.SetActiveRecursively(true);
			buttonCombat3.SetActiveRecursively(false);
			buttonCombat4.SetActiveRecursively(false);
			
			
			// Power2 mapping: 1 is laser, 2 is fire, 3 is electricity, 4 is tornado, 5 is
			// radioactive and 6 is sound. At most one branch can match, since each compares the
			// same value.
			if(PlayerPrefs.GetInt("Power2")==3)
			{
				elec.active=true;
				fire.active=false;
				laser.active=false;
				radioactive.active=false;
				sound.active=false;
				tornado.active=false;
			}
			
			
			if(PlayerPrefs.GetInt("Power2")==2)
			{
				elec.active=false;
				fire.active=true;
				laser.active=false;
				radioactive.active=false;
				sound.active=false;
				tornado.active=false;
			}
			
			
			if(PlayerPrefs.GetInt("Power2")==1)
			{
				elec.active=false;
				fire.active=false;
				laser.active=true;
				radioactive.active=false;
				sound.active=false;
				tornado.active=false;
			}
			
			
			if(PlayerPrefs.GetInt("Power2")==5)
			{
				elec.active=false;
				fire.active=false;
				laser.active=false;
				radioactive.active=true;
				sound.active=false;
				tornado.active=false;
			}
			
			
			if(PlayerPrefs.GetInt("Power2")==6)
			{
				elec.active=false;
				fire.active=false;
				laser.active=false;
				radioactive.active=false;
				sound.active=true;
				tornado.active=false;
			}
			
			
			if(PlayerPrefs.GetInt("Power2")==4)
			{
				elec.active=false;
				fire.active=false;
				laser.active=false;
				radioactive.active=false;
				sound.active=false;
				tornado.active=true;
			}
		}
	}
}
