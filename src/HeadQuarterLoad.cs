using UnityEngine;

public class HeadQuarterLoad : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnClick ()
	{
		// The power flags are static and outlive the scene, so they are cleared here along with
		// the load.
		Application.LoadLevel ("HeadQuaterScene");
		Controller.Power_Laser			=		false;
		Controller.Power_ElectricityBolts=		false;
		Controller.Power_FireBalls		=		false;
		Controller.Power_IceBeam		=		false;
		Controller.Power_RadioActive	= 		false;
		Controller.Power_Tornado		=		false;
		Controller.Power_SoundWaves		=		false;
	}
}
