/*
 * Shows or hides the UISprite on 21 assigned objects from the saved PlayerPrefs key UnlockEq:
 * value 1 hides all of them, while any other value, or a missing key read as 0, shows them. The
 * work runs each frame while the static renewAll is false; Start clears it and nothing here sets
 * it again.
 */
using UnityEngine;

public class LockScript : MonoBehaviour {

	/// <summary>
	/// The objects whose UISprite is toggled; each must be assigned and carry a UISprite, or Update
	/// throws on its line and skips the rest.
	/// </summary>
	public GameObject a1;
	public GameObject a2;
	public GameObject a3;
	public GameObject a4;
	public GameObject a5;
	public GameObject a6;
	public GameObject a7;
	public GameObject a8;
	public GameObject a9;
	public GameObject a10;
	public GameObject a11;
	public GameObject a12;
	public GameObject a13;
	public GameObject a14;
	public GameObject a15;
	public GameObject a16;
	public GameObject a17;
	public GameObject a18;
	public GameObject a19;
	public GameObject a20;
	public GameObject a21;

	/// <summary>
	/// Static, so shared by all LockScript instances and separate from the flag of the same name in
	/// LockScriptFemale; any instance's Start resets it, and other code can set it to stop the
	/// toggling.
	/// </summary>
	public static bool renewAll;

	void Start () {
		renewAll = false;
	}
	
	// Update is called once per frame
	void Update () {
	if (!renewAll)
			{
			// Read again every frame, so a value saved elsewhere takes effect on the next frame.
			if (PlayerPrefs.GetInt("UnlockEq") == 1)
				{
				// Hiding is repeated each frame, so a sprite enabled by other code is hidden again
				// right away.
				a1.transform.GetComponent<UISprite>().enabled = false;
				a2.transform.GetComponent<UISprite>().enabled = false;
				a3.transform.GetComponent<UISprite>().enabled = false;
				a4.transform.GetComponent<UISprite>().enabled = false;
				a5.transform.GetComponent<UISprite>().enabled = false;
				a6.transform.GetComponent<UISprite>().enabled = false;
				a7.transform.GetComponent<UISprite>().enabled = false;
				a8.transform.GetComponent<UISprite>().enabled = false;
				a9.transform.GetComponent<UISprite>().enabled = false;
				a10.transform.GetComponent<UISprite>().enabled = false;
				a11.transform.GetComponent<UISprite>().enabled = false;
				a12.transform.GetComponent<UISprite>().enabled = false;
				a13.transform.GetComponent<UISprite>().enabled = false;
				a14.transform.GetComponent<UISprite>().enabled = false;
				a15.transform.GetComponent<UISprite>().enabled = false;
				a16.transform.GetComponent<UISprite>().enabled = false;
				a17.transform.GetComponent<UISprite>().enabled = false;
				a18.transform.GetComponent<UISprite>().enabled = false;
				a19.transform.GetComponent<UISprite>().enabled = false;
				a20.transform.GetComponent<UISprite>().enabled = false;
				a21.transform.GetComponent<UISprite>().enabled = false;
				}
			else
				{
				// Restores all 21 sprites, so a reset UnlockEq shows them again.
				a1.transform.GetComponent<UISprite>().enabled = true;
				a2.transform.GetComponent<UISprite>().enabled = true;
				a3.transform.GetComponent<UISprite>().enabled = true;
				a4.transform.GetComponent<UISprite>().enabled = true;
				a5.transform.GetComponent<UISprite>().enabled = true;
				a6.transform.GetComponent<UISprite>().enabled = true;
				a7.transform.GetComponent<UISprite>().enabled = true;
				a8.transform.GetComponent<UISprite>().enabled = true;
				a9.transform.GetComponent<UISprite>().enabled = true;
				a10.transform.GetComponent<UISprite>().enabled = true;
				a11.transform.GetComponent<UISprite>().enabled = true;
				a12.transform.GetComponent<UISprite>().enabled = true;
				a13.transform.GetComponent<UISprite>().enabled = true;
				a14.transform.GetComponent<UISprite>().enabled = true;
				a15.transform.GetComponent<UISprite>().enabled = true;
				a16.transform.GetComponent<UISprite>().enabled = true;
				a17.transform.GetComponent<UISprite>().enabled = true;
				a18.transform.GetComponent<UISprite>().enabled = true;
				a19.transform.GetComponent<UISprite>().enabled = true;
				a20.transform.GetComponent<UISprite>().enabled = true;
				a21.transform.GetComponent<UISprite>().enabled = true;
				}
			}
	}
}
