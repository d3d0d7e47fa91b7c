/*
 * Slides a ribbon in while any category flag is set, hiding ButtonOff with its children. Once no
 * flag is set after a close from the cross button, it slides the ribbon back and shows ButtonOff
 * again.
 */
using UnityEngine;

public class ButtonResponseRibbon : MonoBehaviour {
	
	bool playedOnce;
	bool mybackAnimation;
	bool myfrontAnimation;
	/// <summary>
	/// Switched with SetActiveRecursively, so all its children follow it.
	/// </summary>
	public GameObject ButtonOff;
	// Use this for initialization
	void Start () {
		myfrontAnimation = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (!ButtonResponseCross.allAnimationsBack) {
			playedOnce = false;
		}
		if (!playedOnce) {
			if (ButtonResponseCross.allAnimationsBack) {
				mybackAnimation = true;
				playedOnce = true;		
			}
		}
		if (Controller.isBelts || Controller.isBoots || Controller.isCaps || Controller.isChest || Controller.isColors || Controller.isFaces || Controller.isGloves || Controller.isHairs || Controller.isHeadgear || Controller.isPants || Controller.isShirt || Controller.isSkin) {
			if (myfrontAnimation) {
				animation["ribbonAniDown"].time = 0;
				animation["ribbonAniDown"].speed = 2;
				animation.Play ();
				myfrontAnimation = false;
				ButtonOff.SetActiveRecursively(false);
				}
		} else {
		// Unlike in the other buttons, the reverse play sits in the else branch, so it waits for a
		// frame in which every category flag is clear.
		if (mybackAnimation) {
			animation["ribbonAniDown"].time = 0.5f;
			animation["ribbonAniDown"].speed = -2;
			animation.Play ();
			mybackAnimation = false;
			myfrontAnimation = true;
				ButtonOff.SetActiveRecursively(true);
		}
		}
	}
}
