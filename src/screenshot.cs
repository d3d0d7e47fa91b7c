/*
 * Renders camera1 at a fixed size into a PNG in persistent storage and records progress through
 * four room slots in PlayerPrefs. A capture is requested by TakeHiResShot, by OnClick after half a
 * second, or by the static Controller.takePicha flag, and LateUpdate carries it out while any of
 * Room1 to Room4 is still 0. Each capture fills the first open room, names the file after it and
 * loads the PowerSelection scene. Once all four rooms are 1, LateUpdate instead hides thirteen
 * objects and shows the text and cross button.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class screenshot : MonoBehaviour {

	public int resWidth = 640; 
    public int resHeight = 960;
    public Camera camera1;
	private bool takeHiResShot = false;
	/// <summary>
	/// Static, so shared by all instances; holds the room number, 1 to 4, of the latest capture and
	/// becomes its file name.
	/// </summary>
	public static int nameSaving = 0 ;
	public int HeadQuaterNumber;
	public bool showed = false;
	
	/// <summary>
	/// For a 640 by 960 shot this gives screenshots/screen_640x960_ followed by the local timestamp
	/// and .png, under the data folder.
	/// </summary>
	public static string ScreenShotName(int width, int height) {
	    return string.Format("{0}/screenshots/screen_{1}x{2}_{3}.png", 
	                         Application.dataPath, 
	                         width, height, 
	                         System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"));
	}
	public GameObject Button_Back ;
	public GameObject buttonCross ;
	public GameObject TextSprite ;
	void Start(){
		TextSprite.SetActive (false);

	}
	public void TakeHiResShot(){
		takeHiResShot = true;


	}
	private bool userHasHitReturn;
	
	/// <summary>
	/// Runs after every Update, so a takePicha flag raised in any Update this frame is seen here
	/// and cleared, giving one capture.
	/// </summary>
	void LateUpdate() {
		if (Controller.takePicha) {
				takeHiResShot = true;
				Controller.takePicha = false;
			}
		if (PlayerPrefs.GetInt ("Room1") == 0 || PlayerPrefs.GetInt ("Room2") == 0 || PlayerPrefs.GetInt ("Room3") == 0 || PlayerPrefs.GetInt ("Room4") == 0) {
						if (takeHiResShot) {
								Debug.Log ("take picha");
								// Renders into an offscreen target with a 24-bit depth buffer,
								// copies it to a CPU texture, then detaches the camera and active
								// target before destroying it, so camera1 draws to the screen
								// again.
								RenderTexture rt = new RenderTexture (resWidth, resHeight, 24);
								camera1.targetTexture = rt;
								Texture2D screenShot = new Texture2D (resWidth, resHeight, TextureFormat.RGB24, false);
								camera1.Render ();
								RenderTexture.active = rt;
								screenShot.ReadPixels (new Rect (0, 0, resWidth, resHeight), 0, 0);
								camera1.targetTexture = null;
								RenderTexture.active = null;
								Destroy (rt);
								byte[] bytes = screenShot.EncodeToPNG ();
								Destroy (screenShot);
								// Rooms fill in order and only the first 0 changes. Example: Room1
								// and Room2 at 1, Room3 at 0 gives nameSaving 3, sets Room3,
								// Power3 and HeadQuater to 3, and writes 3.png.
								if (PlayerPrefs.GetInt ("Room1") == 0) {
										nameSaving = 1;
										PlayerPrefs.SetInt ("Room1", 1);
										PlayerPrefs.SetInt ("Power1", 1);
										PlayerPrefs.SetInt ("HeadQuater", 1);
										if (!PlayerPrefs.HasKey ("SavePhoto")) {
												PlayerPrefs.SetInt ("SavePhoto", 0);
										}
										PlayerPrefs.SetInt ("SavePhoto", 1);
								} else if (PlayerPrefs.GetInt ("Room2") == 0) {
										nameSaving = 2;
										PlayerPrefs.SetInt ("Room2", 1);
										PlayerPrefs.SetInt ("Power2", 1);
										PlayerPrefs.SetInt ("HeadQuater", 2);
								} else if (PlayerPrefs.GetInt ("Room3") == 0) {
										nameSaving = 3;
										PlayerPrefs.SetInt ("Room3", 1);
										PlayerPrefs.SetInt ("Power3", 1);
										PlayerPrefs.SetInt ("HeadQuater", 3);
								} else if (PlayerPrefs.GetInt ("Room4") == 0) {
										nameSaving = 4;
										PlayerPrefs.SetInt ("Room4", 1);
										PlayerPrefs.SetInt ("Power4", 1);
										PlayerPrefs.SetInt ("HeadQuater", 4);
										if (!PlayerPrefs.HasKey ("FullHQ")) {
												PlayerPrefs.SetInt ("FullHQ", 0);
										}
										PlayerPrefs.SetInt ("FullHQ", 1);
								}
								Debug.Log (PlayerPrefs.GetInt ("HeadQuater"));
								PlayerPrefs.SetInt ("Room" + PlayerPrefs.GetInt ("HeadQuater"), 1);

								File.WriteAllBytes (Application.persistentDataPath + "/" + nameSaving + ".png", bytes);
								takeHiResShot = false;
								Button_Back.active = true;
								Application.LoadLevel ("PowerSelection");
						}
				} else if (!showed) {
						// Reached only when all four rooms are 1; showed makes this hiding and
						// showing run once per instance.
						g1.SetActiveRecursively (false);
						g2.SetActiveRecursively (false);
						g3.SetActiveRecursively (false);
						g4.SetActiveRecursively (false);
						g5.SetActiveRecursively (false);
						g6.SetActiveRecursively (false);
						g7.SetActiveRecursively (false);
						g8.SetActiveRecursively (false);
						g9.SetActiveRecursively (false);
						g10.SetActiveRecursively (false);
						g11.SetActiveRecursively (false);
						g12.SetActiveRecursively (false);
						g13.SetActiveRecursively (false);
						TextSprite.SetActive (true);
						buttonCross.SetActiveRecursively (true);
						showed = true;
				}
	}
	public GameObject g1;
	public GameObject g2;
	public GameObject g3;
	public GameObject g4;
	public GameObject g5;
	public GameObject g6;
	public GameObject g7;
	public GameObject g8;
	public GameObject g9;
	public GameObject g10;
	public GameObject g11;
	public GameObject g12;
	public GameObject g13;
	void OnGUI(){
	
		GUI.Label (new Rect (10, 10, 100, 20), PlayerPrefs.GetInt ("Room1").ToString ());
	
	}
	/// <summary>
	/// Hides the back button and both Background children; the capture flag is set 0.5 seconds
	/// later, and LateUpdate shows Button_Back again after saving.
	/// </summary>
	void OnClick() {
		Button_Back.active = false;
		Button_Back.transform.Find ("Background").gameObject.active = false;
		transform.Find ("Background").gameObject.active = false;
		StartCoroutine(Wait_Then_True()); 
		Debug.Log ("hello");
	}
	IEnumerator Wait_Then_True() {
		yield return new WaitForSeconds(0.5f); 
		takeHiResShot = true;
	}
}
