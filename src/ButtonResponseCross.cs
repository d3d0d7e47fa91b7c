/*
 * Acts as the close button for the category buttons. A click clears every Controller category
 * flag, reverses its own slide clip, and raises the static allAnimationsBack that the other
 * buttons watch in order to slide back.
 */
using UnityEngine;

public class ButtonResponseCross : MonoBehaviour {

	/// <summary>
	/// Stays true from a click until Update reads the cross clip's time below 0, possibly for
	/// several frames.
	/// </summary>
	public static bool allAnimationsBack; //this is for turning off the button all the time 
	bool playedOnce;
	bool mybackAnimation;
	bool myfrontAnimation;
	// Use this for initialization
	void Start () {
		myfrontAnimation = true;
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Controller.isBelts || Controller.isBoots || Controller.isCaps || Controller.isChest || Controller.isColors || Controller.isFaces || Controller.isGloves || Controller.isHairs || Controller.isHeadgear || Controller.isPants || Controller.isShirt || Controller.isSkin) {
			if (myfrontAnimation) {
				animation["crossButtonDownAni"].time = 0;
				animation["crossButtonDownAni"].speed = 2;
				animation.Play ();
				myfrontAnimation = false;
			}
		}
		// Lowering the signal here lets the other buttons' playedOnce latches re-arm for the next
		// close.
		if (allAnimationsBack) {
			if (animation["crossButtonDownAni"].time < 0) {
				allAnimationsBack = false;
			}
		}
	}

	void OnClick(){
		allAnimationsBack = true;
		animation["crossButtonDownAni"].time = 0.5f;
		animation["crossButtonDownAni"].speed = -2;
		animation.Play ();
		myfrontAnimation = true;
		Controller.isBelts = false;
		 Controller.isBoots = false;
		 Controller.isCaps = false;
		 Controller.isChest = false;
		 Controller.isColors = false;
		 Controller.isFaces = false;
		 Controller.isGloves = false;
		Controller.isHairs = false;
		 Controller.isHeadgear = false;
		 Controller.isPants = false;
		 Controller.isShirt = false;
		 Controller.isFaces = false;
		Controller.isSkin = false;
	}
}
