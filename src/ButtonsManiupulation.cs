/*
 * Shows and hides the item, color and skin button objects for whichever clothing category flag is
 * set on Controller. Each frame, Update checks the category flags in a fixed order. The first flag
 * found set starts one delayed True_Var coroutine per item in that category, plus one
 * Color_Buttons coroutine for most categories, then latches RunOnlyOnce so that no other branch
 * starts coroutines. When isSkin and every listed category flag are false, Update clears the latch
 * and deactivates all item, color and skin objects, ready for the next selection.
 */
using System.Collections;
using UnityEngine;

public class ButtonsManiupulation : MonoBehaviour {
	
	//use category bools to setactive item
	
		public GameObject Girl_Belt1;
		public GameObject Girl_Belt2;
		public GameObject Girl_Belt3;
		public GameObject Girl_Belt4;
		public GameObject Girl_Belt5;
	
		public GameObject Girl_Cape1;
		public GameObject Girl_Cape2;
		public GameObject Girl_Cape3;
		public GameObject Girl_Cape4;
	
		public GameObject Girl_Chest1;
		public GameObject Girl_Chest2;
		public GameObject Girl_Chest3;
		public GameObject Girl_Chest4;
	
		public GameObject Girl_Gloves1;
		public GameObject Girl_Gloves2;
		public GameObject Girl_Gloves3;
		public GameObject Girl_Gloves4;
	
		public GameObject Girl_Hairs1;
		public GameObject Girl_Hairs2;
		public GameObject Girl_Hairs3;
		public GameObject Girl_Hairs4;
		public GameObject Girl_Hairs5;
		public GameObject Girl_Hairs6;
	
		public GameObject Girl_HeadGear1;
		public GameObject Girl_HeadGear2;
		public GameObject Girl_HeadGear3;
		public GameObject Girl_HeadGear4;
		public GameObject Girl_HeadGear5;
	
		public GameObject Girl_Pants1;
		public GameObject Girl_Pants2;
		public GameObject Girl_Pants3;
		public GameObject Girl_Pants4;
		public GameObject Girl_Pants5;
	
		public GameObject Girl_Shirt1;
		public GameObject Girl_Shirt2;
		public GameObject Girl_Shirt3;
		public GameObject Girl_Shirt4;
		public GameObject Girl_Shirt5;
		public GameObject Girl_Shirt6;
	
		public GameObject Girl_Shoes1;
		public GameObject Girl_Shoes2;
		public GameObject Girl_Shoes3;
		public GameObject Girl_Shoes4;
		public GameObject Girl_Shoes5;
	
		/// <summary>
		/// Face items are shown when isFaces is set, but unlike most categories, selecting faces
		/// does not also show the color buttons.
		/// </summary>
		public GameObject Girl_Faces1;
		public GameObject Girl_Faces2;
		public GameObject Girl_Faces3;
		public GameObject Girl_Faces4;
		public GameObject Girl_Faces5;	
	
		/// <summary>
		/// Thirteen color buttons, each expected to have a direct child named Background.
		/// Color_Buttons switches on each button and its Background; the reset branch switches both
		/// off.
		/// </summary>
		public GameObject Color1;
		public GameObject Color2;
		public GameObject Color3;
		public GameObject Color4;
		public GameObject Color5;
		public GameObject Color6;
		public GameObject Color7;
		public GameObject Color8;
		public GameObject Color9;
		public GameObject Color10;
		public GameObject Color11;
		public GameObject Color12;
		public GameObject Color13;
	
		/// <summary>
		/// Nine skin buttons, each with a Background child. The skin branch activates a subset
		/// chosen by the body flag through True_Var, whose recursive activation also covers
		/// Background. The reset branch switches off all nine and their Background children.
		/// </summary>
		public GameObject Skin1;
		public GameObject Skin2;
		public GameObject Skin3;
		public GameObject Skin4;
		public GameObject Skin5;
		public GameObject Skin6;
		public GameObject Skin7;
		public GameObject Skin8;
		public GameObject Skin9;
	
	/// <summary>
	/// Latch set by whichever branch fires first. While it is true, no branch starts coroutines
	/// again, so the delayed activations are started once per selection instead of on every frame.
	/// Only the reset branch clears it.
	/// </summary>
	private bool RunOnlyOnce;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
       
		// Branches are tested in the order belts, faces, boots, capes, chest, gloves, hairs,
		// headgear, pants, shirt, then skin. The first flag found set latches RunOnlyOnce, so if
		// isBelts and isShirt are both true in one frame, only the belts and the color buttons are
		// shown.
		if (Controller.isBelts == true && RunOnlyOnce == false){
			// Each StartCoroutine runs on its own, but all wait the same 0.5 s. The five belts and
			// the color buttons therefore appear together about half a second after the selection.
			StartCoroutine(True_Var(Girl_Belt1));
			StartCoroutine(True_Var(Girl_Belt2));
			StartCoroutine(True_Var(Girl_Belt3));
			StartCoroutine(True_Var(Girl_Belt4));
			StartCoroutine(True_Var(Girl_Belt5));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}
		
		if (Controller.isFaces == true && RunOnlyOnce == false){
			StartCoroutine(True_Var(Girl_Faces1));
			StartCoroutine(True_Var(Girl_Faces2));
			StartCoroutine(True_Var(Girl_Faces3));
			StartCoroutine(True_Var(Girl_Faces4));
			StartCoroutine(True_Var(Girl_Faces5));
			RunOnlyOnce = true;
		}
	
		// Boots selection shows the Girl_Shoes objects, since isBoots drives the shoes list.
		if (Controller.isBoots == true && RunOnlyOnce == false){
			StartCoroutine(True_Var(Girl_Shoes1));
			StartCoroutine(True_Var(Girl_Shoes2));
			StartCoroutine(True_Var(Girl_Shoes3));
			StartCoroutine(True_Var(Girl_Shoes4));
			StartCoroutine(True_Var(Girl_Shoes5));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}
	
		//////////CAPES ///////
		if (Controller.isCaps == true && RunOnlyOnce == false){
			// isCaps selects the four cape items.
			StartCoroutine(True_Var(Girl_Cape1));
			StartCoroutine(True_Var(Girl_Cape2));
			StartCoroutine(True_Var(Girl_Cape3));
			StartCoroutine(True_Var(Girl_Cape4));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}
	
		/////CHEST ///////
		if (Controller.isChest == true && RunOnlyOnce == false){
			StartCoroutine(True_Var(Girl_Chest1));
			StartCoroutine(True_Var(Girl_Chest2));
			StartCoroutine(True_Var(Girl_Chest3));
			StartCoroutine(True_Var(Girl_Chest4));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}
	
		////////GLOVES ////
		if (Controller.isGloves == true && RunOnlyOnce == false){
			StartCoroutine(True_Var(Girl_Gloves1));
			StartCoroutine(True_Var(Girl_Gloves2));
			StartCoroutine(True_Var(Girl_Gloves3));
			StartCoroutine(True_Var(Girl_Gloves4));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}
	
		//////////HAIR LIST////////////
		if (Controller.isHairs == true && RunOnlyOnce == false){
			// Hairs, like shirts, have six items, so this branch starts six True_Var coroutines.
			StartCoroutine(True_Var(Girl_Hairs1));
			StartCoroutine(True_Var(Girl_Hairs2));
			StartCoroutine(True_Var(Girl_Hairs3));
			StartCoroutine(True_Var(Girl_Hairs4));
			StartCoroutine(True_Var(Girl_Hairs5));
			StartCoroutine(True_Var(Girl_Hairs6));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}
	
		//////ALL HEADGEARS/////
		if (Controller.isHeadgear == true && RunOnlyOnce == false){
			StartCoroutine(True_Var(Girl_HeadGear1));
			StartCoroutine(True_Var(Girl_HeadGear2));
			StartCoroutine(True_Var(Girl_HeadGear3));
			StartCoroutine(True_Var(Girl_HeadGear4));
			StartCoroutine(True_Var(Girl_HeadGear5));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}
	
		///////////Pants/////////
		if (Controller.isPants == true && RunOnlyOnce == false){
			StartCoroutine(True_Var(Girl_Pants1));
			StartCoroutine(True_Var(Girl_Pants2));
			StartCoroutine(True_Var(Girl_Pants3));
			StartCoroutine(True_Var(Girl_Pants4));
			StartCoroutine(True_Var(Girl_Pants5));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}
	
		///////SHIRT ///////
		if (Controller.isShirt == true && RunOnlyOnce == false){
			StartCoroutine(True_Var(Girl_Shirt1));
			StartCoroutine(True_Var(Girl_Shirt2));
			StartCoroutine(True_Var(Girl_Shirt3));
			StartCoroutine(True_Var(Girl_Shirt4));
			StartCoroutine(True_Var(Girl_Shirt5));
			StartCoroutine(True_Var(Girl_Shirt6));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}
				
		// Skin is handled apart from the clothing flags. While isSkin is true this branch is taken
		// and the else-if reset below cannot run, so the skin buttons stay visible until isSkin is
		// cleared.
		if (Controller.isSkin) {
			if (RunOnlyOnce == false){
				// isFemale is tested first, so if both isFemale and isFemaleAlien are set, only
				// Skin1, Skin2, Skin4 and Skin5 are shown.
				if (Controller.isFemale){
				
					StartCoroutine(True_Var(Skin1));
					StartCoroutine(True_Var(Skin2));
					StartCoroutine(True_Var(Skin4));
					StartCoroutine(True_Var(Skin5));
				}else if(Controller.isFemaleAlien){
					StartCoroutine(True_Var(Skin3));
					StartCoroutine(True_Var(Skin7));
					StartCoroutine(True_Var(Skin8));
					StartCoroutine(True_Var(Skin9));
				}
				// The latch is set even when neither body flag is true, in which case no skin
				// button appears until a reset has run and the skin branch is entered again.
				RunOnlyOnce = true;
			}
		}
		else if (!Controller.isBelts && !Controller.isBoots && !Controller.isCaps && !Controller.isChest && 
		         !Controller.isColors && !Controller.isFaces && !Controller.isGloves && !Controller.isHairs && 
		         !Controller.isHeadgear && !Controller.isPants && !Controller.isShirt){
			// This branch runs on every frame in which isSkin and all listed flags are false, not
			// only once. isColors is part of the test although no branch above shows anything for
			// it, so while isColors alone is set, nothing is shown and nothing is reset.
			RunOnlyOnce = false;
			// SetActiveRecursively(false) turns off each item together with all of its children,
			// undoing the recursive activation done by True_Var.
			Girl_Faces1.SetActiveRecursively(false);
			Girl_Faces2.SetActiveRecursively(false);
			Girl_Faces3.SetActiveRecursively(false);
			Girl_Faces4.SetActiveRecursively(false);
			Girl_Faces5.SetActiveRecursively(false);
			
			Girl_Belt1.SetActiveRecursively(false);
			Girl_Belt2.SetActiveRecursively(false);
			Girl_Belt3.SetActiveRecursively(false);
			Girl_Belt4.SetActiveRecursively(false);
			Girl_Belt5.SetActiveRecursively(false);
			
			Girl_Shoes1.SetActiveRecursively(false);
			Girl_Shoes2.SetActiveRecursively(false);
			Girl_Shoes3.SetActiveRecursively(false);
			Girl_Shoes4.SetActiveRecursively(false);
			Girl_Shoes5.SetActiveRecursively(false);			
			
			//////////CAPES ///////
			Girl_Cape1.SetActiveRecursively(false);
			Girl_Cape2.SetActiveRecursively(false);
			Girl_Cape3.SetActiveRecursively(false);
			Girl_Cape4.SetActiveRecursively(false);
			
			
			/////CHEST ///////
			Girl_Chest1.SetActiveRecursively(false);
			Girl_Chest2.SetActiveRecursively(false);
			Girl_Chest3.SetActiveRecursively(false);
			Girl_Chest4.SetActiveRecursively(false);
			
			////////GLOVES ////
			Girl_Gloves1.SetActiveRecursively(false);
			Girl_Gloves2.SetActiveRecursively(false);
			Girl_Gloves3.SetActiveRecursively(false);
			Girl_Gloves4.SetActiveRecursively(false);
			
			//////////HAIR LIST////////////
			Girl_Hairs1.SetActiveRecursively(false);
			Girl_Hairs2.SetActiveRecursively(false);
			Girl_Hairs3.SetActiveRecursively(false);
			Girl_Hairs4.SetActiveRecursively(false);
			Girl_Hairs5.SetActiveRecursively(false);
			Girl_Hairs6.SetActiveRecursively(false);
			
			
			//////ALL HEADGEARS/////
			Girl_HeadGear1.SetActiveRecursively(false);
			Girl_HeadGear2.SetActiveRecursively(false);
			Girl_HeadGear3.SetActiveRecursively(false);
			Girl_HeadGear4.SetActiveRecursively(false);
			Girl_HeadGear5.SetActiveRecursively(false);
			
			///////////Pants/////////
			Girl_Pants1.SetActiveRecursively(false);
			Girl_Pants2.SetActiveRecursively(false);
			Girl_Pants3.SetActiveRecursively(false);
			Girl_Pants4.SetActiveRecursively(false);
			Girl_Pants5.SetActiveRecursively(false);
			
			///////SHIRT //////
			Girl_Shirt1.SetActiveRecursively(false);
			Girl_Shirt2.SetActiveRecursively(false);
			Girl_Shirt3.SetActiveRecursively(false);
			Girl_Shirt4.SetActiveRecursively(false);
			Girl_Shirt5.SetActiveRecursively(false);
			Girl_Shirt6.SetActiveRecursively(false);
			
			
			// Setting active on a button changes only that object's own state, so each Background
			// child is switched off separately below. This mirrors Color_Buttons, which sets both
			// to true.
			Color1.active = false;
			Color2.active = false;
			Color3.active = false;
			Color4.active = false;
			Color5.active = false;
			Color6.active = false;
			Color7.active = false;
			Color8.active = false;
			Color9.active = false;
			Color10.active = false;
			Color11.active = false;
			Color12.active = false;
			Color13.active = false;
			
			// transform.Find with a plain name searches only direct children, so each color button
			// needs a child named exactly Background.
			Color1.transform.Find("Background").gameObject.active = false;
			Color2.transform.Find("Background").gameObject.active = false;
			Color3.transform.Find("Background").gameObject.active = false;
			Color4.transform.Find("Background").gameObject.active = false;
			Color5.transform.Find("Background").gameObject.active = false;
			Color6.transform.Find("Background").gameObject.active = false;
			Color7.transform.Find("Background").gameObject.active = false;
			Color8.transform.Find("Background").gameObject.active = false;
			Color9.transform.Find("Background").gameObject.active = false;
			Color10.transform.Find("Background").gameObject.active = false;
			Color11.transform.Find("Background").gameObject.active = false;
			Color12.transform.Find("Background").gameObject.active = false;
			Color13.transform.Find("Background").gameObject.active = false;
			
			// All nine skin buttons are switched off, whichever subset the skin branch had shown.
			Skin1.active = false;
			Skin2.active = false;
			Skin3.active = false;
			Skin4.active = false;
			Skin5.active = false;
			Skin6.active = false;
			Skin7.active = false;
			Skin8.active = false;
			Skin9.active = false;
			
			// Skin Background children are switched off one by one, the same way as the color
			// buttons above.
			Skin1.transform.Find("Background").gameObject.active = false;
			Skin2.transform.Find("Background").gameObject.active = false;
			Skin3.transform.Find("Background").gameObject.active = false;
			Skin4.transform.Find("Background").gameObject.active = false;
			Skin5.transform.Find("Background").gameObject.active = false;
			Skin6.transform.Find("Background").gameObject.active = false;
			Skin7.transform.Find("Background").gameObject.active = false;
			Skin8.transform.Find("Background").gameObject.active = false;
			Skin9.transform.Find("Background").gameObject.active = false;
			
		
		}
		
	}

	/// <summary>
	/// Waits 0.5 s of scaled game time, then activates the given object and every child. Update
	/// starts one of these per item, so each item is switched on by its own coroutine.
	/// </summary>
	IEnumerator True_Var(GameObject one){
		yield return  new WaitForSeconds(0.5f);
		one.SetActiveRecursively(true);
	}
	
	/// <summary>
	/// Receives the thirteen color buttons as separate parameters, passed in order Color1 to
	/// Color13. After the same 0.5 s delay as True_Var, it switches on each button and then each
	/// Background child, so the color buttons appear at about the same time as the items.
	/// </summary>
	IEnumerator Color_Buttons(GameObject a, GameObject b, GameObject c, GameObject d, GameObject e, GameObject f, GameObject g, GameObject h, GameObject i, GameObject j, GameObject k, GameObject l, GameObject m){
		yield return new WaitForSeconds(0.5f);
		a.active = true;
		b.active = true;
		c.active = true;
		d.active = true;
		e.active = true;
		f.active = true;
		g.active = true;
		h.active = true;
		i.active = true;
		j.active = true;
		k.active = true;
		l.active = true;
		m.active = true;
		
		// The Background children are switched on separately, because setting active on a button
		// does not change a child's own active state.
		a.transform.Find("Background").gameObject.active = true;
		b.transform.Find("Background").gameObject.active = true;
		c.transform.Find("Background").gameObject.active = true;
		d.transform.Find("Background").gameObject.active = true;
		e.transform.Find("Background").gameObject.active = true;
		f.transform.Find("Background").gameObject.active = true;
		g.transform.Find("Background").gameObject.active = true;
		h.transform.Find("Background").gameObject.active = true;
		i.transform.Find("Background").gameObject.active = true;
		j.transform.Find("Background").gameObject.active = true;
		k.transform.Find("Background").gameObject.active = true;
		l.transform.Find("Background").gameObject.active = true;
		m.transform.Find("Background").gameObject.active = true;
		
	}
	
	
	
}
