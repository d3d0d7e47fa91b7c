/*
 * Start button for the TapSuperHero scene. A click turns the saved Power3 choice into one active
 * Controller power flag, makes sure UnlockUltimateKill has a stored value, then loads the scene.
 * Payment callbacks clear the static loading_on flag, and OnGUI draws a loading box while it is
 * set.
 */
using UnityEngine;

public class PowerCheck3 : MonoBehaviour {

	public UISprite MiniGameLock1;
		public GameObject button;

	/// <summary>
	/// Static, so every PowerCheck3 instance shares it, and one callback clearing it hides the box
	/// for all of them.
	/// </summary>
	public static bool loading_on;
	public Texture2D Loading_Screen;
	public GUIStyle a;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnClick(){


		// Power3 codes: 1 Laser, 2 FireBalls, 3 ElectricityBolts, 4 Tornado, 5 RadioActive, 6
		// SoundWaves. Each branch sets its flag and clears the other five. A missing key reads as
		// 0, which, like any other unmatched value, matches no branch and leaves the flags
		// unchanged.
		if(PlayerPrefs.GetInt("Power3") == 3 ){
			Controller.Power_ElectricityBolts = true;
			Controller.Power_FireBalls = false ;
			Controller.Power_Laser = false ;
			Controller.Power_RadioActive = false;
			Controller.Power_SoundWaves = false;
			Controller.Power_Tornado = false;
		}



		if(PlayerPrefs.GetInt("Power3") == 2 ){
			Controller.Power_FireBalls = true ;
			Controller.Power_Laser = false ;
			Controller.Power_RadioActive = false;
			Controller.Power_SoundWaves = false;
			Controller.Power_Tornado = false;
			Controller.Power_ElectricityBolts = false;

		}

		
		if(PlayerPrefs.GetInt("Power3") == 1 ){
			
			Controller.Power_FireBalls = false ;
			Controller.Power_Laser = true ;
			Controller.Power_RadioActive = false;
			Controller.Power_SoundWaves =false;
			Controller.Power_Tornado = false;
			Controller.Power_ElectricityBolts = false;

		}
		
		if(PlayerPrefs.GetInt("Power3") == 5 ){			
			
			Controller.Power_FireBalls = false ;
			Controller.Power_Laser = false ;
			Controller.Power_RadioActive = true;
			Controller.Power_SoundWaves =false;
			Controller.Power_Tornado = false;
			Controller.Power_ElectricityBolts = false;

		}
		
		
		if(PlayerPrefs.GetInt("Power3") == 6 ){
			
			Controller.Power_FireBalls = false ;
			Controller.Power_Laser = false ;
			Controller.Power_RadioActive = false;
			Controller.Power_SoundWaves =true;
			Controller.Power_Tornado = false;
			Controller.Power_ElectricityBolts = false;

		}
		
		
		if(PlayerPrefs.GetInt("Power3") == 4 ){
			
			Controller.Power_FireBalls = false ;
			Controller.Power_Laser = false ;
			Controller.Power_RadioActive = false;
			Controller.Power_SoundWaves =false;
			Controller.Power_Tornado = true;
			Controller.Power_ElectricityBolts = false;

		}
		// Seeds 0 only when the key is absent, so a 1 written by PaymentEvent_Complete survives
		// later clicks.
		if(!PlayerPrefs.HasKey("UnlockUltimateKill")){
			PlayerPrefs.SetInt("UnlockUltimateKill", 0);
		}
		Application.LoadLevel("TapSuperHero");
		

		
		
	}
	void PaymentEvent_Canceled (string _ProductID, string _Description)
	{
		
		loading_on = false;
		
	}
	
	void PaymentEvent_Complete (string _ProductID, byte[] _Receipt)
	{


		PlayerPrefs.SetInt("UnlockUltimateKill",1);
		Debug.Log("Success payment");
		loading_on = false;

	}

	void PaymentEvent_Failed (string _ProductID, string _Description)
	{

		loading_on = false;
		Debug.LogError("Failed payment: " + _Description);
		
	}
	
	void PaymentEvent_Restored(string _ProductID, byte[] _Receipt)
	{
		
		
		loading_on = false;
		Debug.Log("Success restore payment: " + _ProductID);


	}
	


	void OnGUI(){
		if (loading_on){
			
			// Scales a 267 by 400 layout to the screen. At 534 by 800 both factors are 2, so the
			// box at y 130, 300 wide, lands at y 260, 600 wide.
			GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (1.0f * Screen.width / 267, 1.0f*Screen.height/400, 1.0f));
			GUI.depth = -10;
			
			Debug.Log("h");
			GUI.Box (new Rect (0, 130, 300, 67.5f),Loading_Screen, a);
			
		}
		
	}

}
