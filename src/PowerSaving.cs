/*
 * Collects a hero name and records the chosen power for one of four headquarters slots, keeping
 * both in PlayerPrefs. OnClick opens the naming screen and straight away stores the current name
 * text and a power string under the slot read from the "HeadQuater" preference. OnGUI then draws a
 * text field each frame until the confirm button is pressed. At that point the name is saved again
 * under the slot given by screenshot.nameSaving and the headquarters scene is loaded. The power
 * string comes from the static Controller flags, so those must be set before the click.
 */
using UnityEngine;

public class PowerSaving : MonoBehaviour {
	
	public GUIStyle MyStyle;
	private bool userHasHitReturn;
	/// <summary>
	/// Static, so the typed text is shared by every instance and outlives scene loads in the same
	/// run. It starts as an empty string, and OnClick saves whatever it holds at the moment of the
	/// click.
	/// </summary>
	private static string stringToEdit = string.Empty;
	
	
	public GameObject NameScreen;
	/// <summary>
	/// Gates all drawing in OnGUI; nothing is shown until OnClick sets it.
	/// </summary>
	private bool askForName;
	
	public GUIStyle MyStyle2;

	public GameObject cross;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
			
	}
	
	void OnClick()
	{
		
		
		askForName = true;
		
		// Shows the naming panel and the cross object; both references must be assigned in the
		// Inspector or these lines throw.
		NameScreen.active = true;
		cross.SetActiveRecursively(true);
		
		// Slots 1 to 4 are handled by separate blocks. Any other "HeadQuater" value, including the
		// 0 that GetInt returns when the key is missing, saves nothing here.
		if(PlayerPrefs.GetInt("HeadQuater") == 1)
		{
			PlayerPrefs.SetString("Name1", stringToEdit);
			
			// Only the first true flag in this order is stored: ElectricityBolts, FireBalls,
			// Laser, RadioActive, SoundWaves, Tornado. If none is true the power key keeps its
			// earlier value. The same chain repeats for each slot below.
			if(Controller.Power_ElectricityBolts == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater1", "ElectricBolts");
			}
			else if(Controller.Power_FireBalls == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater1", "FireBalls");
			}
			else if(Controller.Power_Laser == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater1", "Laser");
			}
			else if(Controller.Power_RadioActive == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater1", "RadioActive");
			}
			else if(Controller.Power_SoundWaves == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater1", "SoundWaves");
			}
			else if(Controller.Power_Tornado == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater1", "Tornado");
			}
			
		}
		
		if(PlayerPrefs.GetInt("HeadQuater") == 2)
		{
			PlayerPrefs.SetString("Name2", stringToEdit);
			
			if(Controller.Power_ElectricityBolts == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater2", "ElectricBolts");
			}
			else if(Controller.Power_FireBalls == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater2", "FireBalls");
			}
			else if(Controller.Power_Laser == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater2", "Laser");
			}
			else if(Controller.Power_RadioActive == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater2", "RadioActive");
			}
			else if(Controller.Power_SoundWaves == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater2", "SoundWaves");
			}
			else if(Controller.Power_Tornado == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater2", "Tornado");
			}
			
		}
		
		if(PlayerPrefs.GetInt("HeadQuater") == 3)
		{
			PlayerPrefs.SetString("Name3", stringToEdit);
			
			if(Controller.Power_ElectricityBolts == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater3", "ElectricBolts");
			}
			else if(Controller.Power_FireBalls == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater3", "FireBalls");
			}
			else if(Controller.Power_Laser == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater3", "Laser");
			}
			else if(Controller.Power_RadioActive == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater3", "RadioActive");
			}
			else if(Controller.Power_SoundWaves == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater3", "SoundWaves");
			}
			else if(Controller.Power_Tornado == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater3", "Tornado");
			}
			
		}
		
		if(PlayerPrefs.GetInt("HeadQuater") == 4)
		{
			PlayerPrefs.SetString("Name4", stringToEdit);
			
			if(Controller.Power_ElectricityBolts == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater4", "ElectricBolts");
			}
			else if(Controller.Power_FireBalls == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater4", "FireBalls");
			}
			else if(Controller.Power_Laser == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater4", "Laser");
			}
			else if(Controller.Power_RadioActive == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater4", "RadioActive");
			}
			else if(Controller.Power_SoundWaves == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater4", "SoundWaves");
			}
			else if(Controller.Power_Tornado == true)
			{
				PlayerPrefs.SetString("PowerForHeadQuater4", "Tornado");
			}
			
		}
		
	}
	
	void OnGUI()
	{
		if(askForName == true)
		{
			// The button has an empty label and takes its look from MyStyle2; on an 800x600 screen
			// it sits at x 380, y 330, 67 by 35 pixels. GUI.Button returns true only in the frame
			// it is clicked.
			if(GUI.Button(new Rect((Screen.width/2 - 20), (Screen.height/2 +30),  67, 35), "", MyStyle2))
			{
				// Counts confirmed names: the key is created at 0 if absent, then raised by one on
				// every confirm.
				if(!PlayerPrefs.HasKey("AccomFirstHero"))
				{
					PlayerPrefs.SetInt("AccomFirstHero", 0);
				}
				PlayerPrefs.SetInt("AccomFirstHero", PlayerPrefs.GetInt("AccomFirstHero") + 1);
				
				// Once this is set the else branch below stops running, so the text field is no
				// longer drawn even before the scene load takes effect.
				userHasHitReturn = true;
				// The slot here comes from screenshot.nameSaving, not from the "HeadQuater" key
				// used in OnClick. A value outside 1 to 4 saves no name, but the scene still
				// loads.
				if(screenshot.nameSaving == 1)
				{
					stringToEdit = stringToEdit.Replace("\n","").Replace("\r","");
					PlayerPrefs.SetString("Name1", stringToEdit);
				}
				if(screenshot.nameSaving == 2)
				{
					stringToEdit = stringToEdit.Replace("\n","").Replace("\r","");
					PlayerPrefs.SetString("Name2", stringToEdit);
				}
				if(screenshot.nameSaving == 3)
				{
					stringToEdit = stringToEdit.Replace("\n","").Replace("\r","");
					PlayerPrefs.SetString("Name3", stringToEdit);
				}
				if(screenshot.nameSaving == 4)
				{
					stringToEdit = stringToEdit.Replace("\n","").Replace("\r","");
					PlayerPrefs.SetString("Name4", stringToEdit);
				}
				
				Application.LoadLevel("HeadQuaterScene");
				
			}
			else if (!userHasHitReturn)
			{
				// Draws a 377 by 59 field (at x 250, y 240 on an 800x600 screen) that accepts at
				// most 8 characters. Stripping line breaks every frame keeps the name on one line.
				stringToEdit = GUI.TextField(new Rect((Screen.width/2 - 150), (Screen.height/2 - 60), 377, 59), stringToEdit, 8, MyStyle);
				stringToEdit = stringToEdit.Replace("\n","").Replace("\r","");
			}
		}
	}
	
}
