/*
 * Purchase button. A click sends buy3SH to the IAP-tagged object, and product iap7, once completed
 * or restored, unlocks Plus3SH in PlayerPrefs and changes the off sprite.
 */
using UnityEngine;

public class Plus3SH : MonoBehaviour {
	public GameObject iapController;
	public UISprite off;
	void Start () {
		
		iapController = GameObject.FindGameObjectWithTag("IAP");
		
	}
	
	void Update () {
		
	}
	
	void OnClick(){
		
		iapController.SendMessage("buy3SH");
		
		
	}
	
	void PaymentEvent_Canceled (string _ProductID, string _Description){}
	
	
	public void  setUnlock(){
		PlayerPrefs.SetInt("Plus3SH", 1);
		off.spriteName = "3SH01";
	}
	
	void PaymentEvent_Complete (string _ProductID, byte[] _Receipt)
	{
		if (_ProductID == "iap7")
		{
			PlayerPrefs.SetInt("Plus3SH", 1);
			off.spriteName = "3SH01";
			
		}
	}
	void PaymentEvent_Failed (string _ProductID, string _Description){}
	
	/// <summary>
	/// A restore grants the same unlock as a new purchase, and writing the flag again when it is
	/// already set changes nothing.
	/// </summary>
	void PaymentEvent_Restored (string _ProductID, byte[] _Receipt)
	{
		if (_ProductID == "iap7")
		{
			PlayerPrefs.SetInt("Plus3SH", 1);
			off.spriteName = "3SH01";
			
		}
	}
}
