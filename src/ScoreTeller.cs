using UnityEngine;


public class ScoreTeller : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Reads the score once at start, so later changes do not update the label.
		GetComponent<UILabel>().text = Controller.ScoreMiniGame+" ";
	}
	
	// Update is called once per frame
	void Update () {
	}
}
