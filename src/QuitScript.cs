using UnityEngine;

public class QuitScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		// timeScale is global and survives a scene load, so it is restored before leaving.
		Time.timeScale = 1;
		Application.LoadLevel("HeadQuaterScene");
	}
}
