/*
 * Each frame while Controller.isFemale is true, copies shared static flags onto this character.
 * The Controller category flags decide whether the object tagged "button" takes clicks and shows
 * its "Background" child. Each ChangeClotings on/off flag shows or hides a pair of child sprites,
 * one color and one transparent. The flags are read fresh every frame, so changes made by other
 * scripts appear on the next frame and override any other code that sets these children. While
 * isFemale is false nothing here runs, and every child keeps its last state.
 */
using UnityEngine;

public class OnOffControllerFemale : MonoBehaviour {
	
	/// <summary>
	/// Becomes true the first frame any category flag is on; nothing in this class sets it back to
	/// false.
	/// </summary>
	public bool onlyonce = false;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if(Controller.isFemale == true){
			// One true flag among the eleven is enough to enable the button.
			if(Controller.isBelts == true|| Controller.isBoots == true || Controller.isCaps == true
							   || Controller.isChest == true || Controller.isColors == true
							   || Controller.isFaces == true || Controller.isGloves == true
							   || Controller.isHairs == true ||Controller.isHeadgear == true
							   ||Controller.isPants == true ||  Controller.isShirt == true){
				// FindGameObjectWithTag returns one active object with the tag, or null if there
				// is none; in that case this line throws and the rest of this frame's update is
				// skipped.
				GameObject.FindGameObjectWithTag("button").transform.collider.enabled = true;
				GameObject.FindGameObjectWithTag("button").gameObject.transform.Find("Background").gameObject.active=true;
				onlyonce = true;
			}else if(Controller.isBelts == false|| Controller.isBoots == false || Controller.isCaps == false
							   || Controller.isChest == false || Controller.isColors == false
							   || Controller.isFaces == false || Controller.isGloves == false
							   || Controller.isHairs == false ||Controller.isHeadgear == false
							   ||Controller.isPants == false ||  Controller.isShirt == false){
				// Reached only when all eleven flags are false, since any true flag takes the
				// branch above.
				GameObject.FindGameObjectWithTag("button").transform.collider.enabled = false;
				GameObject.FindGameObjectWithTag("button").gameObject.transform.Find("Background").gameObject.active=false;
				}
			

		// Each garment has a true block and a false block on the same flag, so exactly one of them
		// runs and the pair always ends up matching the flag.
		if(ChangeClotings.helmetOnOff == true){

				// If a named child is missing, Find returns null and reading gameObject throws,
				// which stops the remaining garment updates for this frame.
				transform.Find("Sprite (headgear color)").gameObject.active = true;
				transform.Find("Sprite (headgear trnsprnt)").gameObject.active = true;

		}
		
		if(ChangeClotings.helmetOnOff == false){
			transform.Find("Sprite (headgear color)").gameObject.active = false;
			transform.Find("Sprite (headgear trnsprnt)").gameObject.active = false;
		}
		
		if(ChangeClotings.beltOnOff == true){
			transform.Find("Sprite (belt color)").gameObject.active = true;
			transform.Find("Sprite (belt transprnt)").gameObject.active = true;

		}
		
		if(ChangeClotings.beltOnOff == false){
			transform.Find("Sprite (belt color)").gameObject.active = false;
			transform.Find("Sprite (belt transprnt)").gameObject.active = false;
		}
		
		if(ChangeClotings.bootsOnOff == true){
			// Find matches names exactly, so the double space here must match the child's name in
			// the scene.
			transform.Find("Sprite (boot  color)").gameObject.active = true;
			transform.Find("Sprite (boot transprnt)").gameObject.active = true;

		}
		
		if(ChangeClotings.bootsOnOff == false){
			transform.Find("Sprite (boot  color)").gameObject.active = false;
			transform.Find("Sprite (boot transprnt)").gameObject.active = false;
		}
		
		
		if(ChangeClotings.chestOnOff == true){
			transform.Find("Sprite (chest color)").gameObject.active = true;
			transform.Find("Sprite (chest trnsprnt)").gameObject.active = true;

		}
		
		if(ChangeClotings.chestOnOff == false){
			transform.Find("Sprite (chest color)").gameObject.active = false;
			transform.Find("Sprite (chest trnsprnt)").gameObject.active = false;
		}
		
		if(ChangeClotings.glovesOnOff == true){
			transform.Find("Sprite (gloves color)").gameObject.active = true;
			transform.Find("Sprite (gloves transprnt)").gameObject.active = true;
		}
		
		if(ChangeClotings.glovesOnOff == false){
			transform.Find("Sprite (gloves color)").gameObject.active = false;
			transform.Find("Sprite (gloves transprnt)").gameObject.active = false;
		}
		
		
		if(ChangeClotings.hairsOnOff == true){
			transform.Find("Sprite (hair color)").gameObject.active = true;
			transform.Find("Sprite (hair trnsprnt)").gameObject.active = true;

		}
		
		if(ChangeClotings.hairsOnOff == false){
			transform.Find("Sprite (hair color)").gameObject.active = false;
			transform.Find("Sprite (hair trnsprnt)").gameObject.active = false;
		}
		
		if(ChangeClotings.pantOnOff == true){
			// The color child is looked up as "paint" and its partner as "pant"; both must exist
			// under exactly those names.
			transform.Find("Sprite (paint color)").gameObject.active = true;
			transform.Find("Sprite (pant trnsprnt)").gameObject.active = true;

		}
		
		if(ChangeClotings.pantOnOff == false){
			transform.Find("Sprite (paint color)").gameObject.active = false;
			transform.Find("Sprite (pant trnsprnt)").gameObject.active = false;
		}
		if(ChangeClotings.shirtOnOff == true){
			transform.Find("Sprite (shirt color)").gameObject.active = true;
			transform.Find("Sprite (shirt trnsprnt)").gameObject.active = true;
		}
		
		if(ChangeClotings.shirtOnOff == false){
			transform.Find("Sprite (shirt color)").gameObject.active = false;
			transform.Find("Sprite (shirt trnsprnt)").gameObject.active = false;
		}

	}
	}
}
