using UnityEngine;

public class Expander : MonoBehaviour {

	public float expandingValue;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Growth is per frame, not per second: expandingValue 0.05 at 60 fps adds 3 to x and y
		// each second, and z gains 6.
		transform.localScale  = new Vector3 (transform.localScale .x+expandingValue, transform.localScale.y+expandingValue, transform.localScale.z+0.1f);
	}
}
