/// <summary>
/// An equipment unlock button. A click seeds UnlockEq with 0 if it is missing, then sends
/// buyEquipment to the object tagged IAP found at Start. setUnlock, or a completed or restored
/// purchase whose product ID is UnlockEq, stores 1 under that key and switches the off sprite to
/// its unlocked image.
/// </summary>
public class UnlockEquipment : UnityEngine.MonoBehaviour
{	
	public UISprite off;
	public UnityEngine.GameObject iapController ;
	private   void  Start (){
		this.iapController = UnityEngine.GameObject.FindGameObjectWithTag("IAP");
	}
	
	private   void  Update (){
	}
	
	private   void  OnClick (){
		// Seeding 0 only when the key is absent means a later GetInt reads an explicit value and
		// never overwrites an earlier unlock.
		if(
!UnityEngine.PlayerPrefs.HasKey("UnlockEq")){UnityEngine.PlayerPrefs.SetInt("UnlockEq", 0);
		}
		this.iapController.SendMessage("buyEquipment");
	}
	
	// Equipment Unlock.
	public   void  setUnlock (){
		UnityEngine.PlayerPrefs.SetInt("UnlockEq", 1);
		off.spriteName = "unlock equipment";
	}
	
	private   void  PaymentEvent_Canceled (string _ProductID, string _Description){
		
	}
	
	// store event.
	private   void  PaymentEvent_Complete (string _ProductID, System.Byte[] _Receipt){
		// Here the store product ID and the preference key are the same string, UnlockEq.
		if (_ProductID == "UnlockEq"){
			UnityEngine.PlayerPrefs.SetInt("UnlockEq", 1);
			off.spriteName = "unlock equipment";
		}
		
	}
	
	private   void  PaymentEvent_Failed (string _ProductID, string _Description){
		
	}
	
	private   void  PaymentEvent_Restored (string _ProductID, System.Byte[] _Receipt){
		if (_ProductID == "UnlockEq"){
			UnityEngine.PlayerPrefs.SetInt("UnlockEq", 1);
			off.spriteName = "unlock equipment";
		}
		
	}
}
