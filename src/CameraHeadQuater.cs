/*
 * Moves a camera object along x in steps tied to which of the files 1.png to 4.png exist in the
 * documents path, and draws a label with a running index. Start sets counter from those files and
 * sets counter1 so that counter + counter1 starts at 1. Each click shifts the object right and
 * raises the label by one, until counter reaches zero; then the files are rechecked and the object
 * jumps back to a fixed x.
 */
using UnityEngine;
using System.IO;

public class CameraHeadQuater : MonoBehaviour {
	
	static public bool HeadQuater=false;
	public GameObject cameraMovement;
	public static int counter;
	public static int counter1;
	
	// Use this for initialization
	void Start () {
		// Later checks overwrite earlier ones, so counter ends as the highest existing file
		// number. If only 2.png exists, counter is 2.
		if (File.Exists(SpriteChanger.GetiPhoneDocumentsPath()+"/1.png")){
			HeadQuater=true;
			counter = 1;
		}
		if (File.Exists(SpriteChanger.GetiPhoneDocumentsPath()+"/2.png")){
			HeadQuater=true;
			counter = 2;
		}
		if (File.Exists(SpriteChanger.GetiPhoneDocumentsPath()+"/3.png")){
			HeadQuater=true;
			counter = 3;
		}
		if (File.Exists(SpriteChanger.GetiPhoneDocumentsPath()+"/4.png")){
			HeadQuater=true;
			counter = 4;
		}
		// Makes counter + counter1 equal 1. With four files, counter is 4 and counter1 is -3.
		counter1 = 0 - counter + 1 ;
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnClick () {
		// Each click lowers counter by 1 and raises counter1 by 2, so the label sum rises by 1:
		// from 4 and -3 (sum 1) to 3 and -1 (sum 2).
		counter--;
		counter1 += 2;
		if (counter == 1 && HeadQuater==true){
			cameraMovement.transform.position = new Vector3(cameraMovement.transform.position.x + 2.6678853f,
			                                                cameraMovement.transform.position.y,
			                                                cameraMovement.transform.position.z);
			HeadQuater=false;
		}else if (counter>0){
			cameraMovement.transform.position = new Vector3(cameraMovement.transform.position.x + 2.6678853f,
			                                                cameraMovement.transform.position.y,
			                                                cameraMovement.transform.position.z);
		}
		else if (counter<=0){
			if (File.Exists(SpriteChanger.GetiPhoneDocumentsPath()+"/1.png")){
				HeadQuater=true;
				counter = 1;
			}
			if (File.Exists(SpriteChanger.GetiPhoneDocumentsPath()+"/2.png")){
				HeadQuater=true;
				counter = 2;
			}
			if (File.Exists(SpriteChanger.GetiPhoneDocumentsPath()+"/3.png")){
				HeadQuater=true;
				counter = 3;
			}
			if (File.Exists(SpriteChanger.GetiPhoneDocumentsPath()+"/4.png")){
				HeadQuater=true;
				counter = 4;
			}
			// Once counter falls to 0, the files are rescanned, the object returns to x = -2.5405,
			// and counter1 is recomputed so that the label reads 1 again.
			cameraMovement.transform.position = new Vector3(-2.5405f,
			                                                cameraMovement.transform.position.y,
			                                                cameraMovement.transform.position.z);
			counter1 = 0;
			counter1 = counter1 - counter + 1 ;
		}
		
	}
	
	void OnGUI(){	
		GUI.Label(new Rect(0, 0, 100, 100), "HeadQuater " + (counter+counter1));
	}	
	
}
