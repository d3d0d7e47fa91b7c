using UnityEngine;

public class ButtonPictcha : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Only raises the request flag. Whatever reads Controller.takePicha does the rest.
	/// </summary>
	void OnClick(){
	
	Controller.takePicha = true;
}
}
