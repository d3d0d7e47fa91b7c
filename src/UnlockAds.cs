/// <summary>
/// A remove-ads button. A click sends buyNoAds to the object tagged IAP found at Start. A completed
/// or restored RemoveAds purchase, or a setUnlock call, sets the RemAds preference to 1 and
/// switches the off sprite to its unlocked image.
/// </summary>
public class UnlockAds : UnityEngine.MonoBehaviour
{	
	public UnityEngine.GameObject iapController;
	public UISprite off;
	private   void  Start (){
		this.iapController = UnityEngine.GameObject.FindGameObjectWithTag("IAP");
	}
	
	private   void  Update (){
	}
	
	private   void  OnClick (){
		// If Start found no object tagged IAP, iapController is null and this call throws.
		this.iapController.SendMessage("buyNoAds");
	}
	
	// Remove Ads.
	public   void  setUnlock (){
		UnityEngine.PlayerPrefs.SetInt("RemAds", 1);
		off.spriteName = "remove pop up ads 01";
		
	}
	
	private   void  PaymentEvent_Canceled (string _ProductID, string _Description){
		
	}
	
	private   void  PaymentEvent_Complete (string _ProductID, System.Byte[] _Receipt){
		// Purchase events for any other product ID are ignored, since several buttons may receive
		// the same store events.
		if (_ProductID == "RemoveAds"){
			UnityEngine.PlayerPrefs.SetInt("RemAds", 1);
			off.spriteName = "remove pop up ads 01";
		}
		
	}
	
	private   void  PaymentEvent_Failed (string _ProductID, string _Description){
		
	}
	
	private   void  PaymentEvent_Restored (string _ProductID, System.Byte[] _Receipt){
		if (_ProductID == "RemoveAds"){
			UnityEngine.PlayerPrefs.SetInt("RemAds", 1);
			off.spriteName = "remove pop up ads 01";
		}
		
	}
}
