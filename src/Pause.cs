using UnityEngine;

public class Pause : MonoBehaviour {

	public  GameObject button1;
	public  GameObject button2;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnClick(){
		// Freezes scaled time; WaitForSeconds coroutines stall until timeScale is restored.
		Time.timeScale = 0;
		NGUITools.SetActive(button1, true);
		NGUITools.SetActive(button2, true);

	}
}
