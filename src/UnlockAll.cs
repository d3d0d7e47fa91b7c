/// <summary>
/// A buy-everything button. A click first makes sure RemAds, UnlockAlien and UnlockEq exist in
/// PlayerPrefs, then sends buyAll to the IAP object found at Start. setUnlock, or a completed or
/// restored UnlockWholeGame purchase, writes 1 to the equipment, ads and alien keys and switches
/// all five off sprites to their unlocked images. The store events also set UnlockUltimateKill to
/// 1, which setUnlock does not.
/// </summary>
public class UnlockAll : UnityEngine.MonoBehaviour
{	
	public UnityEngine.GameObject iapController ;
	public UISprite off;
	public UISprite off1;
	public UISprite off2;
	public UISprite off3;
	public UISprite off4;
	private   void  Start (){
		this.iapController = UnityEngine.GameObject.FindGameObjectWithTag("IAP");
	}
	
	private   void  Update (){
	}
	
	private   void  OnClick (){
		
		// Each HasKey guard writes 0 only when the key is missing, so an unlock already saved as 1
		// survives the click.
		if(
!UnityEngine.PlayerPrefs.HasKey("RemAds")){UnityEngine.PlayerPrefs.SetInt("RemAds", 0);
		}
		if(
!UnityEngine.PlayerPrefs.HasKey("UnlockAlien")){UnityEngine.PlayerPrefs.SetInt("UnlockAlien", 0);
		}
		if(
!UnityEngine.PlayerPrefs.HasKey("UnlockEq")){UnityEngine.PlayerPrefs.SetInt("UnlockEq", 0);
		}
		
		this.iapController.SendMessage ("buyAll");
	}
	
	// Whole game Unlock.
    
	public   void  setUnlock (){
		UnityEngine.PlayerPrefs.SetInt("UnlockEq", 1);
		UnityEngine.PlayerPrefs.SetInt("RemAds", 1);
		UnityEngine.PlayerPrefs.SetInt("UnlockAlien", 1);
		
		off.spriteName = "unlock everything 01";
			
			// These four sprites take the same sprite names that UnlockEquipment, UnlockAlien,
			// UnlockAds and UnlockMiniGame set, so those buttons appear unlocked too. All five
			// sprite fields must be assigned, or setUnlock throws partway through.
			off1 .spriteName ="unlock equipment";
			off2 .spriteName ="unlock alien bodies 01";
			off3 .spriteName ="remove pop up ads 01";
			off4 .spriteName ="unlock mini game 022";
			
		
	}
	
	
	 // Store event.
    
	private   void  PaymentEvent_Canceled (string _ProductID, string _Description){
		
	}
	
	private   void  PaymentEvent_Complete (string _ProductID, System.Byte[] _Receipt){
			if (_ProductID == "UnlockWholeGame"){
				UnityEngine.PlayerPrefs.SetInt("UnlockEq", 1);
				UnityEngine.PlayerPrefs.SetInt("RemAds", 1);
				UnityEngine.PlayerPrefs.SetInt("UnlockAlien", 1);
				// The HasKey branch and the unconditional SetInt after it both write 1, so
				// UnlockUltimateKill ends up as 1 either way.
				if(
!UnityEngine.PlayerPrefs.HasKey("UnlockUltimateKill")){UnityEngine.PlayerPrefs.SetInt("UnlockUltimateKill", 1);
				}
				UnityEngine.PlayerPrefs.SetInt("UnlockUltimateKill", 1);
				off.spriteName = "unlock everything 01";
				
				off1 .spriteName ="unlock equipment";
				off2 .spriteName ="unlock alien bodies 01";
				off3 .spriteName ="remove pop up ads 01";
				off4 .spriteName ="unlock mini game 022";
			}
			
			
		
	}
	
	private   void  PaymentEvent_Failed (string _ProductID, string _Description){
		
	}
	
	private   void  PaymentEvent_Restored (string _ProductID, System.Byte[] _Receipt){
			if (_ProductID == "UnlockWholeGame"){ 
			UnityEngine.PlayerPrefs.SetInt("UnlockEq", 1);
			UnityEngine.PlayerPrefs.SetInt("RemAds", 1);
			UnityEngine.PlayerPrefs.SetInt("UnlockAlien", 1);
			if(
!UnityEngine.PlayerPrefs.HasKey("UnlockUltimateKill")){UnityEngine.PlayerPrefs.SetInt("UnlockUltimateKill", 1);
			}
				UnityEngine.PlayerPrefs.SetInt("UnlockUltimateKill", 1);
			off.spriteName = "unlock everything 01";
			off1 .spriteName ="unlock equipment";
			off2 .spriteName ="unlock alien bodies 01";
			off3 .spriteName ="remove pop up ads 01";
			off4 .spriteName ="unlock mini game 022";
			}
	}
}
