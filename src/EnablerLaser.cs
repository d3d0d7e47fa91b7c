using UnityEngine;

public class EnablerLaser : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Checked only at Start; enabling the power later does not show the laser until the object
		// is recreated.
		if (Controller.Power_Laser == true)
		{
			transform.Find("Laser").gameObject.active =true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
