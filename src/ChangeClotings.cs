/*
 * On click, flips the on/off flag of every clothing category whose Controller selection flag is
 * set. The flags are static, so every instance shares them. If several selection flags are true at
 * once, several categories toggle together.
 */
using UnityEngine;

public class ChangeClotings : MonoBehaviour {
	// Use this for initialization
	
	public static bool helmetOnOff;
	public static bool beltOnOff;
	public static bool bootsOnOff;
	public static bool chestOnOff;
	public static bool glovesOnOff;
	public static bool hairsOnOff;
	public static bool pantOnOff;
	public static bool shirtOnOff;

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}

	void OnClick () {

		
		/////////////on and off clothings ////////
		
		if (Controller.isHeadgear == true){
			// Each toggle reverses the flag's current value, so two clicks with the same category
			// selected return it to its starting state.
			helmetOnOff = !helmetOnOff;
		}	
		if (Controller.isBelts == true){
			beltOnOff = !beltOnOff;
		}
		if (Controller.isBoots == true){
			bootsOnOff = !bootsOnOff;
		}
		if (Controller.isGloves == true){
			glovesOnOff = !glovesOnOff;
		}
		if (Controller.isHairs == true){
			hairsOnOff = !hairsOnOff;
		}
		if (Controller.isPants == true){
			pantOnOff = !pantOnOff;
		}
		if (Controller.isShirt == true){
			shirtOnOff = !shirtOnOff;
		}
		if (Controller.isChest == true){
			chestOnOff = !chestOnOff;
		}
	}
}
