using UnityEngine;

/// <summary>
/// Empty behaviour with no startup or per-frame logic.
/// </summary>
public class Score1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
