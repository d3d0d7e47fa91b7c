/*
 * Shows the part buttons of one clothing category, plus the 13 colour buttons, and hides them once
 * no category is selected. Update polls the Controller category flags each frame. The first set
 * flag in the order belts, boots, caps, chest, gloves, hairs, headgear, pants, shirt, faces starts
 * True_Var and Color_Buttons coroutines, which switch their objects on half a second later; faces
 * gets no colour buttons. RunOnlyOnce latches that choice until a frame with every listed flag
 * clear, which resets it and deactivates the part and colour objects. Each object shown or hidden
 * needs a direct child named Background, which is switched along with it.
 */
using UnityEngine;
using System.Collections;

public class ButtonMnipulationFemaleAlien : MonoBehaviour {
	/// <summary>
	/// Inspector-assigned part buttons, grouped by category. Every one this code switches must be
	/// assigned, or the access in Update or in a coroutine throws.
	/// </summary>
	public GameObject Girl_Belt1;
	public GameObject Girl_Belt2;
	public GameObject Girl_Belt3;
	
	public GameObject Girl_Cape1;
	public GameObject Girl_Cape2;
	
	public GameObject Girl_Chest1;
	public GameObject Girl_Chest2;

	public GameObject Girl_Gloves1;
	public GameObject Girl_Gloves2;

	public GameObject Girl_Hairs1;
	public GameObject Girl_Hairs2;
	public GameObject Girl_Hairs3;

	public GameObject Girl_HeadGear1;
	public GameObject Girl_HeadGear2;
	public GameObject Girl_HeadGear3;

	public GameObject Girl_Pants1;
	public GameObject Girl_Pants2;
	public GameObject Girl_Pants3;

	public GameObject Girl_Shirt1;
	public GameObject Girl_Shirt2;
	
	public GameObject Girl_Shoes1;
	public GameObject Girl_Shoes2;
	public GameObject Girl_Shoes3;

	public GameObject Girl_Faces1;
	public GameObject Girl_Faces2;


	/// <summary>
	/// The 13 colour buttons, shown together by Color_Buttons for every category except faces and
	/// hidden together by the reset branch.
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
	/// Latch set in the frame a category's coroutines are started and cleared only by the all-clear
	/// reset. It keeps the coroutines from restarting every frame, and at most one category is
	/// started per selection.
	/// </summary>
	bool RunOnlyOnce;

	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Branches are tested in this order and each sets the latch, so when several flags are set
		// at once only the first is shown; with isBelts and isPants both true, only the belt
		// coroutines start.
		if (Controller.isBelts && !RunOnlyOnce) {
			StartCoroutine(True_Var(Girl_Belt1));
			StartCoroutine(True_Var(Girl_Belt2));
			// Colour buttons follow the part buttons after the same 0.5 s delay.
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}

		if (Controller.isBoots && !RunOnlyOnce) {
			StartCoroutine(True_Var(Girl_Shoes1));
			StartCoroutine(True_Var(Girl_Shoes2));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}

		if (Controller.isCaps && !RunOnlyOnce) {
			StartCoroutine(True_Var(Girl_Cape1));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));			
			RunOnlyOnce = true;
		}

		if (Controller.isChest && !RunOnlyOnce) {
			StartCoroutine(True_Var(Girl_Chest1));
			StartCoroutine(True_Var(Girl_Chest2));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));
			RunOnlyOnce = true;
		}

		if (Controller.isGloves && !RunOnlyOnce) {
			StartCoroutine(True_Var(Girl_Gloves1));
			StartCoroutine(True_Var(Girl_Gloves2));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));			
			RunOnlyOnce = true;
		}

		// Hairs is the only branch that shows three part buttons.
		if (Controller.isHairs && !RunOnlyOnce) {
			StartCoroutine(True_Var(Girl_Hairs1));
			StartCoroutine(True_Var(Girl_Hairs2));
			StartCoroutine(True_Var(Girl_Hairs3));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));			
			RunOnlyOnce = true;
		}

		if (Controller.isHeadgear && !RunOnlyOnce) {
			StartCoroutine(True_Var(Girl_HeadGear1));
			StartCoroutine(True_Var(Girl_HeadGear2));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));			
			RunOnlyOnce = true;
		}

		if (Controller.isPants && !RunOnlyOnce) {
			StartCoroutine(True_Var(Girl_Pants1));
			StartCoroutine(True_Var(Girl_Pants2));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));			
			RunOnlyOnce = true;
		}

		if (Controller.isShirt && !RunOnlyOnce) {
			StartCoroutine(True_Var(Girl_Shirt1));
			StartCoroutine(True_Var(Girl_Shirt2));
			StartCoroutine(Color_Buttons(Color1, Color2, Color3, Color4, Color5, Color6, Color7, Color8, Color9, Color10, Color11, Color12, Color13));			
			RunOnlyOnce = true;
		}
		
		// Faces is handled apart: while isFaces is true the reset branch is skipped even with
		// every other flag clear, and no colour buttons are started.
		if (Controller.isFaces) {
			if (!RunOnlyOnce) {
				StartCoroutine(True_Var(Girl_Faces1));
				StartCoroutine(True_Var(Girl_Faces2));				
				RunOnlyOnce = true;
			}
		} else if (!Controller.isBelts && !Controller.isBoots && !Controller.isCaps && !Controller.isChest && !Controller.isColors && !Controller.isFaces && !Controller.isGloves && !Controller.isHairs && !Controller.isHeadgear && !Controller.isPants && !Controller.isShirt){
			RunOnlyOnce = false;
			Girl_Belt1.active = false;
			Girl_Belt2.active = false;
			// transform.Find matches direct children by name; if Background is missing it returns
			// null and .gameObject throws, leaving the rest of this branch undone.
			Girl_Belt1.transform.Find("Background").gameObject.active = false;
			Girl_Belt2.transform.Find("Background").gameObject.active = false;

			Girl_Shoes1.active = false;
			Girl_Shoes2.active = false;	
			Girl_Shoes1.transform.Find("Background").gameObject.active = false;
			Girl_Shoes2.transform.Find("Background").gameObject.active = false;

			Girl_Cape1.active = false;
			Girl_Cape1.transform.Find("Background").gameObject.active = false;
			
			Girl_Chest1.active = false;
			Girl_Chest2.active = false;
			Girl_Chest1.transform.Find("Background").gameObject.active = false;
			Girl_Chest2.transform.Find("Background").gameObject.active = false;

			Girl_Gloves1.active = false;
			Girl_Gloves2.active = false;
			Girl_Gloves1.transform.Find("Background").gameObject.active = false;
			Girl_Gloves2.transform.Find("Background").gameObject.active = false;

			Girl_Hairs1.active = false;
			Girl_Hairs2.active = false;
			Girl_Hairs3.active = false;
			Girl_Hairs1.transform.Find("Background").gameObject.active = false;
			Girl_Hairs2.transform.Find("Background").gameObject.active = false;
			Girl_Hairs3.transform.Find("Background").gameObject.active = false;

			Girl_HeadGear1.active = false;
			Girl_HeadGear2.active = false;
			Girl_HeadGear1.transform.Find("Background").gameObject.active = false;
			Girl_HeadGear2.transform.Find("Background").gameObject.active = false;

			Girl_Pants1.active = false;
			Girl_Pants2.active = false;
			Girl_Pants1.transform.Find("Background").gameObject.active = false;
			Girl_Pants2.transform.Find("Background").gameObject.active = false;

			Girl_Shirt1.active = false;
			Girl_Shirt2.active = false;
			Girl_Shirt1.transform.Find("Background").gameObject.active = false;
			Girl_Shirt2.transform.Find("Background").gameObject.active = false;
			
			Girl_Faces1.active = false;
			Girl_Faces2.active = false;
			Girl_Faces1.transform.Find("Background").gameObject.active = false;
			Girl_Faces2.transform.Find("Background").gameObject.active = false;

			// Objects first, then their Background children, matching the order Color_Buttons uses
			// to show them.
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
		
		}
	}
	
	/// <summary>
	/// Waits 0.5 s of scaled time, then shows one part button and its Background child. Like any
	/// coroutine, it stops if this component's object is deactivated or destroyed during the wait.
	/// </summary>
	IEnumerator True_Var(GameObject one){
		yield return new WaitForSeconds(.5f);
		one.active = true;
		one.transform.Find ("Background").gameObject.active = true;

	}

	/// <summary>
	/// The same delayed show applied to 13 objects at once. All objects are activated before any
	/// Background child, so a missing Background on one throws and leaves that child and all later
	/// Background children off.
	/// </summary>
	IEnumerator Color_Buttons(GameObject a,GameObject b, GameObject c, GameObject d, GameObject e, GameObject f, GameObject g, GameObject h, GameObject i, GameObject j, GameObject k, GameObject l, GameObject m){
					yield return new WaitForSeconds(.5f);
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
					
					a.transform.Find ("Background").gameObject.active = true;
					b.transform.Find ("Background").gameObject.active = true;
					c.transform.Find ("Background").gameObject.active = true;
					d.transform.Find ("Background").gameObject.active = true;
					e.transform.Find ("Background").gameObject.active = true;
					f.transform.Find ("Background").gameObject.active = true;
					g.transform.Find ("Background").gameObject.active = true;
					h.transform.Find ("Background").gameObject.active = true;
					i.transform.Find ("Background").gameObject.active = true;
					j.transform.Find ("Background").gameObject.active = true;
					k.transform.Find ("Background").gameObject.active = true;
					l.transform.Find ("Background").gameObject.active = true;
					m.transform.Find ("Background").gameObject.active = true;
			}
}
