/*
 * Runs a tappable object that deletes itself 0.9 seconds after appearing unless pressed. On press
 * it spawns one effect picked by the Controller power flags, offset left of and in front of
 * itself, adds one to Controller.ScoreMiniGame and destroys itself at once.
 */
using UnityEngine;

public class Destroyer : MonoBehaviour {

	bool clicked = false;
	public GameObject Tornado;
	public GameObject FireBalls;
	public GameObject RadioWaves;
	public GameObject Sound_Waves;
	public GameObject Destroyers;
	byte colorValue = 255;

	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () {
			
			if (clicked)
		    {
				// Lowers the RobotAni child's alpha two steps a frame; colorValue is a byte, so
				// from 0 it wraps to 255.
				for (int i = 0; i < 2; i++)
				{
				transform.Find("RobotAni").gameObject.renderer.material.color = new Color32(255, 255, 255, colorValue--);
				}
			} else if (!clicked)
			{
			Destroy(this.gameObject, 0.9f);
			}
	}
	
	void OnPress() 
	{
		clicked = true;
		// The first true flag in this order wins; with none set no effect spawns, yet the score
		// still rises.
		if (Controller.Power_Tornado) 
		{
			Instantiate(Tornado, new Vector3(transform.position.x - 0.5f, transform.position.y + 0.1f, transform.position.z - 1f), Tornado.transform.rotation);
		} else if (Controller.Power_FireBalls) 
		{
			Instantiate(FireBalls, new Vector3(transform.position.x - 0.5f, transform.position.y - 0.1f, transform.position.z - 1f), Tornado.transform.rotation);
		} else if (Controller.Power_RadioActive) 
		{
			Instantiate(RadioWaves, new Vector3(transform.position.x - 0.5f, transform.position.y + 0.1f, transform.position.z - 1f), Tornado.transform.rotation);
		} else if (Controller.Power_SoundWaves) 
		{
			Instantiate(Sound_Waves, new Vector3(transform.position.x - 0.6f, transform.position.y + 0.1f, transform.position.z - 1f), Tornado.transform.rotation);
		} else if (Controller.Power_Laser || Controller.Power_ElectricityBolts) 
		{
			Instantiate(Destroyers, new Vector3(transform.position.x - 0.6f, transform.position.y + 0.1f, transform.position.z - 1f), Tornado.transform.rotation);
		}

		Controller.ScoreMiniGame++;
		Destroy(this.gameObject);
	}
}
