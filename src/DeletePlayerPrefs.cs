using UnityEngine;

public class DeletePlayerPrefs : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Wipes every saved PlayerPrefs key as soon as this object starts, including first-run
		// flags.
		PlayerPrefs.DeleteAll();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
