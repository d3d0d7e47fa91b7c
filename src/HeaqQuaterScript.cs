using UnityEngine;

/// <summary>
/// Shop-scene component whose Start, Update and OnClick all do nothing.
/// </summary>
public class HeaqQuaterScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}



	void OnClick()
	{
	}


}
