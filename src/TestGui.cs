using UnityEngine;

public class TestGui : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
		// The button rectangle is in reference-resolution units, not screen pixels.
		GUISizer.BeginGUI ();
		if (GUI.Button (new Rect (100, 200,100,200) ,"Hello")) {
		}
		GUISizer.EndGUI ();
		
	}
}
