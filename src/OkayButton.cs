/*
 * Handles a confirm-delete click for one of four room slots. Three objects are hidden first. A
 * chain of static flags on HeadqarterDelete1 then picks the slot; only the first flag that is true
 * is acted on. For that slot the code deletes its saved PNG, zeroes or blanks its PlayerPrefs
 * entries, and shows texture trans2 on two renderers held by the slot's delete component. It then
 * deactivates six more of that component's objects and updates the static flags on Head1Thumb and
 * the slot's delete class.
 */
using UnityEngine;
using System.IO;

public class OkayButton : MonoBehaviour {
	
	public GameObject a;
	public GameObject b;
	public GameObject c;
	/// <summary>
	/// Each buttonN must carry the matching delete component (HeadqarterDelete1, HeadQuaterDelete2,
	/// 3 or 4), because its branch reads that component's fields through GetComponent.
	/// </summary>
	public GameObject button1;
	public GameObject button2;
	public GameObject button3;
	public GameObject button4;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick() {
		
		// These three objects are hidden on every click, even when no delete flag is set and
		// nothing else happens.
		a.SetActiveRecursively (false);
		b.SetActiveRecursively (false);
		c.SetActiveRecursively (false);
		
		// All four flags are read from HeadqarterDelete1, even for slots 2 to 4. If several are
		// true, slot 1 wins, then 2, 3 and 4, and only that slot is cleared.
		if (HeadqarterDelete1.delete1 == true) {
			// The file is the documents path plus "/1.png". File.Delete does not throw when the
			// file is absent.
			File.Delete (SpriteChanger.GetiPhoneDocumentsPath()+"/"+1+".png");
			// Every branch also sets the shared "HeadQuater" key to 0, along with its own Room,
			// Name and Power keys.
			PlayerPrefs.SetInt("Room1", 0);
			PlayerPrefs.SetInt("HeadQuater", 0);
			PlayerPrefs.SetString("Name1",string.Empty);
			PlayerPrefs.SetInt("Power1", 0);
			
			
			
			// Both renderers get the component's trans2 texture. Their material's mainTexture is
			// replaced, not the object's activity.
			button1.GetComponent<HeadqarterDelete1>().toChangeMat1.renderer.material.mainTexture = button1.GetComponent<HeadqarterDelete1>().trans2;
			button1.GetComponent<HeadqarterDelete1>().toChangeMat2.renderer.material.mainTexture = button1.GetComponent<HeadqarterDelete1>().trans2;	

			
			// Six further objects held by the component are turned off. toChangeMat1 and 2 stay
			// active with the swapped texture.
			button1.GetComponent<HeadqarterDelete1>().toChangeMat3.active=false; 
			button1.GetComponent<HeadqarterDelete1>().toChangeMat4.active=false;
			button1.GetComponent<HeadqarterDelete1>().toChangeMat5.active=false;
			button1.GetComponent<HeadqarterDelete1>().toChangeMat6.active=false;
			button1.GetComponent<HeadqarterDelete1>().toChangeMat7.active=false;
			button1.GetComponent<HeadqarterDelete1>().toChangeMat8.active=false;
			
			
			// The Head1Thumb flag for this room is cleared and the delete class's room1Deleted
			// flag is raised, for other scripts to read.
			Head1Thumb.Headroom1 = false;
			HeadqarterDelete1.room1Deleted = true;
		}
		
		else if (HeadqarterDelete1.delete2 == true) {
			// This branch and the two below follow the slot 1 steps with index N: file "N.png",
			// keys RoomN, NameN and PowerN, and buttonN with HeadQuaterDeleteN.
			File.Delete (SpriteChanger.GetiPhoneDocumentsPath()+"/"+2+".png");
			PlayerPrefs.SetInt("Room2", 0);
			PlayerPrefs.SetInt("HeadQuater", 0);
			PlayerPrefs.SetString("Name2",string.Empty);
			PlayerPrefs.SetInt("Power2", 0);
			
			
			button2.GetComponent<HeadQuaterDelete2>().toChangeMat1.renderer.material.mainTexture = button2.GetComponent<HeadQuaterDelete2>().trans2;
			button2.GetComponent<HeadQuaterDelete2>().toChangeMat2.renderer.material.mainTexture = button2.GetComponent<HeadQuaterDelete2>().trans2;
			
			
			button2.GetComponent<HeadQuaterDelete2>().toChangeMat3.active=false; 
			button2.GetComponent<HeadQuaterDelete2>().toChangeMat4.active=false;
			button2.GetComponent<HeadQuaterDelete2>().toChangeMat5.active=false;
			button2.GetComponent<HeadQuaterDelete2>().toChangeMat6.active=false;
			button2.GetComponent<HeadQuaterDelete2>().toChangeMat7.active=false;
			button2.GetComponent<HeadQuaterDelete2>().toChangeMat8.active=false;
			
			
			Head1Thumb.Headroom2 = false;
			HeadQuaterDelete2.room2Deleted = true;
		}
		
		else if (HeadqarterDelete1.delete3 == true) {
			File.Delete (SpriteChanger.GetiPhoneDocumentsPath()+"/"+3+".png");
			PlayerPrefs.SetInt("Room3", 0);
			PlayerPrefs.SetInt("HeadQuater", 0);
			PlayerPrefs.SetString("Name3",string.Empty);
			PlayerPrefs.SetInt("Power3", 0);
			
			
			button3.GetComponent<HeadQuaterDelete3>().toChangeMat1.renderer.material.mainTexture = button3.GetComponent<HeadQuaterDelete3>().trans2;
			button3.GetComponent<HeadQuaterDelete3>().toChangeMat2.renderer.material.mainTexture = button3.GetComponent<HeadQuaterDelete3>().trans2;
			
			
			button3.GetComponent<HeadQuaterDelete3>().toChangeMat3.active=false;
			button3.GetComponent<HeadQuaterDelete3>().toChangeMat4.active=false;
			button3.GetComponent<HeadQuaterDelete3>().toChangeMat5.active=false;
			button3.GetComponent<HeadQuaterDelete3>().toChangeMat6.active=false;
			button3.GetComponent<HeadQuaterDelete3>().toChangeMat7.active=false;
			button3.GetComponent<HeadQuaterDelete3>().toChangeMat8.active=false;
			
			
			Head1Thumb.Headroom3 = false;
			HeadQuaterDelete3.room3Deleted = true;
		}
		
		else if (HeadqarterDelete1.delete4 == true) {
			File.Delete (SpriteChanger.GetiPhoneDocumentsPath()+"/"+4+".png");
			PlayerPrefs.SetInt("Room4", 0);
			PlayerPrefs.SetInt("HeadQuater", 0);
			PlayerPrefs.SetString("Name4",string.Empty);
			PlayerPrefs.SetInt("Power4", 0);	
			
			
			button4.GetComponent<HeadQuaterDelete4>().toChangeMat1.renderer.material.mainTexture = button4.GetComponent<HeadQuaterDelete4>().trans2;
			button4.GetComponent<HeadQuaterDelete4>().toChangeMat2.renderer.material.mainTexture = button4.GetComponent<HeadQuaterDelete4>().trans2;
			
			
			button4.GetComponent<HeadQuaterDelete4>().toChangeMat3.active=false;
			button4.GetComponent<HeadQuaterDelete4>().toChangeMat4.active=false;
			button4.GetComponent<HeadQuaterDelete4>().toChangeMat5.active=false;
			button4.GetComponent<HeadQuaterDelete4>().toChangeMat6.active=false;
			button4.GetComponent<HeadQuaterDelete4>().toChangeMat7.active=false;
			button4.GetComponent<HeadQuaterDelete4>().toChangeMat8.active=false;
			
			
			Head1Thumb.Headroom4 = false;
			// This is the last branch. If no flag was true, the click ends after hiding a, b and
			// c.
			HeadQuaterDelete4.room4Deleted = true;
		}
	}
}
