using UnityEngine;

/// <summary>
/// Plays the boots button's slide animation forward when any category is selected, and backward
/// once ButtonResponseCross.allAnimationsBack is set.
/// </summary>
public class ButtonsResponseBoots : MonoBehaviour {
	
	private bool playedOnce;
	
	private bool mybackAnimation;	// Once aniamtion reaches a point it stops.
	/// <summary>
	/// Static, so every instance shares it. Clicking sets it again so the forward slide can replay.
	/// </summary>
	public static bool myfrontAnimation;	// Once aniamtion reaches a point it stops.
	
	//ButtonResponseCross// 
	// allAnimationsBack only for All front animation
	
	// Use this for initialization
	void Start () {
		myfrontAnimation = true;
	}
	
	
	// Update is called once per frame
	void Update () {
		// playedOnce stops the backward slide from being requested again every frame while
		// allAnimationsBack stays true. It is cleared again once the close signal ends.
		if (ButtonResponseCross.allAnimationsBack == false){
			playedOnce = false;
		}
		if (playedOnce == false && ButtonResponseCross.allAnimationsBack == true){
			mybackAnimation = true;
			myfrontAnimation = true;
			playedOnce = true;
		}
		if (Controller.isBelts == true || Controller.isBoots == true || Controller.isCaps == true ||
		    Controller.isChest == true || Controller.isColors == true || Controller.isFaces == true ||
		    Controller.isGloves == true || Controller.isHairs == true || Controller.isHeadgear == true ||
		    Controller.isPants == true || Controller.isShirt == true || Controller.isSkin == true ) {
			if(myfrontAnimation == true){
				// Forward plays from time 0 at double speed.
				animation["bootsbuttondownAni"].time = 0.0f;
				animation["bootsbuttondownAni"].speed = 2.0f;
				animation.Play();
				myfrontAnimation = false;
			}
			
		}
		 // backAnimation
		if(mybackAnimation == true){
			// Backward starts at 0.5 with speed -2, running the clip in reverse to its start.
			animation["bootsbuttondownAni"].time = 0.5f;
			animation["bootsbuttondownAni"].speed = -2.0f;
			animation.Play();
			myfrontAnimation = true;
			mybackAnimation = false;
		}

	}
	
	
	
	void OnClick () {
		Controller.isBoots = true;
		myfrontAnimation = true;
		playedOnce = false;
	}
}
