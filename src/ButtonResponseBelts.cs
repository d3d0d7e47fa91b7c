/*
 * Slides the belts button forward once any Controller category flag is set, and back when
 * ButtonResponseCross raises allAnimationsBack; clicking it selects belts.
 */
using UnityEngine;

public class ButtonResponseBelts : MonoBehaviour {
	
	bool playedOnce;
	bool mybackAnimation;
	public static bool myfrontAnimation;
	// Use this for initialization
	void Start () {
		myfrontAnimation = true;
	}
	
	// Update is called once per frame
	void Update () {
		// Re-arms the latch once the close signal ends, so each close queues one slide-back.
		if (!ButtonResponseCross.allAnimationsBack) {
			playedOnce = false;
		}
		if (!playedOnce) {
			if (ButtonResponseCross.allAnimationsBack) {
				mybackAnimation = true;
				myfrontAnimation = true;
				playedOnce = true;		
				}
		}
		if (Controller.isBelts || Controller.isBoots || Controller.isCaps || Controller.isChest || Controller.isColors || Controller.isFaces || Controller.isGloves || Controller.isHairs || Controller.isHeadgear || Controller.isPants || Controller.isShirt || Controller.isSkin) {
			if (myfrontAnimation) {
				// Forward from time 0 at speed 2; clearing myfrontAnimation keeps this from
				// restarting the clip every frame while a flag stays set.
				animation["beltbuttondown"].time = 0;
				animation["beltbuttondown"].speed = 2;
				animation.Play ();
				myfrontAnimation = false;
		}
		}
		if (mybackAnimation) {
			// Reverse from 0.5 at speed -2 reaches time 0 after 0.25 s, and re-arms the forward
			// slide for the next selection.
			animation["beltbuttondown"].time = 0.5f;
			animation["beltbuttondown"].speed = -2;
			animation.Play ();
			myfrontAnimation = true;
			mybackAnimation = false;
		}
	}

	void OnClick(){
		Controller.isBelts = true;
		myfrontAnimation = true;
		playedOnce = false;
	}
}
