/*
 * Keeps this object and every listed object alive across scene loads, then loads the main menu
 * scene five seconds later.
 */
using UnityEngine;
using System.Collections.Generic;
public class DontDestroyObjects : MonoBehaviour {
	public List<GameObject> dontDestroyObjects= new List<GameObject>();
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad(this.gameObject);
		foreach (var v in dontDestroyObjects) {
			DontDestroyOnLoad(v);
		}
		// Invoke finds the method by its name string, so renaming LoadNextLevel silently stops the
		// scene change.
		Invoke ("LoadNextLevel",5);
	}

	void LoadNextLevel(){
		Application.LoadLevel ("Main-Menu");
	}
}
