using UnityEngine;

public class PowerSelectionCross : MonoBehaviour {
	public GameObject cross;
	public GameObject sprite;
	public GameObject Okmy;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick(){

		cross.SetActiveRecursively(false);
		sprite.active = false;
		// Throws after the hiding above if Okmy has no PowerSaving component.
		Okmy.GetComponent<PowerSaving>().enabled = false;



	}
}
