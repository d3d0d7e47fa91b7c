using UnityEngine;

public class ResumeSc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		// Unpause before hiding the menu, otherwise anything driven by deltaTime stays frozen.
		Time.timeScale = 1;
		NGUITools.SetActive(button1, false);
		NGUITools.SetActive(button2, false);
	}

	public GameObject button1;
	public GameObject button2;
}
