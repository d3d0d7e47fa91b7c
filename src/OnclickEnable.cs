/*
 * On click, enables the PowerSaving component on this same game object.
 */
using UnityEngine;

public class OnclickEnable : MonoBehaviour {
		
	void Start () {
	
	}

	void Update () {

	}
	
	void OnClick(){
		GetComponent<PowerSaving>().enabled = true;
	}
}
