/*
 * Once at Start, reads purchase flags from PlayerPrefs and switches each matching button's
 * UISprite to another sprite name when its flag is 1. A key that was never saved reads as 0, so
 * that sprite keeps its scene default.
 */
using UnityEngine;

public class InappChecker : MonoBehaviour
{
	public UISprite unlockads;
	public UISprite unlockalien;
	public UISprite unlockeq;
	public UISprite unlockAll;
	public UISprite unlockMini;
	
	// Use this for initialization
	void Start ()
	{
		if (PlayerPrefs.GetInt ("RemAds") == 1)
			unlockads.spriteName = "remove pop up ads 01";

		// The combined sprite changes only when all three of these flags are 1; UnlockUltimateKill
		// is not part of this check.
		if (PlayerPrefs.GetInt ("RemAds") == 1 && PlayerPrefs.GetInt ("UnlockAlien") == 1 && PlayerPrefs.GetInt ("UnlockEq") == 1) {
			unlockAll.spriteName = ("unlock everything 01");
		}

		if (PlayerPrefs.GetInt ("UnlockEq") == 1) {
			unlockeq.spriteName = ("unlock equipment");
		}

		if (PlayerPrefs.GetInt ("UnlockAlien") == 1) {
			unlockalien.spriteName = ("unlock alien bodies 01");
		}

		if (PlayerPrefs.GetInt ("UnlockUltimateKill") == 1) {
			unlockMini.spriteName = ("unlock mini game 022");
		}




	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
