using UnityEngine;
 
 public class TakeDown : MonoBehaviour {
 	// Use this for initialization
 	void Start () {
         
     }
     
 	// Update is called once per frame
 	void Update () {
	
		// Moves down at 0.5 units per second until local y reaches 422.
		if (transform.localPosition.y > 422f)
		{
			transform.Translate(0f, -.5f * Time.deltaTime, 0f);
		}
	}
 }
