using UnityEngine;

public class GameState : MonoBehaviour {
	// Use this for initialization
	void Start () {
		Debug.LogWarning("The tiled sprite ("+this.gameObject.name+") is too small.\nConsider using a bigger one.");
		Debug.Log(this.gameObject.name);
		
		// Seeds only the keys not saved yet, so saved headquarters values are kept whenever
		// this object loads.
		if(!PlayerPrefs.HasKey("TotalHeadQuater")){PlayerPrefs.SetInt("TotalHeadQuater",1);}
		if(!PlayerPrefs.HasKey("PowerForHeadQuater1")){PlayerPrefs.SetString("PowerForHeadQuater1","ElectricBolts");}
		if(!PlayerPrefs.HasKey("PowerForHeadQuater2")){PlayerPrefs.SetString("PowerForHeadQuater2","ElectricBolts");}
		if(!PlayerPrefs.HasKey("PowerForHeadQuater3")){PlayerPrefs.SetString("PowerForHeadQuater3","ElectricBolts");}
		if(!PlayerPrefs.HasKey("PowerForHeadQuater4")){PlayerPrefs.SetString("PowerForHeadQuater4","ElectricBolts");}
		
		// Keys are matched by exact spelling, so readers must use these names unchanged.
		if(!PlayerPrefs.HasKey("HeadQuarter1Exsists")){PlayerPrefs.SetInt("HeadQuarter1Exsists",0);}
		if(!PlayerPrefs.HasKey("HeadQuarter2Exsists")){PlayerPrefs.SetInt("HeadQuarter2Exsists",0);}
		if(!PlayerPrefs.HasKey("HeadQuarter3Exsists")){PlayerPrefs.SetInt("HeadQuarter3Exsists",0);}
		if(!PlayerPrefs.HasKey("HeadQuarter4Exsists")){PlayerPrefs.SetInt("HeadQuarter4Exsists",0);}
	}
	// Update is called once per frame
	void Update () {
	}
}
