/*
 * Animates the gloves button with glovesDownAni, sliding it forward once when any category flag
 * turns on and back once for each close raised by ButtonResponseCross; clicking it sets isGloves.
 */
using UnityEngine;

public class ButtonResponseGloves : MonoBehaviour {
	
	bool playedOnce;
	bool mybackAnimation;
	/// <summary>
	/// Static, so all gloves buttons share this flag, and any one instance's forward play clears it
	/// for the others.
	/// </summary>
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
				animation["glovesDownAni"].time = 0;
				animation["glovesDownAni"].speed = 2;
				animation.Play ();
				myfrontAnimation = false;
			}
		}
		if (mybackAnimation) {
			animation["glovesDownAni"].time = 0.5f;
			animation["glovesDownAni"].speed = -2;
			animation.Play ();
			myfrontAnimation = true;
			mybackAnimation = false;
		}
	}
	
	void OnClick(){
		// Setting isGloves also starts the forward slide of the sibling buttons, since they test
		// the same flag list.
		Controller.isGloves = true;
		myfrontAnimation = true;
		playedOnce = false;
	}
}
