using UnityEngine;
using UnityEngine.UI;

public class dummycontroller : MonoBehaviour {

	public Image imageArray;
	public Image image2;
	public Image image3;
	public Sprite[] sp;
	// Use this for initialization
	void Start () {
		// String concatenation makes this log the text "011", not the number 11.
		Debug.Log ("0" + 11);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
