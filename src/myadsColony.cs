using UnityEngine;

/// <summary>
/// This component has no behaviour, so attaching it changes nothing.
/// </summary>
public class myadsColony : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
