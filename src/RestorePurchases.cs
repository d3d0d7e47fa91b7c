/*
 * Restores earlier in-app purchases. A click seeds default unlock preferences, and each restored
 * product ID becomes a PlayerPrefs flag of 1 plus a new sprite name on the matching button.
 */
using UnityEngine;

public class RestorePurchases : MonoBehaviour {

	public UISprite off;
	public UISprite off1;
	public UISprite off2;
	public UISprite off3;

	public UISprite off4;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnClick(){
		// Only missing keys are written, so a click never clears an unlock already stored.
		if (!PlayerPrefs.HasKey ("RemAds")) {
			PlayerPrefs.SetInt("RemAds",0);
		}
		
		if (!PlayerPrefs.HasKey ("UnlockAlien")) {
			PlayerPrefs.SetInt("UnlockAlien",0);
		}
		if (!PlayerPrefs.HasKey ("UnlockEq")) {
			PlayerPrefs.SetInt("UnlockEq",0);
		}
	}

	void PaymentEvent_Products (Product[] _Products)
	{
	}

	void PaymentEvent_RestoreFailed (string _Description)
	{
		
		Debug.LogError("Restore failed: "+_Description);
		
	}


	void PaymentEvent_RestoreFinished ()
	{
		Debug.Log("Restore finished");
	}
	/// <summary>
	/// Product IDs are compared with exact, case-sensitive equality; an ID that matches no branch
	/// changes nothing but is still logged as a success.
	/// </summary>
	void PaymentEvent_Restored (string _ProductID, byte[] _Receipt)
	{
		
		if(_ProductID == "MiniGameLock"){
			PlayerPrefs.SetInt("UnlockUltimateKill",1);
			off4.spriteName="unlock mini game 022";
		}
	if(_ProductID =="RemoveAds"){
			PlayerPrefs.SetInt("RemAds",1);
			
			off3.spriteName="remove pop up ads 01";
		}
		if(_ProductID == "UnlockEq"){
			PlayerPrefs.SetInt("UnlockEq",1);
			
			off1.spriteName="unlock equipment";


		}
		if(_ProductID == "UnlockAlien"){
			PlayerPrefs.SetInt("UnlockAlien",1);
			
			off2.spriteName="unlock alien bodies 01";
		}
		
		// The bundle sets the same four keys the single products set, which also meets the
		// all-four check in ShowingAccomplishments that shows the unlockAll popup.
		if(_ProductID == "UnlockWholeGame"){
			PlayerPrefs.SetInt("UnlockEq",1);

			PlayerPrefs.SetInt ("RemAds", 1); 

			PlayerPrefs.SetInt ("UnlockAlien", 1);
	

			if(!PlayerPrefs.HasKey ("UnlockUltimateKill")) {
				PlayerPrefs.SetInt("UnlockUltimateKill",1);
				
				
			}
			
			PlayerPrefs.SetInt("UnlockUltimateKill",1);


			off.spriteName="unlock everything 01";

			off1.spriteName="unlock equipment";

			off2.spriteName="unlock alien bodies 01";

			off3.spriteName="remove pop up ads 01";

			off4.spriteName="unlock mini game 022";



		}
		Debug.Log("Success restore payment: "+_ProductID);
		
	}
}
