/*
 * Keeps only the flag bookkeeping of the category buttons and plays no clip; clicking it sets
 * isSkin, which makes the animated sibling buttons slide forward.
 */
using UnityEngine;

public class ButtonResponseSkin : MonoBehaviour {
	
	bool playedOnce;
	bool mybackAnimation;
	public static bool myfrontAnimation;
	// Use this for initialization
	void Start () {
		myfrontAnimation = true;
	}
	
	// Update is called once per frame
	void Update () {
		// No re-arm check comes before this, and the back block clears playedOnce again, so the
		// latch re-fires every frame while allAnimationsBack stays true.
		if (!playedOnce) {
			if (ButtonResponseCross.allAnimationsBack) {
				mybackAnimation = true;
				myfrontAnimation = true;
				playedOnce = true;		
			}
		}
		if (Controller.isBelts || Controller.isBoots || Controller.isCaps || Controller.isChest || Controller.isColors || Controller.isFaces || Controller.isGloves || Controller.isHairs || Controller.isHeadgear || Controller.isPants || Controller.isShirt || Controller.isSkin) {
			if (myfrontAnimation) {
				myfrontAnimation = false;
		}
		}
		if (mybackAnimation) {
			myfrontAnimation = true;
			mybackAnimation = false;
			playedOnce = false;
		}
	}

	void OnClick(){
		Controller.isSkin = true;
		myfrontAnimation = true;
		playedOnce = false;
	}
}
