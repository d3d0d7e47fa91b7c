/*
 * Handles clicks on the power-selection buttons, choosing the branch only by the GameObject's
 * name. Each click shows this button's screen and hides five others. It then stores a numeric
 * power code under "Power" plus screenshot.nameSaving and sets one static Controller power flag
 * while clearing the rest. The codes are 1 Laser, 2 FireBalls, 3 ElectricityBolts, 4 Tornado, 5
 * RadioActive and 6 SoundWaves. Laser, Tornado and RadioActive sit behind the "UnlockEq" purchase:
 * while it is 0 a click asks the IAP object to buy it and remembers which power was clicked, and a
 * completed or restored payment unlocks them and applies that choice.
 */
using UnityEngine;

public class SelectPower : MonoBehaviour {

	public GameObject ScreenON;
	public GameObject ScreenOFF1;
	public GameObject ScreenOFF2;
	public GameObject ScreenOFF3;
	public GameObject ScreenOFF4;
	public GameObject ScreenOFF5;
	
	public GameObject ButtonOpen;
	
	/// <summary>
	/// The three lock overlays; they are hidden when "UnlockEq" is 1 at start or after the purchase
	/// goes through.
	/// </summary>
	public GameObject lockbutton1;
	public GameObject lockbutton2;
	public GameObject lockbutton3;
	
		
	// Use this for initialization
	void Start () {
	
		// Needs an object tagged "IAP" in the scene, because UnlockEquipment sends its message to
		// this reference.
		iapController = GameObject.FindGameObjectWithTag("IAP");
		
		if(PlayerPrefs.GetInt("UnlockEq") == 1)
		{
			lockbutton1.active = false;
			lockbutton2.active = false;
			lockbutton3.active = false;
		}
		
		// Only the Electric Bolts button runs this. It makes that power the default for the
		// current slot whenever the scene starts, writing code 3 over any saved choice and showing
		// its screen.
		if(transform.name == "Button-ElecBolts")
		{
			if(!PlayerPrefs.HasKey("Power" + screenshot.nameSaving))
			{
				PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 0);
			}
			
			PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 3);
			Controller.Power_Laser = false;
			Controller.Power_ElectricityBolts = true;
			Controller.Power_FireBalls = false;
			Controller.Power_IceBeam = false;
			Controller.Power_RadioActive = false;
			Controller.Power_Tornado = false;
			Controller.Power_SoundWaves = false;
			
			NGUITools.SetActive(ScreenON, true);
			NGUITools.SetActive(ScreenOFF1, false);
			NGUITools.SetActive(ScreenOFF2, false);
			NGUITools.SetActive(ScreenOFF3, false);
			NGUITools.SetActive(ScreenOFF4, false);
			NGUITools.SetActive(ScreenOFF5, false);
			
		}
	}
	
	// Update is called once per frame
	void Update () {
	
		
	}
	
	/// <summary>
	/// Remember which locked power was clicked last. Each gated branch sets one of these true and
	/// the other two false, so the payment handlers see at most one true.
	/// </summary>
	public bool laserclick;
	public bool radioclick;
	public bool tornadoclick;
	
	/// <summary>
	/// Every button, locked or not, first shows ButtonOpen and its own ScreenON and hides the five
	/// others, so the screen switches even when the click only starts a purchase.
	/// </summary>
	void OnClick()
	{
		NGUITools.SetActive(ButtonOpen, true);
		NGUITools.SetActive(ScreenON, true);
		NGUITools.SetActive(ScreenOFF1, false);
		NGUITools.SetActive(ScreenOFF2, false);
		NGUITools.SetActive(ScreenOFF3, false);
		NGUITools.SetActive(ScreenOFF4, false);
		NGUITools.SetActive(ScreenOFF5, false);
		
		if(transform.name=="Button-Laser")
		{	
			if(!PlayerPrefs.HasKey("UnlockEq"))
			{
				PlayerPrefs.SetInt("UnlockEq", 0);
			}
			
			// With "UnlockEq" at 0 the click only starts a purchase, and no power code or flag
			// changes until a payment handler runs. For example, clicking Laser while locked
			// leaves the previous power active and only sets laserclick.
			if(PlayerPrefs.GetInt("UnlockEq") == 0)
			{
				UnlockEquipment();
			}
			else
			{
				if(!PlayerPrefs.HasKey("Power" + screenshot.nameSaving))
				{
					PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 0);
				}
				
				PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 1);
				Controller.Power_Laser = true;
				Controller.Power_ElectricityBolts = false;
				Controller.Power_FireBalls = false;
				Controller.Power_IceBeam = false;
				Controller.Power_RadioActive = false;
				Controller.Power_Tornado = false;
				Controller.Power_SoundWaves = false;
			}
			
			laserclick = true;
			radioclick = false;
			tornadoclick = false;
		}
		
		if(transform.name=="Button-FireBalls")
		{
			if(!PlayerPrefs.HasKey("Power" + screenshot.nameSaving))
			{
				PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 0);
			}
			
			PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 2);
			Controller.Power_Laser = false;
			Controller.Power_ElectricityBolts = false;
			Controller.Power_FireBalls = true;
			Controller.Power_IceBeam = false;
			Controller.Power_RadioActive = false;
			Controller.Power_Tornado = false;
			Controller.Power_SoundWaves = false;
		}
		
		if(transform.name=="Button-ElecBolts")
		{
			if(!PlayerPrefs.HasKey("Power" + screenshot.nameSaving))
			{
				PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 0);
			}
			
			PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 3);
			Controller.Power_Laser = false;
			Controller.Power_ElectricityBolts = true;
			Controller.Power_FireBalls = false;
			Controller.Power_IceBeam = false;
			Controller.Power_RadioActive = false;
			Controller.Power_Tornado = false;
			Controller.Power_SoundWaves = false;
		}
		
		if(transform.name=="Button-Tornado")
		{
			
			if(!PlayerPrefs.HasKey("UnlockEq"))
			{
				PlayerPrefs.SetInt("UnlockEq", 0);
			}
			
			// Same lock check as the Laser branch; once unlocked this writes code 4.
			if(PlayerPrefs.GetInt("UnlockEq") == 0)
			{
				UnlockEquipment();
			}
			else
			{
				if(!PlayerPrefs.HasKey("Power" + screenshot.nameSaving))
				{
					PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 0);
				}
				
				PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 4);
				Controller.Power_Laser = false;
				Controller.Power_ElectricityBolts = false;
				Controller.Power_FireBalls = false;
				Controller.Power_IceBeam = false;
				Controller.Power_RadioActive = false;
				Controller.Power_Tornado = true;
				Controller.Power_SoundWaves = false;
			}
			
			laserclick = false;
			radioclick = false;
			tornadoclick = true;
		}
		
		if(transform.name=="Button-RadioActive")
		{
			
			if(!PlayerPrefs.HasKey("UnlockEq"))
			{
				PlayerPrefs.SetInt("UnlockEq", 0);
			}
			
			if(PlayerPrefs.GetInt("UnlockEq") == 0)
			{
				UnlockEquipment();
			}
			else
			{
				if(!PlayerPrefs.HasKey("Power" + screenshot.nameSaving))
				{
					PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 0);
				}
				
				PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 5);
				Controller.Power_Laser = false;
				Controller.Power_ElectricityBolts = false;
				Controller.Power_FireBalls = false;
				Controller.Power_IceBeam = false;
				Controller.Power_RadioActive = true;
				Controller.Power_Tornado = false;
				Controller.Power_SoundWaves = false;
			}
			
			laserclick = false;
			radioclick = true;
			tornadoclick = false;
		}
		
		if(transform.name=="Button-Sound")
		{
			if(!PlayerPrefs.HasKey("Power" + screenshot.nameSaving))
			{
				PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 0);
			}
			
			PlayerPrefs.SetInt("Power" + screenshot.nameSaving, 6);
			Controller.Power_Laser = false;
			Controller.Power_ElectricityBolts = false;
			Controller.Power_FireBalls = false;
			Controller.Power_IceBeam = false;
			Controller.Power_RadioActive = false;
			Controller.Power_Tornado = false;
			Controller.Power_SoundWaves = true;
		}
			
	}
	
	public GameObject iapController;
	
	/// <summary>
	/// These handlers are not called within this file. Canceled and failed payments only clear
	/// LoadingScreen1's flag.
	/// </summary>
	void PaymentEvent_Canceled (string _ProductID, string _Description)
	{
		LoadingScreen1.loading_on = false;
	}
	
	void PaymentEvent_Complete (string _ProductID, byte[] _Receipt)
	{
		LoadingScreen1.loading_on = false;
		
		// Only the "UnlockEq" product unlocks. The remembered click decides which flag is set,
		// checked in the order laser, tornado, radio; these handlers set the Controller flags but
		// do not write a "Power" key.
		if(_ProductID == "UnlockEq")
		{
			PlayerPrefs.SetInt("UnlockEq", 1);
			lockbutton1.active = false;
			lockbutton2.active = false;
			lockbutton3.active = false;
			
			if(laserclick==true)
			{
				Controller.Power_Laser = true;
				Controller.Power_ElectricityBolts = false;
				Controller.Power_FireBalls = false;
				Controller.Power_IceBeam = false;
				Controller.Power_RadioActive = false;
				Controller.Power_Tornado = false;
				Controller.Power_SoundWaves = false;
			}
			else if(tornadoclick==true)
			{
				Controller.Power_Laser = false;
				Controller.Power_ElectricityBolts = false;
				Controller.Power_FireBalls = false;
				Controller.Power_IceBeam = false;
				Controller.Power_RadioActive = false;
				Controller.Power_Tornado = true;
				Controller.Power_SoundWaves = false;
			}
			else if(radioclick==true)
			{
				Controller.Power_Laser = false;
				Controller.Power_ElectricityBolts = false;
				Controller.Power_FireBalls = false;
				Controller.Power_IceBeam = false;
				Controller.Power_RadioActive = true;
				Controller.Power_Tornado = false;
				Controller.Power_SoundWaves = false;
			}
		}
	}
	void PaymentEvent_Failed(string _ProductID, string _Description)
	{
		LoadingScreen1.loading_on = false;
	}
	
	void PaymentEvent_Restored (string _ProductID, byte[] _Receipt)
	{
		// Clears LoadingScreen.loading_on, then treats a restored "UnlockEq" purchase the same way
		// as a completed one.
		LoadingScreen.loading_on = false;
		
		if(_ProductID == "UnlockEq")
		{
			PlayerPrefs.SetInt("UnlockEq", 1);
			lockbutton1.active = false;
			lockbutton2.active = false;
			lockbutton3.active = false;
			
			if(laserclick==true)
			{
				Controller.Power_Laser = true;
				Controller.Power_ElectricityBolts = false;
				Controller.Power_FireBalls = false;
				Controller.Power_IceBeam = false;
				Controller.Power_RadioActive = false;
				Controller.Power_Tornado = false;
				Controller.Power_SoundWaves = false;
			}
			else if(tornadoclick==true)
			{
				Controller.Power_Laser = false;
				Controller.Power_ElectricityBolts = false;
				Controller.Power_FireBalls = false;
				Controller.Power_IceBeam = false;
				Controller.Power_RadioActive = false;
				Controller.Power_Tornado = true;
				Controller.Power_SoundWaves = false;
			}
			else if(radioclick==true)
			{
				Controller.Power_Laser = false;
				Controller.Power_ElectricityBolts = false;
				Controller.Power_FireBalls = false;
				Controller.Power_IceBeam = false;
				Controller.Power_RadioActive = true;
				Controller.Power_Tornado = false;
				Controller.Power_SoundWaves = false;
			}
		}
	}
	
	void UnlockEquipment()
	{
		// SendMessage calls a method named "buyEquipment" on every component of the IAP object,
		// and Unity logs an error if none has it. If no tagged object was found in Start,
		// iapController is null here.
		iapController.SendMessage("buyEquipment");
		
	}



}
