/*
 * Each frame while Controller.isFemale is set, shows the female body sprite and mirrors shared
 * static flags onto child sprites. The category flags on Controller decide whether the object
 * tagged "button" is clickable and shows its Background child. Each ChangeClotings on/off flag
 * turns a pair of child sprites, a color layer and a transparent layer, on or off. Nothing changes
 * while isFemale is false, so the sprites keep their last state.
 */
using UnityEngine;

public class ControllerFemaleAlien : MonoBehaviour {

    /// <summary>
    /// Set to true whenever any category flag is on, and never set back to false in this class.
    /// </summary>
    public bool onlyonce;

    void Start()
    {
    }
	
	/// <summary>
	/// Runs every frame and repeats the same Find lookups each time, so the child names must stay
	/// exactly as written: Find returns null for a missing child, and the .gameObject access after
	/// it then throws.
	/// </summary>
	void Update () {
		
		if(Controller.isFemale)
		{
			transform.Find("Sprite (Female body)").gameObject.active =true;
			// Any single category flag is enough to enable the button.
			if(Controller.isBelts || Controller.isBoots || Controller.isCaps || Controller.isChest || Controller.isColors ||
			   Controller.isFaces || Controller.isGloves || Controller.isHairs || Controller.isHeadgear || Controller.isPants
				|| Controller.isShirt)
			{
				// Both lines look the tagged object up again, and only the one object
				// FindGameObjectWithTag returns for "button" is affected.
				GameObject.FindGameObjectWithTag("button").transform.collider.enabled=true;
				
				GameObject.FindGameObjectWithTag("button").gameObject.transform.Find("Background").gameObject.active =true;
			    onlyonce=true;
			}
			else if (!Controller.isBelts || !Controller.isBoots || !Controller.isCaps || !Controller.isChest || !Controller.isColors ||
                 !Controller.isFaces || !Controller.isGloves || !Controller.isHairs || !Controller.isHeadgear || !Controller.isPants
                 || !Controller.isShirt)
			{
				// This branch is reached only when every category flag is false, so its condition
				// always holds here and it acts as a plain else.
				GameObject.FindGameObjectWithTag("button").transform.collider.enabled=false;
				
                GameObject.FindGameObjectWithTag("button").gameObject.transform.Find("Background").gameObject.active=false;
			}

			// Each slot below uses two mutually exclusive ifs on one bool, so exactly one of each
			// pair runs per frame.
			if(ChangeClotings.helmetOnOff == true)
			{
			transform.Find("Sprite (headgear color)").gameObject.active =true;
			transform.Find("Sprite (headgear trnsprnt)").gameObject.active =true;
			}
			
			if(ChangeClotings.helmetOnOff == false)
			{
                transform.Find("Sprite (headgear color)").gameObject.active = false;
                transform.Find("Sprite (headgear trnsprnt)").gameObject.active = false;
			}

			if(ChangeClotings.beltOnOff == true)
			{
			transform.Find("Sprite (belt color)").gameObject.active =true;
			transform.Find("Sprite (belt transprnt)").gameObject.active =true;
			}

            if (ChangeClotings.beltOnOff == false)
			{
				transform.Find("Sprite (belt color)").gameObject.active = false;
				transform.Find("Sprite (belt transprnt)").gameObject.active = false;
			}

			if(ChangeClotings.bootsOnOff == true)
			{
			transform.Find("Sprite (boot  color)").gameObject.active =true;
			transform.Find("Sprite (boot transprnt)").gameObject.active =true;
			}
			
			if(ChangeClotings.bootsOnOff == false)
			{
				transform.Find("Sprite (boot  color)").gameObject.active = false;
				transform.Find("Sprite (boot transprnt)").gameObject.active = false;
			}

			if(ChangeClotings.chestOnOff == true)
			{
			transform.Find("Sprite (chest color)").gameObject.active =true;
			transform.Find("Sprite (chest trnsprnt)").gameObject.active =true;
			}
			
			if(ChangeClotings.chestOnOff == false)
			{
				transform.Find("Sprite (chest color)").gameObject.active = false;
				transform.Find("Sprite (chest trnsprnt)").gameObject.active = false;
			}

			if(ChangeClotings.glovesOnOff == true)
			{
			transform.Find("Sprite (gloves color)").gameObject.active =true;
			transform.Find("Sprite (gloves transprnt)").gameObject.active =true;
			}

            if (ChangeClotings.glovesOnOff == false)
			{
				transform.Find("Sprite (gloves color)").gameObject.active = false;
				transform.Find("Sprite (gloves transprnt)").gameObject.active = false;
			}
			
			if(ChangeClotings.hairsOnOff == true)
			{
			transform.Find("Sprite (hair color)").gameObject.active =true;
			transform.Find("Sprite (hair trnsprnt)").gameObject.active =true;
			}
			
			if(ChangeClotings.hairsOnOff == false)
			{
				transform.Find("Sprite (hair color)").gameObject.active = false;
				transform.Find("Sprite (hair trnsprnt)").gameObject.active = false;
			}

			if(ChangeClotings.pantOnOff == true)
			{
			transform.Find("Sprite (paint color)").gameObject.active =true;
			transform.Find("Sprite (pant trnsprnt)").gameObject.active =true;
			}
			
			if(ChangeClotings.pantOnOff == false)
			{
				transform.Find("Sprite (paint color)").gameObject.active = false;
				transform.Find("Sprite (pant trnsprnt)").gameObject.active = false;
			}

			if(ChangeClotings.shirtOnOff == true)
			{
			transform.Find("Sprite (shirt color)").gameObject.active =true;
			transform.Find("Sprite (shirt trnsprnt)").gameObject.active =true;
			}
			
			if(ChangeClotings.shirtOnOff == false)
			{
				transform.Find("Sprite (shirt color)").gameObject.active = false;
				transform.Find("Sprite (shirt trnsprnt)").gameObject.active = false;
			}
		}
	}

}
