using UnityEngine;

public class SpriteBelt : MonoBehaviour {
	private bool playedOnce=false;
	private bool mybackAnimation=false;
	public static bool myfrontAnimation=false;
	// Use this for initialization
	void Start () {
		myfrontAnimation=true;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// ButtonResponseCross.allAnimationsBack queues one reverse play; playedOnce stops it from
		// queueing again every frame while the flag stays set, and is cleared once the flag drops.
		if(ButtonResponseCross.allAnimationsBack==false){
		playedOnce=false;
	}
		if(playedOnce==false && ButtonResponseCross.allAnimationsBack){
		mybackAnimation=true;
		myfrontAnimation=true;
		playedOnce=true;
	}
	if(Controller.isBelts==true && myfrontAnimation==true)
	{
		animation["BeltDown"].time = 0;
		animation["BeltDown"].speed=2;
		animation.Play();
		myfrontAnimation=false;
		}
	if(mybackAnimation==true)
	{
		// Starting at 0.5 seconds with speed -2 plays BeltDown backwards to its start, sliding the
		// belt back out.
		animation["BeltDown"].time =.5f;
		animation["BeltDown"].speed = -2;
		animation.Play();
		// Re-arms the forward play so the belt can come down again while Controller.isBelts is
		// true.
		myfrontAnimation=true;
		mybackAnimation=false;
		}
		
		
		

	}

			
		
	void OnClick()
		{
		// Setting isBelts and re-arming myfrontAnimation makes the next Update play BeltDown
		// forward at double speed.
		Controller.isBelts=true;
		myfrontAnimation=true;
		playedOnce=false; 
		
		}
	
	
}
