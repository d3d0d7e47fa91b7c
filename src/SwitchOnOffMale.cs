/*
 * Each frame, while Controller.isFemale is set, it shows the body sprite under this object and
 * enables or disables the first object tagged "button" depending on whether any Controller
 * category flag is set. It also copies the static ChangeClotings on/off flags onto pairs of child
 * sprites. Other scripts write all of these flags and this script only reflects them, so a flag
 * change shows up on the next Update. Every child is looked up by its exact name, so renaming a
 * sprite in the hierarchy breaks the line that finds it.
 */
using UnityEngine;

public class SwitchOnOffMale : MonoBehaviour {
	/// <summary>
	/// Set to true whenever the button is enabled, and nothing in this class clears it, so it stays
	/// true after the first frame with a category flag set.
	/// </summary>
	public bool onlyonce;
	// all cloths

	void Start () {
	}
	void Update () {
				// Everything below runs only while this flag is true; when it is false nothing is
				// touched and the sprites keep whatever state they last had.
				if (Controller.isFemale) {
						//here we start the body of male
						//we also fix men with "isBelt" coz only they need getting fixed after each cloth
						transform.Find ("Sprite (body)").gameObject.active = true;
						if (Controller.isBelts || Controller.isBoots || Controller.isCaps || Controller.isChest || Controller.isColors || Controller.isFaces || Controller.isGloves || Controller.isHairs || Controller.isHeadgear || Controller.isPants || Controller.isShirt) {
								// FindGameObjectWithTag returns one active object with the tag and
								// Transform.Find returns null for a name it does not find, so a
								// missing button or "Background" child throws here on every frame.
								GameObject.FindGameObjectWithTag ("button").transform.collider.enabled = true;
								GameObject.FindGameObjectWithTag ("button").gameObject.transform.Find ("Background").gameObject.active = true;
								onlyonce = true;
						} else if (!Controller.isBelts || !Controller.isBoots || !Controller.isCaps || !Controller.isChest || !Controller.isColors || !Controller.isFaces || !Controller.isGloves || !Controller.isHairs || !Controller.isHeadgear || !Controller.isPants || !Controller.isShirt) {
								// This branch is reached only when the first test failed, which
								// means every flag is false, so the button stays disabled until
								// some category is chosen.
								GameObject.FindGameObjectWithTag ("button").transform.collider.enabled = false;
								GameObject.FindGameObjectWithTag ("button").gameObject.transform.Find ("Background").gameObject.active = false;
						}
						//end  here we fix 'dress up ' with bool in 'Controller.cs' script
						//here we start off  all cloths
						//ChangeClotings.on_off script helps to share bool between 5 scripts for all clotings
						if (ChangeClotings.helmetOnOff) {
								// Each garment has a pair of children, a colour sprite and a
								// transparent one, and both are always switched together from one
								// ChangeClotings flag.
								transform.Find ("Sprite (headgear color)").gameObject.active = true;
								transform.Find ("Sprite (headgear trnsprnt)").gameObject.active = true;
						}

						// The flag is tested again instead of using else; both tests see the same
						// value because nothing in between changes it.
						if (!ChangeClotings.helmetOnOff) {
								transform.Find ("Sprite (headgear color)").gameObject.active = false;
								transform.Find ("Sprite (headgear trnsprnt)").gameObject.active = false;
						}


						//others now no need for full code way
						if (ChangeClotings.beltOnOff) {
								transform.Find ("Sprite (belt color)").gameObject.active = true;
								transform.Find ("Sprite (belt transprnt)").gameObject.active = true;
						}
						if (!ChangeClotings.beltOnOff) {
								transform.Find ("Sprite (belt color)").gameObject.active = false;
								transform.Find ("Sprite (belt transprnt)").gameObject.active = false;
						}

						if (ChangeClotings.bootsOnOff) {

								// The boot colour child is looked up with two spaces in its name,
								// and the hierarchy name must match it exactly.
								transform.Find ("Sprite (boot  color)").gameObject.active = true;

								transform.Find ("Sprite (boot transprnt)").gameObject.active = true;
						}

						if (!ChangeClotings.bootsOnOff) {

								transform.Find ("Sprite (boot  color)").gameObject.active = false;

								transform.Find ("Sprite (boot transprnt)").gameObject.active = false;
						}

						if (ChangeClotings.chestOnOff) {

								transform.Find ("Sprite (chest color)").gameObject.active = true;

								transform.Find ("Sprite (chest trnsprnt)").gameObject.active = true;
						}

						if (!ChangeClotings.chestOnOff) {

								transform.Find ("Sprite (chest color)").gameObject.active = false;

								transform.Find ("Sprite (chest trnsprnt)").gameObject.active = false;
						}

						if (ChangeClotings.glovesOnOff) {

								transform.Find ("Sprite (gloves color)").gameObject.active = true;

								transform.Find ("Sprite (gloves transprnt)").gameObject.active = true;
						}

						if (!ChangeClotings.glovesOnOff) {

								transform.Find ("Sprite (gloves color)").gameObject.active = false;

								transform.Find ("Sprite (gloves transprnt)").gameObject.active = false;
						}
	
						if (ChangeClotings.hairsOnOff) {

								transform.Find ("Sprite (hair color)").gameObject.active = true;

								transform.Find ("Sprite (hair trnsprnt)").gameObject.active = true;
						}

						if (!ChangeClotings.hairsOnOff) {

								transform.Find ("Sprite (hair color)").gameObject.active = false;

								transform.Find ("Sprite (hair trnsprnt)").gameObject.active = false;
						}


		
						if (ChangeClotings.pantOnOff) {

								// The pants colour child is looked up as "paint color" while its
								// transparent partner uses "pant", and each must match its
								// hierarchy name.
								transform.Find ("Sprite (paint color)").gameObject.active = true;

								transform.Find ("Sprite (pant trnsprnt)").gameObject.active = true;
						}

						if (!ChangeClotings.pantOnOff) {

								transform.Find ("Sprite (paint color)").gameObject.active = false;

								transform.Find ("Sprite (pant trnsprnt)").gameObject.active = false;
						}

						if (ChangeClotings.shirtOnOff) {

								transform.Find ("Sprite (shirt color)").gameObject.active = true;

								transform.Find ("Sprite (shirt trnsprnt)").gameObject.active = true;
						}

						if (!ChangeClotings.shirtOnOff) {

								transform.Find ("Sprite (shirt color)").gameObject.active = false;

								transform.Find ("Sprite (shirt trnsprnt)").gameObject.active = false;
						}
				}
	
	}
}
