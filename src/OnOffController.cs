/*
 * Every frame, while Controller.isMale is set, shows the body sprite and enables or disables a
 * button tagged "button" depending on whether any Controller category flag is set. It then shows
 * or hides a color sprite and a transparent sprite child for each clothing slot, following the
 * matching ChangeClotings flag. All inputs are static fields on Controller and ChangeClotings that
 * are read fresh each frame, so a change to those flags takes effect on the next Update. Children
 * are looked up by exact name under this object's transform on every call.
 */
using UnityEngine;

public class OnOffController : MonoBehaviour {
	/// <summary>
	/// Set true the first time a frame sees any category flag set; this class never sets it back to
	/// false.
	/// </summary>
	public bool onlyonce;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// When isMale is false the method does nothing, so every sprite and the button keep
		// whatever state they last had.
		if (Controller.isMale) {
			transform.Find("Sprite (body)").gameObject.active=true;
			// If any one of the eleven category flags is set, the button is made clickable
			// (through its collider) and visible (through its Background child) together.
			if (Controller.isBelts || Controller.isBoots || Controller.isCaps || Controller.isChest || Controller.isColors || Controller.isFaces || Controller.isGloves || Controller.isHairs || Controller.isHeadgear || Controller.isPants || Controller.isShirt)
			{
				GameObject.FindGameObjectWithTag("button").transform.collider.enabled=true;
				GameObject.FindGameObjectWithTag("button").gameObject.transform.Find("Background").gameObject.active=true;
				onlyonce=true;
			}
			else if(Controller.isBelts==false || Controller.isBoots==false || Controller.isCaps==false || Controller.isChest==false || Controller.isColors==false || Controller.isFaces==false || Controller.isGloves==false || Controller.isHairs==false || Controller.isHeadgear==false || Controller.isPants==false || Controller.isShirt==false)
			{
				// Reached only when all eleven flags are false, because the first test has already
				// failed; the button is then disabled and hidden.
				GameObject.FindGameObjectWithTag("button").transform.collider.enabled=false;
				GameObject.FindGameObjectWithTag("button").gameObject.transform.Find("Background").gameObject.active=false;			
			}
				// Each slot pairs a color sprite and a transparent sprite switched by one flag;
				// the true and false checks exclude each other, so exactly one block per slot runs
				// every frame.
				if(ChangeClotings.helmetOnOff==true)
				{
					transform.Find("Sprite (headgear color)").gameObject.active=true;
					transform.Find("Sprite (headgear trsnprnt)").gameObject.active=true;
				}
				if(ChangeClotings.helmetOnOff==false)
				{
					transform.Find("Sprite (headgear color)").gameObject.active=false;
					transform.Find("Sprite (headgear trsnprnt)").gameObject.active=false;
				}
				if(ChangeClotings.beltOnOff==true)
				{
					transform.Find("Sprite (belt color)").gameObject.active=true;
					transform.Find("Sprite (belt trnsprnt)").gameObject.active=true;
				}
				if(ChangeClotings.beltOnOff==false)
				{
					transform.Find("Sprite (belt color)").gameObject.active=false;
					transform.Find("Sprite (belt trnsprnt)").gameObject.active=false;
				}
				if(ChangeClotings.bootsOnOff==true)
				{
					transform.Find("Sprite (boots color)").gameObject.active=true;
					transform.Find("Sprite (boots transprnt)").gameObject.active=true;
				}
				if(ChangeClotings.bootsOnOff==false)
				{
					transform.Find("Sprite (boots color)").gameObject.active=false;
					transform.Find("Sprite (boots transprnt)").gameObject.active=false;
				}
				if(ChangeClotings.chestOnOff==true)
				{
					// Child names are matched literally, so these lookups depend on the hierarchy
					// using exactly these spellings.
					transform.Find("Sprite (cheast color)").gameObject.active=true;
					transform.Find("Sprite (cheast trnsprnt)").gameObject.active=true;
				}
				if(ChangeClotings.chestOnOff==false)
				{
					transform.Find("Sprite (cheast color)").gameObject.active=false;
					transform.Find("Sprite (cheast trnsprnt)").gameObject.active=false;
				}
				if(ChangeClotings.glovesOnOff==true)
				{
					transform.Find("Sprite (gloves color)").gameObject.active=true;
					transform.Find("Sprite (gloves trnsprnt)").gameObject.active=true;
				}
				if(ChangeClotings.glovesOnOff==false)
				{
					transform.Find("Sprite (gloves color)").gameObject.active=false;
					transform.Find("Sprite (gloves trnsprnt)").gameObject.active=false;
				}
				if(ChangeClotings.hairsOnOff==true)
				{
					transform.Find("Sprite (hair color)").gameObject.active=true;
					transform.Find("Sprite (hair transprnt)").gameObject.active=true;
				}
				if(ChangeClotings.hairsOnOff==false)
				{
					transform.Find("Sprite (hair color)").gameObject.active=false;
					transform.Find("Sprite (hair transprnt)").gameObject.active=false;
				}
				if(ChangeClotings.pantOnOff==true)
				{
					transform.Find("Sprite (pant color)").gameObject.active=true;
					transform.Find("Sprite (pant trnsprnt)").gameObject.active=true;
				}
				if(ChangeClotings.pantOnOff==false)
				{
					transform.Find("Sprite (pant color)").gameObject.active=false;
					transform.Find("Sprite (pant trnsprnt)").gameObject.active=false;
				}
				// Shirt is the last slot checked; slot order has no effect since each slot touches
				// only its own two children.
				if(ChangeClotings.shirtOnOff==true)
				{
					transform.Find("Sprite (shirt color)").gameObject.active=true;
					transform.Find("Sprite (shirt transprnt)").gameObject.active=true;
				}
				if(ChangeClotings.shirtOnOff==false)
				{
					transform.Find("Sprite (shirt color)").gameObject.active=false;
					transform.Find("Sprite (shirt transprnt)").gameObject.active=false;
				}	
		}		
	
	}
}
