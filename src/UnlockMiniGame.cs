/// <summary>
/// A mini-game unlock button. A click sends buyUltimateKills to the object tagged IAP, then seeds
/// UnlockUltimateKill with 0 if it is missing. setUnlock, or a completed or restored MiniGameLock
/// purchase, stores 1 under UnlockUltimateKill and switches the off sprite to its unlocked image.
/// </summary>
public class UnlockMiniGame : UnityEngine.MonoBehaviour
{	
	public UnityEngine.GameObject iapController;
	public UISprite off;
	private 
    
    void Start()
    {
        this.iapController = UnityEngine.GameObject.FindGameObjectWithTag("IAP");

    }

	// Update is called once per frame
	void Update ()
    {

    }

	void OnClick()
	{
        // The purchase message goes out before the key is seeded, which is the reverse of the
        // equipment and unlock-all buttons. The seed writes 0 only when the key is missing, so it
        // never undoes an unlock.
        iapController.SendMessage("buyUltimateKills");
        if (
        !UnityEngine.PlayerPrefs.HasKey("UnlockUltimateKill"))
        { UnityEngine.PlayerPrefs.SetInt("UnlockUltimateKill", 0); }
        UnityEngine.Debug.Log("I am here");
	}

			
	// Mini Game Unlock.
	public void setUnlock()
    {
        UnityEngine.PlayerPrefs.SetInt("UnlockUltimateKill", 1);
        off.spriteName = "unlock mini game 022";
     }
     public void showError()
    { 
        // Shows an Android dialog with a fixed title and message. No method in this class calls
        // showError.
        AndroidMessage.Create("Error", "PaymnetManagerExample not yet inited");
     }

	
		
	private void PaymentEvent_Canceled(string _ProductID, string _Description)
	{

	}
	
	// Store Event.
	private void PaymentEvent_Complete(string _ProductID, byte[] _Receipt)
	{
		// The store product ID is MiniGameLock, while the preference it sets is
		// UnlockUltimateKill.
		if (_ProductID == "MiniGameLock")
        {  UnityEngine.PlayerPrefs.SetInt("UnlockUltimateKill", 1);
           off.spriteName = "unlock mini game 022";
		}
		
	}
	
	private void PaymentEvent_Failed(string _ProductID, string _Description)
	{
		
	}
	
	private void PaymentEvent_Restored(string _ProductID, byte[] _Receipt)
	{
		if (_ProductID == "MiniGameLock")
        {  UnityEngine.PlayerPrefs.SetInt("UnlockUltimateKill",1);
        off.spriteName = "unlock mini game 022";
		}
		
	}
	
}
