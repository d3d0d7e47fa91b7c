using UnityEngine;

/// <summary>
/// Both methods are empty, so attaching this component changes nothing at runtime.
/// </summary>
public class AlienMaleFemale : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}

	void CheckIfAdAvailable()
	{
	}
}
