/*
 * Shows and hides groups of customization buttons from the static category flags on Controller.
 * Each frame Update checks the categories in a fixed order. The first one that is set starts
 * half-second delayed coroutines to activate that category's buttons, usually along with the
 * thirteen color buttons, and then sets the RunOnlyOnce latch so nothing more is started. Once the
 * skin flag and every listed category flag are clear, the latch is released and all buttons,
 * including color buttons and their Background children, are hidden at once.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every GameObject field below must be assigned in the Inspector, because Update dereferences each
/// of them on the hide pass without a null check.
/// </summary>
public class ButtonManipulationMale : MonoBehaviour {
	/// <summary>
	/// Buttons are grouped by category, one field per button; within each group, all entries are
	/// shown together when that category's flag is set.
	/// </summary>
	public GameObject Girl_Belt1;
	public GameObject Girl_Belt2;
	public GameObject Girl_Belt3;
	public GameObject Girl_Belt4;
	public GameObject Girl_Belt5;
	
	public GameObject Girl_Cape1;
	public GameObject Girl_Cape2;
	public GameObject Girl_Cape3;
	public GameObject Girl_Cape4;
	public GameObject Girl_Cape5;
	
	public GameObject Girl_Chest1;
	public GameObject Girl_Chest2;
	public GameObject Girl_Chest3;
	public GameObject Girl_Chest4;
	
	
	public GameObject Girl_Gloves1;
	public GameObject Girl_Gloves2;
	public GameObject Girl_Gloves3;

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

	public GameObject Girl_Face1;
	public GameObject Girl_Face2;
	public GameObject Girl_Face3;
	public GameObject Girl_Face4;
	public GameObject Girl_Face5;

	/// <summary>
	/// The thirteen color buttons are handed to Color_Buttons in this order, and each must have a
	/// direct child named "Background" because both showing and hiding look it up by that name.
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
	/// Skin buttons are split between two body types by index in the skin branch of Update; each
	/// must also have a "Background" child for the hide pass.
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
	/// The latch lets a category's coroutines start once per opening rather than every frame; it is
	/// cleared only by the hide-all branch.
	/// </summary>
	private bool RunOnlyOnce;

	void Start () {

	}

	/// <summary>
	/// The checks run in order, and each tests the latch. If several flags are true in the same
	/// frame, only the first matching category is shown. For example, with isBelts and isHairs both
	/// set, belts start, RunOnlyOnce becomes true, and the hairs test fails. Switching straight
	/// from one flag to another without a frame where all are clear keeps the first category's
	/// buttons on screen.
	/// </summary>
	void Update () {
		// Starts five belt coroutines and one color coroutine; all of them wait 0.5 seconds and
		// then fire in the same later frame.
		if (Controller.isBelts && !RunOnlyOnce) 
		{	
			StartCoroutine (True_Var (Girl_Belt1));
			StartCoroutine (True_Var (Girl_Belt2));
			StartCoroutine (True_Var (Girl_Belt3));
			StartCoroutine (True_Var (Girl_Belt4));
			StartCoroutine (True_Var (Girl_Belt5)); 

			StartCoroutine(Color_Buttons(Color1,Color2,Color3,Color4,Color5,Color6,Color7,Color8,Color9,Color10,Color11,Color12,Color13));
			RunOnlyOnce = true;
		}

		// Unlike the other outfit categories, faces do not bring up the color buttons.
		if (Controller.isFaces && !RunOnlyOnce)
		{
			StartCoroutine (True_Var (Girl_Face1));
			StartCoroutine (True_Var (Girl_Face2));
			StartCoroutine (True_Var (Girl_Face3));
			StartCoroutine (True_Var (Girl_Face4));
			StartCoroutine (True_Var (Girl_Face5));
			RunOnlyOnce = true;
		}

		if (Controller.isBoots && !RunOnlyOnce) 
		{
			StartCoroutine (True_Var (Girl_Shoes1));
			StartCoroutine (True_Var (Girl_Shoes2));
			StartCoroutine (True_Var (Girl_Shoes3));
			StartCoroutine (True_Var (Girl_Shoes4));
			StartCoroutine (True_Var (Girl_Shoes5));
			StartCoroutine(Color_Buttons(Color1,Color2,Color3,Color4,Color5,Color6,Color7,Color8,Color9,Color10,Color11,Color12,Color13));
			RunOnlyOnce = true;
		}	

		if (Controller.isChest && !RunOnlyOnce) 
		{	
			StartCoroutine (True_Var (Girl_Chest1));
			StartCoroutine (True_Var (Girl_Chest2));
			StartCoroutine (True_Var (Girl_Chest3));
			StartCoroutine (True_Var (Girl_Chest4));
			StartCoroutine(Color_Buttons(Color1,Color2,Color3,Color4,Color5,Color6,Color7,Color8,Color9,Color10,Color11,Color12,Color13));
			RunOnlyOnce = true;
		}

		if (Controller.isGloves && !RunOnlyOnce) 
		{	
			StartCoroutine (True_Var (Girl_Gloves1));
			StartCoroutine (True_Var (Girl_Gloves2));
			StartCoroutine (True_Var (Girl_Gloves3));
			StartCoroutine(Color_Buttons(Color1,Color2,Color3,Color4,Color5,Color6,Color7,Color8,Color9,Color10,Color11,Color12,Color13));
			RunOnlyOnce = true;
		}

		if (Controller.isHairs && !RunOnlyOnce) 
		{	
			StartCoroutine (True_Var (Girl_Hairs1));
			StartCoroutine (True_Var (Girl_Hairs2));
			StartCoroutine (True_Var (Girl_Hairs3));
			StartCoroutine (True_Var (Girl_Hairs4));
			StartCoroutine (True_Var (Girl_Hairs5));
			StartCoroutine (True_Var (Girl_Hairs6));
			StartCoroutine(Color_Buttons(Color1,Color2,Color3,Color4,Color5,Color6,Color7,Color8,Color9,Color10,Color11,Color12,Color13));
			RunOnlyOnce = true;
		}

		if (Controller.isHeadgear && !RunOnlyOnce)
		{	
			StartCoroutine (True_Var (Girl_HeadGear1));
			StartCoroutine (True_Var (Girl_HeadGear2));
			StartCoroutine (True_Var (Girl_HeadGear3));
			StartCoroutine (True_Var (Girl_HeadGear4));
			StartCoroutine(Color_Buttons(Color1,Color2,Color3,Color4,Color5,Color6,Color7,Color8,Color9,Color10,Color11,Color12,Color13));
			RunOnlyOnce = true;
		}
		
		if (Controller.isPants && !RunOnlyOnce) 
		{
			StartCoroutine (True_Var (Girl_Pants1));
			StartCoroutine (True_Var (Girl_Pants2));
			StartCoroutine (True_Var (Girl_Pants3));
			StartCoroutine (True_Var (Girl_Pants4));
			StartCoroutine (True_Var (Girl_Pants5));
			StartCoroutine(Color_Buttons(Color1,Color2,Color3,Color4,Color5,Color6,Color7,Color8,Color9,Color10,Color11,Color12,Color13));
			RunOnlyOnce = true;
			
		}

		if (Controller.isShirt && !RunOnlyOnce)
		{	StartCoroutine (True_Var (Girl_Shirt1));
			StartCoroutine (True_Var (Girl_Shirt2));
			StartCoroutine (True_Var (Girl_Shirt3));
			StartCoroutine (True_Var (Girl_Shirt4));
			StartCoroutine (True_Var (Girl_Shirt5));
			StartCoroutine (True_Var (Girl_Shirt6));
			StartCoroutine(Color_Buttons(Color1,Color2,Color3,Color4,Color5,Color6,Color7,Color8,Color9,Color10,Color11,Color12,Color13));
			RunOnlyOnce = true;
		}

		if (Controller.isCaps && !RunOnlyOnce) 
		{
			StartCoroutine (True_Var (Girl_Cape1));
			StartCoroutine (True_Var (Girl_Cape2));
			StartCoroutine (True_Var (Girl_Cape3));
			StartCoroutine (True_Var (Girl_Cape4));
			StartCoroutine (True_Var (Girl_Cape5));
			StartCoroutine(Color_Buttons(Color1,Color2,Color3,Color4,Color5,Color6,Color7,Color8,Color9,Color10,Color11,Color12,Color13));
			RunOnlyOnce = true;
		}
	
		// The skin check is separate from the outfit checks. While isSkin stays true, the hide-all
		// branch below can never run, even after the latch is set.
		if (Controller.isSkin) {
			
			if (!RunOnlyOnce) 
			{
				// Male bodies get Skin1, Skin2, Skin3 and Skin5; the alien branch gets Skin4,
				// Skin6, Skin7 and Skin9; isMale is tested first, so it wins if both are true.
				if (Controller.isMale) {
					
					StartCoroutine (True_Var (Skin1));
					StartCoroutine (True_Var (Skin2));
					StartCoroutine (True_Var (Skin3));
					StartCoroutine (True_Var (Skin5));

				} else if (Controller.isMaleAlien) {

					StartCoroutine(True_Var(Skin4));
					StartCoroutine(True_Var(Skin6));
					StartCoroutine(True_Var(Skin7));
					StartCoroutine(True_Var(Skin9));

				}
				
				// The latch is set even when neither body flag is true, so in that case no skin
				// button appears until the flags clear.
				RunOnlyOnce = true;
			}
			
		} else if (!Controller.isBelts && !Controller.isBoots && !Controller.isCaps && !Controller.isChest 
				   && !Controller.isColors && !Controller.isFaces && !Controller.isGloves && !Controller.isHairs 
				   && !Controller.isHeadgear && !Controller.isPants && !Controller.isShirt) {
			// Reached only when isSkin and every listed category flag, including isColors, are
			// false. Clearing the latch here lets the next category that is opened start its
			// coroutines again.
			RunOnlyOnce = false;
			
			// Outfit buttons are shown with SetActiveRecursively, so they are hidden the same way,
			// which also turns off their child objects.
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
			
			Girl_Cape1.SetActiveRecursively(false);
			Girl_Cape2.SetActiveRecursively(false);
			Girl_Cape3.SetActiveRecursively(false);
			Girl_Cape4.SetActiveRecursively(false);
			Girl_Cape5.SetActiveRecursively(false);
			
			Girl_Chest1.SetActiveRecursively(false);
			Girl_Chest2.SetActiveRecursively(false);
			Girl_Chest3.SetActiveRecursively(false);
			Girl_Chest4.SetActiveRecursively(false);
			
			Girl_Gloves1.SetActiveRecursively(false);
			Girl_Gloves2.SetActiveRecursively(false);
			Girl_Gloves3.SetActiveRecursively(false);
			
			Girl_Hairs1.SetActiveRecursively(false);
			Girl_Hairs2.SetActiveRecursively(false);
			Girl_Hairs3.SetActiveRecursively(false);
			Girl_Hairs4.SetActiveRecursively(false);
			Girl_Hairs5.SetActiveRecursively(false);
			Girl_Hairs6.SetActiveRecursively(false);
			
			Girl_HeadGear1.SetActiveRecursively(false);
			Girl_HeadGear2.SetActiveRecursively(false);
			Girl_HeadGear3.SetActiveRecursively(false);
			Girl_HeadGear4.SetActiveRecursively(false);
			
			Girl_Pants1.SetActiveRecursively(false);
			Girl_Pants2.SetActiveRecursively(false);
			Girl_Pants3.SetActiveRecursively(false);
			Girl_Pants4.SetActiveRecursively(false);
			Girl_Pants5.SetActiveRecursively(false);
			
			Girl_Shirt1.SetActiveRecursively(false);
			Girl_Shirt2.SetActiveRecursively(false);
			Girl_Shirt3.SetActiveRecursively(false);
			Girl_Shirt4.SetActiveRecursively(false);
			Girl_Shirt5.SetActiveRecursively(false);
			Girl_Shirt6.SetActiveRecursively(false);

			Girl_Face1.SetActiveRecursively(false);
			Girl_Face2.SetActiveRecursively(false);
			Girl_Face3.SetActiveRecursively(false);
			Girl_Face4.SetActiveRecursively(false);
			Girl_Face5.SetActiveRecursively(false);

			// Skin and color buttons are shown by setting the root and its Background child
			// separately, so hiding clears both of them the same way.
			Skin1.active = false;
			Skin2.active = false;
			Skin3.active = false;
			Skin4.active = false;
			Skin5.active = false;
			Skin6.active = false;
			Skin7.active = false;
			Skin8.active = false;
			Skin9.active = false;

			// Throws if a button has no child named exactly "Background", because Find then
			// returns null before .gameObject is read.
			Skin1.transform.Find("Background").gameObject.active = false;
			Skin2.transform.Find("Background").gameObject.active = false;
			Skin3.transform.Find("Background").gameObject.active = false;
			Skin4.transform.Find("Background").gameObject.active = false;
			Skin5.transform.Find("Background").gameObject.active = false;
			Skin6.transform.Find("Background").gameObject.active = false;
			Skin7.transform.Find("Background").gameObject.active = false;
			Skin8.transform.Find("Background").gameObject.active = false;
			Skin9.transform.Find("Background").gameObject.active = false;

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
	/// Waits 0.5 seconds of scaled game time, then activates the button and its whole child
	/// hierarchy, so no separate Background step is needed.
	/// </summary>
	IEnumerator True_Var(GameObject one){ yield return new WaitForSeconds (0.5f);  one.SetActiveRecursively(true); } 
	/// <summary>
	/// Takes the thirteen color buttons as separate parameters and, after a 0.5-second delay,
	/// activates each root and then its Background child.
	/// </summary>
	IEnumerator Color_Buttons(GameObject a,GameObject b,GameObject c,GameObject d,GameObject e,GameObject f,GameObject g,GameObject h,GameObject i,GameObject j,GameObject k,GameObject l,GameObject m)
	{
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

		// The roots are activated before their Background children are set, so every child is
		// switched on only after its parent is already active.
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
