/// <summary>
/// Each frame, reads the UnlockAlien preference. When it is 1, both alien buttons' Background
/// sprites are drawn fully opaque and both unlock buttons are hidden. Otherwise the sprites are
/// drawn at half alpha and the unlock buttons are shown.
/// </summary>
public class UnlockAlien1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject a1;
	public UnityEngine.GameObject a2;
	public UnityEngine.GameObject unlockFemale;
	public UnityEngine.GameObject unlockMale;
	
	private   void  Start (){
	}
	
	private   void  Update (){
	// GetInt returns 0 for a missing key, so a fresh install shows the locked state. Because this
	// check runs every frame, an unlock written by another script appears on the next frame.
	if(UnityEngine.PlayerPrefs.GetInt ("UnlockAlien")==1)
		{
			a1.transform.Find("Background").GetComponent<UISprite>().color = new UnityEngine.Color(1, 1, 1,1);
			a2.transform.Find("Background").GetComponent<UISprite>().color = new UnityEngine.Color(1, 1, 1,1);
			unlockFemale.active =false;
			unlockMale.active =false;
			
		}
		else
		{
			a1.transform.Find("Background").GetComponent<UISprite>().color = new UnityEngine.Color(1, 1, 1,0.5f);
			a2.transform.Find("Background").GetComponent<UISprite>().color = new UnityEngine.Color(1, 1, 1,0.5f);
			unlockFemale.active =true;
			unlockMale.active =true;
		}
	}
}
