/*
 * Start and Update have empty bodies, so this component does no work.
 */
using UnityEngine;

public class CallPopupAdd : MonoBehaviour {
	
	
	
	void Start () {
		
	}
	
	
	void Update () {
	}
}
