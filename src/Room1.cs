using UnityEngine;

/// <summary>
/// Empty Start and Update; attaching this component changes no behaviour.
/// </summary>
public class Room1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
