using UnityEngine;

public class GameState : MonoBehaviour {
	// Use this for initialization
	void Start () {
		Debug.LogWarning("The tiled sprite ("+this.gameObject.name+") is too small.\nConsider using a bigger one.");
		Debug.Log(this.gameObject.name);
		
		// Runs on every Start, so these defaults overwrite any saved headquarters values whenever
		// this object loads.
		PlayerPrefs.SetInt("TotalHeadQuater",1);
		PlayerPrefs.SetString("PowerForHeadQuater1","ElectricBolts");
		PlayerPrefs.SetString("PowerForHeadQuater2","ElectricBolts");
		PlayerPrefs.SetString("PowerForHeadQuater3","ElectricBolts");
		PlayerPrefs.SetString("PowerForHeadQuater4","ElectricBolts");
		
		// Keys are matched by exact spelling, so readers must use these names unchanged.
		PlayerPrefs.SetInt("HeadQuarter1Exsists",0);
		PlayerPrefs.SetInt("HeadQuarter2Exsists",0);
		PlayerPrefs.SetInt("HeadQuarter3Exsists",0);
		PlayerPrefs.SetInt("HeadQuarter4Exsists",0);
	}
	// Update is called once per frame
	void Update () {
	}
}
