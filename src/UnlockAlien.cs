/// <summary>
/// An alien-bodies unlock button. A click sends buyAlien to the object tagged IAP found at Start.
/// setUnlock, or a completed or restored UnlockAlien purchase, writes 1 to the UnlockAlien
/// preference and switches the off sprite to its unlocked image.
/// </summary>
public class UnlockAlien : UnityEngine.MonoBehaviour
{	
	public UISprite off;
	public UnityEngine.GameObject iapController;
	private   void  Start (){
		this.iapController = UnityEngine.GameObject.FindGameObjectWithTag("IAP");
	}
	
	private   void  Update (){
	}
	
	private   void  OnClick (){
		this.iapController.SendMessage("buyAlien");
	}
	
	private   void  PaymentEvent_Canceled (string _ProductID, string _Description){
		
	}	
	// Alien Unlock.
	
	public   void  setUnlock (){
		UnityEngine.PlayerPrefs.SetInt("UnlockAlien", 1);
		off.spriteName = "unlock alien bodies 01";
	}
	
	private   void  PaymentEvent_Complete (string _ProductID, System.Byte[] _Receipt){
		// Only the UnlockAlien product changes state. Cancelled and failed purchases leave the
		// preference and the sprite untouched.
		if (_ProductID == "UnlockAlien"){
			UnityEngine.PlayerPrefs.SetInt("UnlockAlien", 1);
			off.spriteName = "unlock alien bodies 01";
		}
		
	}
	
	private   void  PaymentEvent_Failed (string _ProductID, string _Description){
		
	}
	
	private   void  PaymentEvent_Restored (string _ProductID, System.Byte[] _Receipt){
		if (_ProductID == "UnlockAlien"){
			UnityEngine.PlayerPrefs.SetInt("UnlockAlien", 1);
			off.spriteName = "unlock alien bodies 01";
		}
	}
}
