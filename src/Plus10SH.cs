/*
 * Purchase button. A click asks the object tagged IAP to run buy10SH, and a completed or restored
 * purchase of product iap8 stores the Plus10SH flag and swaps the off sprite.
 */
using UnityEngine;

public class Plus10SH : MonoBehaviour {
	public GameObject iapController;

	public UISprite off;

	void Start () {

		// This lookup happens once in Start, so the tagged object must exist when this component
		// starts.
		iapController = GameObject.FindGameObjectWithTag("IAP");
	
	}

	void Update () {

	}

	void OnClick(){

		iapController.SendMessage("buy10SH");


	}

	void PaymentEvent_Canceled (string _ProductID, string _Description){}


	public void  setUnlock(){
		PlayerPrefs.SetInt("Plus10SH", 1);
		off.spriteName = "10SH01"; 
	}

	void PaymentEvent_Complete (string _ProductID, byte[] _Receipt)
	{
		if (_ProductID == "iap8")
		{
			PlayerPrefs.SetInt("Plus10SH", 1);
			off.spriteName = "10SH01"; 

		}
	}
	void PaymentEvent_Failed (string _ProductID, string _Description){}

	void PaymentEvent_Restored (string _ProductID, byte[] _Receipt)
	{
		if (_ProductID == "iap8")
		{
			PlayerPrefs.SetInt("Plus10SH", 1);
			off.spriteName = "10SH01"; 

		}
	}
}
