using UnityEngine;

/// <summary>
/// Has no behaviour. Attaching it only marks an object.
/// </summary>
public class LockingBody : MonoBehaviour {

    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

   
}
