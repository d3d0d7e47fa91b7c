/*
 * Draws an immediate-mode menu in which each power button sets exactly one static Controller power
 * flag, clears the rest and loads the TapSuperHero scene. The flags are static, so the choice is
 * still there after the scene load. That scene reads them, and TimerClass picks which effect to
 * spawn from them. No button here sets Power_IceBeam true, and every power button clears it.
 */
using UnityEngine;

public class PowerSelection : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// OnGUI can run several times a frame, but GUI.Button returns true only for the event that
	/// completes the click. So each branch runs once per press.
	/// </summary>
	void OnGUI(){
		if (GUI.Button (new Rect (0,0,100,40), "Laser"))
		{
			// Every other flag is cleared here as well, so a flag left over from an earlier visit
			// cannot stay true alongside the new one. TimerClass tests the flags in a fixed order
			// and would then pick the wrong power.
			Controller.Power_Laser = true;
			Controller.Power_ElectricityBolts = false;
			Controller.Power_FireBalls = false;
			Controller.Power_IceBeam = false;
			Controller.Power_RadioActive = false;
			Controller.Power_Tornado = false;
			Controller.Power_SoundWaves = false;
			Application.LoadLevel("TapSuperHero");
		}
		if (GUI.Button (new Rect (120,0,100,40), "FireBalls"))
		{
			Controller.Power_Laser = false;
			Controller.Power_ElectricityBolts = false;
			Controller.Power_FireBalls = true;
			Controller.Power_IceBeam = false;
			Controller.Power_RadioActive = false;
			Controller.Power_Tornado = false;
			Controller.Power_SoundWaves = false;
			Application.LoadLevel("TapSuperHero");
		}
		if (GUI.Button (new Rect (240,0,100,40), "ElecBolts"))
		{
			Controller.Power_Laser = false;
			Controller.Power_ElectricityBolts = true;
			Controller.Power_FireBalls = false;
			Controller.Power_IceBeam = false;
			Controller.Power_RadioActive = false;
			Controller.Power_Tornado = false;
			Controller.Power_SoundWaves = false;
			Application.LoadLevel("TapSuperHero");
		}
		if (GUI.Button (new Rect (0,200,100,40), "Tornado"))
		{
			Controller.Power_Laser = false;
			Controller.Power_ElectricityBolts = false;
			Controller.Power_FireBalls = false;
			Controller.Power_IceBeam = false;
			Controller.Power_RadioActive = false;
			Controller.Power_Tornado = true;
			Controller.Power_SoundWaves = false;
			Application.LoadLevel("TapSuperHero");
		}
		if (GUI.Button (new Rect (120,200,100,40), "RadioActive"))
		{
			Controller.Power_Laser = false;
			Controller.Power_ElectricityBolts = false;
			Controller.Power_FireBalls = false;
			Controller.Power_IceBeam = false;
			Controller.Power_RadioActive = true;
			Controller.Power_Tornado = false;
			Controller.Power_SoundWaves = false;
			Application.LoadLevel("TapSuperHero");
		}
		if (GUI.Button (new Rect (240,200,100,40), "SoundWaves"))
		{
			Controller.Power_Laser = false;
			Controller.Power_ElectricityBolts = false;
			Controller.Power_FireBalls = false;
			Controller.Power_IceBeam = false;
			Controller.Power_RadioActive = false;
			Controller.Power_Tornado = false;
			Controller.Power_SoundWaves = true;
			Application.LoadLevel("TapSuperHero");
		}
		// This button only changes scene and leaves the power flags as they were.
		if (GUI.Button (new Rect (500,200,100,40), "MainMenu"))
		{
			Application.LoadLevel("Main-Menu");
		}
		
		
	}
}
