using UnityEngine;

public class Enableer : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Checked once at Start, so the emitters only reflect the power flag as it was when the
		// object spawned.
		if (Controller.Power_ElectricityBolts == true)
		{
			transform.Find("Lightning Emitter1").gameObject.active =true;
			transform.Find("Lightning Emitter2").gameObject.active =true;
			transform.Find("Lightning Emitter3").gameObject.active =true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
