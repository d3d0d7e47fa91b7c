/*
 * Drives a male character customiser in which each clickable item button carries this component,
 * and its OnClick matches the button's GameObject name to one belt, cape, head gear, hair, pants,
 * shirt, shoes, gloves, chest, face or skin option and toggles it. The choice in each category is
 * held as one-hot static flags on Controller, so every button instance sees the same selection,
 * while the matching GameObjects are switched on or off to show it. Many items are gated on the
 * persisted PlayerPrefs key "UnlockEq": when it is not 1, clicking them asks the object tagged
 * "IAP" for a purchase through UnlockEquipment. The payment callbacks store 1 on success and clear
 * the static loading_on flag that OnGUI reads to draw a loading banner. Start must run before a
 * skin button is clicked, because it converts that button's inspector colour from the 0–255 range
 * to the 0–1 range.
 */
using UnityEngine;

/// <summary>
/// Switch on off male scene. Controller of changing attribtues and unlocking equipment. 
/// </summary>
public class SwitchOnOffMaleScene : MonoBehaviour {
	
	public bool ison;
	
	/// <summary>
	/// Belt choices. A click only reads the references for its own category, so a component on a
	/// belt button needs these five set, while a cape button's component never touches them. A null
	/// reference in the clicked category makes SetActiveRecursively throw and stops the rest of
	/// that click, leaving the Controller flags as they were.
	/// </summary>
	public GameObject Belt1, Belt2, Belt3, Belt4, Belt5;
	
	/// <summary>
	/// Head gear choices, mirrored by Controller.HeadGear1 to HeadGear4. Options 3 and 4 are only
	/// shown once "UnlockEq" is 1.
	/// </summary>
	public GameObject HeadGear1, HeadGear2, HeadGear3, HeadGear4;
	
	/// <summary>
	/// Hair choices, mirrored by Controller.Hairs1 to Hairs6. Options 3, 4 and 5 are gated on
	/// "UnlockEq", while 1, 2 and 6 are always shown when picked.
	/// </summary>
	public GameObject Hairs1, Hairs2, Hairs3, Hairs4, Hairs5, Hairs6;
	
	/// <summary>
	/// Cape choices, mirrored by Controller.Cape1 to Cape5. Options 4 and 5 are gated on the
	/// purchase flag.
	/// </summary>
	public GameObject Cape1, Cape2, Cape3, Cape4, Cape5;
	
	/// <summary>
	/// Pants choices, mirrored by Controller.Pants1 to Pants5. Options 2, 4 and 5 are gated; option
	/// 3 is not.
	/// </summary>
	public GameObject Pants1, Pants2, Pants3, Pants4, Pants5;
	
	/// <summary>
	/// Shirt choices, mirrored by Controller.Shirt1 to Shirt6. Options 4, 5 and 6 are gated.
	/// </summary>
	public GameObject Shirt1, Shirt2, Shirt3, Shirt4, Shirt5, Shirt6;
	
	/// <summary>
	/// Glove choices, mirrored by Controller.Gloves1 to Gloves3. Only option 3 is gated.
	/// </summary>
	public GameObject Gloves1, Gloves2, Gloves3;
	
	/// <summary>
	/// Shoe choices, mirrored by Controller.Shoes1 to Shoes5. Options 2 and 3 start a purchase when
	/// locked, option 4 is never gated, and option 5 shows unlockButton and unlockScreen instead of
	/// starting a purchase.
	/// </summary>
	public GameObject Shoes1, Shoes2, Shoes3, Shoes4, Shoes5;
	
	/// <summary>
	/// Chest wear choices, mirrored by Controller.Chest1 to Chest4. Options 3 and 4 are gated.
	/// </summary>
	public GameObject Chest1, Chest2, Chest3, Chest4;
	
	/// <summary>
	/// Face models. Their flags on Controller are named Faces1 to Faces5, and no face option is
	/// gated.
	/// </summary>
	public GameObject Face1, Face2, Face3, Face4, Face5;
	/// <summary>
	/// Shown together with unlockButton, and only by the Shoes5 branch when "UnlockEq" is not 1.
	/// This class never hides either of them again.
	/// </summary>
	public GameObject unlockScreen;
	public GameObject unlockButton;
	
	/// <summary>
	/// Sprite tinted by the skin buttons. Deselecting a skin restores it to opaque white.
	/// </summary>
	public UISprite SkinMale;
	/// <summary>
	/// Second sprite tinted by the skin buttons, with the same colour as SkinMale. On deselect it
	/// goes back to its own default, a green tint of (0.39, 1, 0.39, 1) rather than white.
	/// </summary>
	public UISprite SkinMaleAlien;
	
	/// <summary>
	/// Skin colour for this button, entered in the inspector as 0–255 per channel and divided down
	/// to 0–1 in Start. Each Scroll-SkinN button has its own component, so each button keeps its
	/// own shade in these four fields.
	/// </summary>
	public float r, g, b, a;
	
	/// <summary>
	/// Static, so it is shared by every instance of this class. While it is true, each active
	/// instance's OnGUI draws the banner. This class only ever clears it, in the four payment
	/// callbacks.
	/// </summary>
	public static bool loading_on;
	
	/// <summary>
	/// Image drawn by OnGUI as the loading banner, using the a1 style.
	/// </summary>
	public Texture2D Loading_Screen;
	public GUIStyle a1;
	
	/// <summary>
	/// Overwritten in Start by a lookup on the "IAP" tag, so any value set in the inspector is
	/// replaced. An object with that tag must exist when Start runs, because FindGameObjectWithTag
	/// returns null otherwise and UnlockEquipment would then have no receiver to send to.
	/// </summary>
	public GameObject iapController;
	

	// Use this for initialization
	void Start () 
	{
		
		// Converts 0–255 inspector values to the 0–1 range that Color expects. For example, r =
		// 204 becomes 0.8 and a = 255 becomes 1. This runs once per component, so a value that was
		// already entered as 0–1 would shrink to near zero.
		r = r / 255; g = g / 255; b = b / 255; a = a / 255;
		
		// Looks up the purchase handler once at start-up, so an IAP object created later is not
		// picked up by this component.
		iapController = GameObject.FindGameObjectWithTag("IAP") as GameObject;
		
	}
	
	// Update is called once per frame
	
	void Update () 
	{
		
		
	}
	
	/// <summary>
	/// Unity can call OnGUI several times per frame, once per GUI event. The banner is drawn only
	/// while the shared loading_on flag is set.
	/// </summary>
	void OnGUI () 
	{
		
		if (loading_on == true) 
		{
			// Scales the GUI so that layout coordinates refer to a 267 by 400 reference screen. On
			// a 534 by 800 display the scale is 2 on each axis, so the box below becomes 600 by
			// 135 pixels placed at y = 260. The 1f factors force float division, so a screen width
			// below 267 still gives a fractional scale instead of 0.
			GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1f * Screen.width / 267f, 1f * Screen.height / 400f, 1)); 
			// A lower depth draws on top of OnGUI content from scripts with a higher depth, so the
			// banner covers other immediate-mode GUI.
			GUI.depth = -10;
			// Writes a log line on every OnGUI pass for as long as the banner is up.
			Debug.Log ("h");
			// The rectangle is in reference units: x 0, y 130, 300 wide and 67.5 high on the 267
			// by 400 layout set just above.
			GUI.Box (new Rect (0 , 130, 300, 67.5f), Loading_Screen, a1);	
			
		}
		
		
	}
	
	// Function for changing a value
	
	void OnClick () 
	{
		
		// Belt
		
		if (gameObject.name == "Scroll-Belt1") 
		{
			
			// OnClick tests this GameObject's name against every option name, and the category
			// blocks are separate if-chains. Because a name matches at most one option, only one
			// branch runs per click, and an unknown name does nothing. Each branch is a toggle. If
			// the option's Controller flag is false, it shows that option, hides its siblings and
			// makes its flag the only true one. If the flag is already true, it hides every option
			// in the category and clears all of its flags.
			if (Controller.Belt1 == false) 
			{
				
				// Shows the chosen belt together with all of its children. The four sibling belts
				// are then hidden, so at most one belt object is active after this branch.
				Belt1.SetActiveRecursively(true);
				
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				Belt5.SetActiveRecursively(false);
				
				// Sets the one-hot flags. Exactly one belt flag is true after a selection, and
				// this is the only state the next click reads to decide whether to select or
				// deselect.
				Controller.Belt1 = true;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				Controller.Belt5 = false;
			}
			
			else if (Controller.Belt1 == true) 
			{
				
				// Deselect path: a second click on the selected belt leaves the character with no
				// belt at all, rather than falling back to a default belt.
				Belt1.SetActiveRecursively(false);
				
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				Belt5.SetActiveRecursively(false);
				
				// Every flag is cleared, not just Belt1, so after this branch no belt counts as
				// selected.
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				Controller.Belt5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Belt2") 
		{
			
			// Same toggle as Belt1. Clicking Belt2 while Belt1 is selected takes this branch,
			// because only Belt2's own flag is tested, and it moves the selection across in one
			// click.
			if (Controller.Belt2 == false) 
			{
				
				Belt1.SetActiveRecursively(false);
				
				Belt2.SetActiveRecursively(true);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				Belt5.SetActiveRecursively(false);
				
				Controller.Belt1 = false;
				Controller.Belt2 = true;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				Controller.Belt5 = false;
				
			}
			
			else if (Controller.Belt2 == true) 
			{
				
				// Deselecting Belt2 also hides Belt1, Belt3, Belt4 and Belt5, so the shown belts
				// match the all-false flags even if an earlier click left another object visible.
				Belt1.SetActiveRecursively(false);
				
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				Belt5.SetActiveRecursively(false);
				
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				Controller.Belt5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Belt3") 
		{
			
			// Belt3 is the last belt that is not gated on the purchase flag.
			if (Controller.Belt3 == false) 
			{
				
				Belt1.SetActiveRecursively(false);
				
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(true);
				Belt4.SetActiveRecursively(false);
				Belt5.SetActiveRecursively(false);
				
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = true;
				Controller.Belt4 = false;
				Controller.Belt5 = false;
				
			}
			
			else if (Controller.Belt3 == true) 
			{
				
				// Clears every belt, as in the other deselect branches.
				Belt1.SetActiveRecursively(false);
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				Belt5.SetActiveRecursively(false);
				
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				Controller.Belt5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Belt4") 
		{
			
			// Belt4 is gated. The free belts are hidden first, then Belt4 is shown only when
			// "UnlockEq" is 1, and otherwise a purchase is requested.
			if (Controller.Belt4 == false) 
			{
				
				Belt1.SetActiveRecursively(false);
				
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				
				
				// GetInt returns 0 when the key is missing, so a fresh install takes the else
				// branch here.
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Belt4.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					// Writes the key the first time it is missing, so it exists afterwards with 0.
					// The GetInt below would read 0 with or without this step.
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					// Only 0 starts a purchase. Any other value apart from 1, for example 2,
					// neither shows Belt4 nor calls UnlockEquipment.
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Only sends a message to the IAP object and returns. Belt4 stays hidden
						// on this click, and showing it needs a later click after a callback has
						// stored 1.
						this.UnlockEquipment();
						
					}
				}
				
				// Belt5 is hidden outside the gate, so it is turned off whether or not Belt4 could
				// be shown.
				Belt5.SetActiveRecursively(false);
				
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				// The flag is set to true even when the item is locked and nothing was shown. A
				// second click then takes the deselect branch, which requests a purchase again and
				// clears the flags.
				Controller.Belt4 = true;
				Controller.Belt5 = false;
				
			}
			
			else if (Controller.Belt4 == true) 
			{
				
				Belt1.SetActiveRecursively(false);
				
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				
				
				// When unlocked, deselecting hides Belt4. When locked, Belt4 is left as it is and
				// the click asks for a purchase instead.
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Belt4.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Belt5.SetActiveRecursively(false);
				
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				// All belt flags end false here, whether or not the locked path ran.
				Controller.Belt5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Belt5") 
		{
			
			// Belt5 has the same gate as Belt4. It has no sibling after it, so Belt5 itself is
			// only changed inside the unlocked branch.
			if (Controller.Belt5 == false) 
			{
				
				Belt1.SetActiveRecursively(false);
				
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Belt5.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Locked Belt5: a purchase is requested, and Belt5 is not turned off on
						// this path.
						this.UnlockEquipment();
						
					}
				}
				
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				// Records Belt5 as selected even when locked, so the next click on Belt5 goes
				// through the deselect branch below.
				Controller.Belt5 = true;
				
			}
			
			else if (Controller.Belt5 == true) 
			{
				
				Belt1.SetActiveRecursively(false);
				
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// Only the unlocked path hides Belt5 on deselect. The locked path leaves it in
					// whatever state it had.
					Belt5.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				// Ends with no belt selected.
				Controller.Belt5 = false;
				
			}
			
		}
		
		
		
		
		
		// Cape
		
		
		if (gameObject.name == "Scroll-Cape1") 
		{
			
			
			// The cape block starts a new if-chain, independent of the belt chain above. A belt
			// button's name fails every test here, so it changes nothing below.
			if (Controller.Cape1 == false) 
			{
				
				// Shows Cape1 and hides the other four capes, keeping at most one cape object
				// active.
				Cape1.SetActiveRecursively(true);
				
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);
				Cape5.SetActiveRecursively(false);
				
				// One-hot cape flags. Controller holds them statically, so every cape button reads
				// the same state.
				Controller.Cape1 = true;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
				Controller.Cape5 = false;
			}
			
			else if (Controller.Cape1 == true) 
			{
				
				// Deselect hides all capes, whichever one was active.
				Cape1.SetActiveRecursively(false);
				
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);
				Cape5.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
				Controller.Cape5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Cape2") 
		{
			
			// Selecting Cape2 replaces any other cape in one click.
			if (Controller.Cape2 == false) 
			{
				
				Cape1.SetActiveRecursively(false);
				
				Cape2.SetActiveRecursively(true);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);
				Cape5.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = true;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
				Controller.Cape5 = false;
				
			}
			
			else if (Controller.Cape2 == true) 
			{
				
				Cape1.SetActiveRecursively(false);
				
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);
				Cape5.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
				Controller.Cape5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Cape3") 
		{
			
			// Cape3 is the last cape that is always shown when picked.
			if (Controller.Cape3 == false) 
			{
				
				Cape1.SetActiveRecursively(false);
				Cape2.SetActiveRecursively(false);
				
				Cape3.SetActiveRecursively(true);
				Cape4.SetActiveRecursively(false);
				Cape5.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = true;
				Controller.Cape4 = false;
				Controller.Cape5 = false;
				
			}
			
			else if (Controller.Cape3 == true) 
			{
				
				Cape1.SetActiveRecursively(false);
				
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);
				Cape5.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
				Controller.Cape5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Cape4") 
		{
			
			// Cape4 is gated on "UnlockEq" in the same way as Belt4. Capes 1 to 3 are hidden
			// before the check, and Cape5 after it.
			if (Controller.Cape4 == false) 
			{
				
				Cape1.SetActiveRecursively(false);
				
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// Reached only after a purchase or restore callback has stored 1.
					Cape4.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					// Creates the key with 0 on first use, so HasKey is true on later runs.
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Requests the purchase, and Cape4 stays hidden for now.
						this.UnlockEquipment();
						
					}
				}
				
				Cape5.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				// Marked as selected even if it is still hidden because it is locked.
				Controller.Cape4 = true;
				Controller.Cape5 = false;
				
			}
			
			else if (Controller.Cape4 == true) 
			{
				
				Cape1.SetActiveRecursively(false);
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// When unlocked, the second click hides Cape4. When locked, the else branch
					// runs and asks for the purchase again.
					Cape4.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				
				Cape5.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
				Controller.Cape5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Cape5") 
		{
			
			// Cape5 has the same gate. Capes 1 to 4 are hidden before the check.
			if (Controller.Cape5 == false) 
			{
				
				Cape1.SetActiveRecursively(false);
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Cape5.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Locked Cape5 requests a purchase and is not turned off on this path.
						this.UnlockEquipment();
						
					}
				}
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
				Controller.Cape5 = true;
				
			}
			
			else if (Controller.Cape5 == true) 
			{
				
				Cape1.SetActiveRecursively(false);
				
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// Only the unlocked deselect hides Cape5 itself.
					Cape5.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
				// Ends with every cape flag false.
				Controller.Cape5 = false;
				
			}
			
		}
		
		
		
		
		
		
		
		
		
		// Head 
		
		
		if (gameObject.name == "Scroll-HeadGear1") 
		{
			
			
			// Head gear uses four options with the same select-or-clear toggle.
			if (Controller.HeadGear1 == false) 
			{
				
				HeadGear1.SetActiveRecursively(true);
				
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				
				// Exactly one head gear flag is true after a selection.
				Controller.HeadGear1 = true;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
			}
			
			else if (Controller.HeadGear1 == true) 
			{
				
				// A second click on the selected head gear removes all head gear.
				HeadGear1.SetActiveRecursively(false);
				
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-HeadGear2") 
		{
			
			// HeadGear2 is the last free head gear option.
			if (Controller.HeadGear2 == false) 
			{
				
				HeadGear1.SetActiveRecursively(false);
				
				HeadGear2.SetActiveRecursively(true);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = true;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				
			}
			
			else if (Controller.HeadGear2 == true) 
			{
				
				HeadGear1.SetActiveRecursively(false);
				
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-HeadGear3") 
		{
			
			// HeadGear3 is gated. HeadGear1 and HeadGear2 are hidden before the purchase check,
			// and HeadGear4 after it.
			if (Controller.HeadGear3 == false) 
			{
				
				HeadGear1.SetActiveRecursively(false);
				
				HeadGear2.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// Shown only when "UnlockEq" holds exactly 1.
					HeadGear3.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Sends the purchase request. HeadGear3 is not shown until a later click
						// after the flag is stored.
						this.UnlockEquipment();
						
					}
				}
				
				HeadGear4.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				// The flag is set even if the item stayed hidden, so state and visibility can
				// differ while it is locked.
				Controller.HeadGear3 = true;
				Controller.HeadGear4 = false;
				
			}
			
			else if (Controller.HeadGear3 == true) 
			{
				
				HeadGear1.SetActiveRecursively(false);
				
				HeadGear2.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// The unlocked deselect hides HeadGear3. The locked path starts the purchase
					// again.
					HeadGear3.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				HeadGear4.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-HeadGear4") 
		{
			
			// HeadGear4 is gated. The three other head gear objects are hidden before the check.
			if (Controller.HeadGear4 == false) 
			{
				
				HeadGear1.SetActiveRecursively(false);
				
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					HeadGear4.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Locked path: purchase request only, and HeadGear4's active state is left
						// unchanged.
						this.UnlockEquipment();
						
					}
				}
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = true;
				
			}
			
			else if (Controller.HeadGear4 == true) 
			{
				
				HeadGear1.SetActiveRecursively(false);
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// HeadGear4 is only hidden on deselect when the item is unlocked.
					HeadGear4.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				
			}
			
		}
		
		
		
		
		
		
		// Hairs
		
		
		if (gameObject.name == "Scroll-Hairs1") 
		{
			
			
			// Hair has six options. Hairs1, Hairs2 and Hairs6 are never gated.
			if (Controller.Hairs1 == false) 
			{
				
				Hairs1.SetActiveRecursively(true);
				
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				Hairs6.SetActiveRecursively(false);
				
				// One-hot hair flags over all six options.
				Controller.Hairs1 = true;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
			}
			
			else if (Controller.Hairs1 == true) 
			{
				
				// Deselect leaves the character with no hair object shown.
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Hairs2") 
		{
			
			// Selecting Hairs2 replaces any earlier hair choice.
			if (Controller.Hairs2 == false) 
			{
				
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(true);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = true;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
				
			}
			
			else if (Controller.Hairs2 == true) 
			{
				
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Hairs3") 
		{
			
			// Hairs3 is gated. Hairs1 and Hairs2 are hidden first, then Hairs4 to Hairs6 are
			// hidden after the check.
			if (Controller.Hairs3 == false) 
			{
				
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(false);
				
				
				// For example, with "UnlockEq" stored as 1, this shows Hairs3 and the click ends
				// with only Hairs3 active and Controller.Hairs3 true.
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Hairs3.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// With the key missing or 0, this only sends the purchase request. Hairs3
						// stays hidden while Controller.Hairs3 still becomes true below.
						this.UnlockEquipment();
						
					}
				}
				
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = true;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
				
			}
			
			else if (Controller.Hairs3 == true) 
			{
				
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// The unlocked deselect hides Hairs3.
					Hairs3.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Hairs4") 
		{
			
			// Hairs4 is gated. Hairs1 to Hairs3 are hidden before the check, and Hairs5 and Hairs6
			// after it.
			if (Controller.Hairs4 == false) 
			{
				
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Hairs4.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Hairs4.
						this.UnlockEquipment();
						
					}
				}
				
				Hairs5.SetActiveRecursively(false);
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = true;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
				
			}
			
			else if (Controller.Hairs4 == true) 
			{
				
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// Only the unlocked path hides Hairs4 on deselect.
					Hairs4.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Hairs5.SetActiveRecursively(false);
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Hairs5") 
		{
			
			// Hairs5 is the last gated hair. Hairs6 is hidden after the check.
			if (Controller.Hairs5 == false) 
			{
				
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Hairs5.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Hairs5.
						this.UnlockEquipment();
						
					}
				}
				
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = true;
				Controller.Hairs6 = false;
				
			}
			
			else if (Controller.Hairs5 == true) 
			{
				
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// The unlocked deselect hides Hairs5, and the locked path starts the purchase
					// again.
					Hairs5.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Hairs6") 
		{
			
			// Hairs6 is not gated, so it is shown directly even though Hairs3 to Hairs5 are
			// locked.
			if (Controller.Hairs6 == false) 
			{
				
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				
				Hairs6.SetActiveRecursively(true);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				// Hairs6 becomes the only true hair flag.
				Controller.Hairs6 = true;	
			}
			
			else if (Controller.Hairs6 == true) 
			{
				// Deselecting Hairs6 hides every hair object.
				Hairs1.SetActiveRecursively(false);
				
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
			}
			
		}
		
		
		
		
		// Pants
		
		if (gameObject.name == "Scroll-Pants1") 
		{
			
			
			// Pants use five options. Pants1 and Pants3 are free, and Pants2, Pants4 and Pants5
			// are gated.
			if (Controller.Pants1 == false) 
			{
				
				Pants1.SetActiveRecursively(true);
				
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				Pants5.SetActiveRecursively(false);
				
				// One-hot pants flags.
				Controller.Pants1 = true;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
			}
			
			else if (Controller.Pants1 == true) 
			{
				
				// A second click removes all pants.
				Pants1.SetActiveRecursively(false);
				
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				Pants5.SetActiveRecursively(false);
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Pants2") 
		{
			
			// Pants2 is gated even though Pants3 is not. Only Pants1 is hidden before the check,
			// and Pants3 to Pants5 after it.
			if (Controller.Pants2 == false) 
			{
				
				Pants1.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Pants2.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Pants2, which stays hidden.
						this.UnlockEquipment();
						
					}
				}
				
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				Pants5.SetActiveRecursively(false);
				
				Controller.Pants1 = false;
				// The selection is recorded even when Pants2 stayed hidden.
				Controller.Pants2 = true;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
				
			}
			
			else if (Controller.Pants2 == true) 
			{
				
				Pants1.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// The unlocked deselect hides Pants2.
					Pants2.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				Pants5.SetActiveRecursively(false);
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Pants3") 
		{
			
			// Pants3 is free and always shown when picked.
			if (Controller.Pants3 == false) 
			{
				
				Pants1.SetActiveRecursively(false);
				Pants2.SetActiveRecursively(false);
				
				Pants3.SetActiveRecursively(true);
				Pants4.SetActiveRecursively(false);
				Pants5.SetActiveRecursively(false);
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = true;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
				
			}
			
			else if (Controller.Pants3 == true) 
			{
				
				// Deselect hides all five pants objects.
				Pants1.SetActiveRecursively(false);
				
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				Pants5.SetActiveRecursively(false);
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Pants4") 
		{
			
			// Pants4 is gated. Pants1 to Pants3 are hidden before the check, and Pants5 after it.
			if (Controller.Pants4 == false) 
			{
				
				Pants1.SetActiveRecursively(false);
				
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Pants4.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Pants4.
						this.UnlockEquipment();
						
					}
				}
				
				Pants5.SetActiveRecursively(false);
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = true;
				Controller.Pants5 = false;
				
			}
			
			else if (Controller.Pants4 == true) 
			{
				
				Pants1.SetActiveRecursively(false);
				
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// Only the unlocked path hides Pants4 on deselect.
					Pants4.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Pants5.SetActiveRecursively(false);
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Pants5") 
		{
			
			// Pants5 is gated. The other four pants are hidden before the check.
			if (Controller.Pants5 == false) 
			{
				
				Pants1.SetActiveRecursively(false);
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Pants5.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request, with Pants5 left untouched on this path.
						this.UnlockEquipment();
						
					}
				}
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = true;
				
			}
			
			else if (Controller.Pants5 == true) 
			{
				
				Pants1.SetActiveRecursively(false);
				
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// The unlocked deselect hides Pants5.
					Pants5.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
				
			}
			
		}
		
		
		
		
		
		
		
		// Shirt
		
		
		if (gameObject.name == "Scroll-Shirt1") 
		{
			
			
			// Shirts use six options. Shirt1 to Shirt3 are free, and Shirt4 to Shirt6 are gated.
			if (Controller.Shirt1 == false) 
			{
				
				Shirt1.SetActiveRecursively(true);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				Shirt6.SetActiveRecursively(false);
				
				// One-hot shirt flags across all six options.
				Controller.Shirt1 = true;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;
			}
			
			else if (Controller.Shirt1 == true) 
			{
				
				// Deselect removes every shirt.
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				Shirt6.SetActiveRecursively(false);
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Shirt2") 
		{
			
			
			// Selecting Shirt2 hides any other shirt.
			if (Controller.Shirt2 == false) 
			{
				
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(true);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				Shirt6.SetActiveRecursively(false);
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = true;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;
				
			}
			
			else if (Controller.Shirt2 == true) 
			{
				
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				Shirt6.SetActiveRecursively(false);
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Shirt3") 
		{
			
			// Shirt3 is the last free shirt.
			if (Controller.Shirt3 == false) 
			{
				
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(true);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				Shirt6.SetActiveRecursively(false);
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = true;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;				
				
			}
			
			else if (Controller.Shirt3 == true) 
			{
				
				// All six shirts are hidden on deselect.
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				Shirt6.SetActiveRecursively(false);
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Shirt4") 
		{
			
			// Shirt4 is gated. Shirt1 to Shirt3 are hidden first, and Shirt5 and Shirt6 after the
			// check.
			if (Controller.Shirt4 == false) 
			{
				
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Shirt4.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Shirt4.
						this.UnlockEquipment();
						
					}
					
				}
				
				Shirt5.SetActiveRecursively(false);
				Shirt6.SetActiveRecursively(false);
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = true;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;
				
			}
			
			else if (Controller.Shirt4 == true) 
			{
				
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// The unlocked deselect hides Shirt4.
					Shirt4.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
					
				}
				
				Shirt5.SetActiveRecursively(false);
				Shirt6.SetActiveRecursively(false);
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Shirt5") 
		{
			
			// Shirt5 is gated. Shirt6 is hidden after the check.
			if (Controller.Shirt5 == false) 
			{
				
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Shirt5.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Shirt5.
						this.UnlockEquipment();
						
					}
					
				}
				
				Shirt6.SetActiveRecursively(false);
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = true;
				Controller.Shirt6 = false;
				
			}
			
			else if (Controller.Shirt5 == true) 
			{
				
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Shirt5.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
					
				}
				
				Shirt6.SetActiveRecursively(false);
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Shirt6") 
		{
			
			// Shirt6 is gated. The other five shirts are hidden before the check.
			if (Controller.Shirt6 == false) 
			{
				
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Shirt6.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request. Shirt6 itself is not changed on this path.
						this.UnlockEquipment();
						
					}
					
				}
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = true;
				
			}
			
			else if (Controller.Shirt6 == true) 
			{
				
				Shirt1.SetActiveRecursively(false);
				
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// Only the unlocked path hides Shirt6 on deselect.
					Shirt6.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
					
				}
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;
				
			}
			
		}
		
		
		
		
		
		
		// Shoes
		
		
		if (gameObject.name == "Scroll-Shoes1") 
		{
			
			
			// Shoes use five options with different gating: 2 and 3 request a purchase, 4 is free,
			// and 5 opens the unlock screen.
			if (Controller.Shoes1 == false) 
			{
				
				Shoes1.SetActiveRecursively(true);
				
				Shoes2.SetActiveRecursively(false);
				Shoes3.SetActiveRecursively(false);
				Shoes4.SetActiveRecursively(false);
				Shoes5.SetActiveRecursively(false);
				
				// One-hot shoe flags.
				Controller.Shoes1 = true;
				Controller.Shoes2 = false;
				Controller.Shoes3 = false;
				Controller.Shoes4 = false;
				Controller.Shoes5 = false;
			}
			
			else if (Controller.Shoes1 == true) 
			{
				
				// Deselect removes all shoes.
				Shoes1.SetActiveRecursively(false);
				Shoes2.SetActiveRecursively(false);
				Shoes3.SetActiveRecursively(false);
				Shoes4.SetActiveRecursively(false);
				Shoes5.SetActiveRecursively(false);
				
				Controller.Shoes1 = false;
				Controller.Shoes2 = false;
				Controller.Shoes3 = false;
				Controller.Shoes4 = false;
				Controller.Shoes5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Shoes2") 
		{
			
			// Shoes2 is gated. Only Shoes1 is hidden before the check.
			if (Controller.Shoes2 == false) 
			{
				
				Shoes1.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Shoes2.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Shoes2.
						this.UnlockEquipment();
						
					}
					
				}
				
				Shoes3.SetActiveRecursively(false);
				Shoes4.SetActiveRecursively(false);
				Shoes5.SetActiveRecursively(false);
				
				Controller.Shoes1 = false;
				Controller.Shoes2 = true;
				Controller.Shoes3 = false;
				Controller.Shoes4 = false;
				Controller.Shoes5 = false;
				
			}
			
			else if (Controller.Shoes2 == true) 
			{
				
				Shoes1.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// The unlocked deselect hides Shoes2.
					Shoes2.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
					
				}
				
				Shoes3.SetActiveRecursively(false);
				Shoes4.SetActiveRecursively(false);
				Shoes5.SetActiveRecursively(false);
				
				Controller.Shoes1 = false;
				Controller.Shoes2 = false;
				Controller.Shoes3 = false;
				Controller.Shoes4 = false;
				Controller.Shoes5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Shoes3") 
		{
			
			// Shoes3 is gated. Shoes1 and Shoes2 are hidden first, and Shoes4 and Shoes5 after the
			// check.
			if (Controller.Shoes3 == false) 
			{
				
				Shoes1.SetActiveRecursively(false);
				
				Shoes2.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Shoes3.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Shoes3.
						this.UnlockEquipment();
						
					}
					
				}
				
				Shoes4.SetActiveRecursively(false);
				Shoes5.SetActiveRecursively(false);
				
				Controller.Shoes1 = false;
				Controller.Shoes2 = false;
				Controller.Shoes3 = true;
				Controller.Shoes4 = false;
				Controller.Shoes5 = false;
				
			}
			
			else if (Controller.Shoes3 == true) 
			{
				
				Shoes1.SetActiveRecursively(false);
				
				Shoes2.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// Only the unlocked path hides Shoes3 on deselect.
					Shoes3.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
					
				}
				
				Shoes4.SetActiveRecursively(false);
				Shoes5.SetActiveRecursively(false);
				
				Controller.Shoes1 = false;
				Controller.Shoes2 = false;
				Controller.Shoes3 = false;
				Controller.Shoes4 = false;
				Controller.Shoes5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Shoes4") 
		{
			
			// Shoes4 is not gated, so it is shown directly.
			if (Controller.Shoes4 == false) 
			{
				
				Shoes1.SetActiveRecursively(false);
				
				Shoes2.SetActiveRecursively(false);
				Shoes3.SetActiveRecursively(false);
				
				Shoes4.SetActiveRecursively(true);
				Shoes5.SetActiveRecursively(false);
				
				Controller.Shoes1 = false;
				Controller.Shoes2 = false;
				Controller.Shoes3 = false;
				Controller.Shoes4 = true;
				Controller.Shoes5 = false;
				
			}
			
			else if (Controller.Shoes4 == true) 
			{
				
				// All five shoe objects are hidden on deselect.
				Shoes1.SetActiveRecursively(false);
				
				Shoes2.SetActiveRecursively(false);
				Shoes3.SetActiveRecursively(false);
				Shoes4.SetActiveRecursively(false);
				Shoes5.SetActiveRecursively(false);
				
				Controller.Shoes1 = false;
				Controller.Shoes2 = false;
				Controller.Shoes3 = false;
				Controller.Shoes4 = false;
				Controller.Shoes5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Shoes5") 
		{
			
			// Shoes5 is gated on "UnlockEq" like the others, but a locked click goes to the unlock
			// UI instead of calling UnlockEquipment.
			if (Controller.Shoes5 == false) 
			{
				
				Shoes1.SetActiveRecursively(false);
				
				Shoes2.SetActiveRecursively(false);
				Shoes3.SetActiveRecursively(false);
				Shoes4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Shoes5.SetActiveRecursively(true);
					
				}
				
				else
				{
					// Shows the unlock button and screen. This path neither creates the
					// PlayerPrefs key nor contacts the IAP object.
					unlockButton.SetActiveRecursively(true);
					unlockScreen.SetActiveRecursively(true);
				}
				
				Controller.Shoes1 = false;
				Controller.Shoes2 = false;
				Controller.Shoes3 = false;
				Controller.Shoes4 = false;
				// Shoes5 is recorded as selected even though only the unlock UI appeared.
				Controller.Shoes5 = true;
				
			}
			
			else if (Controller.Shoes5 == true) 
			{
				
				Shoes1.SetActiveRecursively(false);
				
				Shoes2.SetActiveRecursively(false);
				Shoes3.SetActiveRecursively(false);
				Shoes4.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Shoes5.SetActiveRecursively(false);
					
				}
				
				else
				{
					// A locked deselect shows the unlock UI again while still clearing every shoe
					// flag.
					unlockButton.SetActiveRecursively(true);
					unlockScreen.SetActiveRecursively(true);
				}
				
				Controller.Shoes1 = false;
				Controller.Shoes2 = false;
				Controller.Shoes3 = false;
				Controller.Shoes4 = false;
				Controller.Shoes5 = false;
				
			}
			
		}
		
		
		
		
		// Gloves
		
		
		if (gameObject.name == "Scroll-Gloves1") 
		{
			
			
			// Gloves use three options, and only Gloves3 is gated.
			if (Controller.Gloves1 == false) 
			{
				
				Gloves1.SetActiveRecursively(true);
				
				Gloves2.SetActiveRecursively(false);
				Gloves3.SetActiveRecursively(false);
				
				// One-hot glove flags.
				Controller.Gloves1 = true;
				Controller.Gloves2 = false;
				Controller.Gloves3 = false;
			}
			
			else if (Controller.Gloves1 == true) 
			{
				
				// Deselect removes all gloves.
				Gloves1.SetActiveRecursively(false);
				Gloves2.SetActiveRecursively(false);
				Gloves3.SetActiveRecursively(false);
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
				Controller.Gloves3 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Gloves2") 
		{
			
			// Selecting Gloves2 hides any other gloves.
			if (Controller.Gloves2 == false) 
			{
				
				Gloves1.SetActiveRecursively(false);
				
				Gloves2.SetActiveRecursively(true);
				Gloves3.SetActiveRecursively(false);
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = true;
				Controller.Gloves3 = false;
				
			}
			
			else if (Controller.Gloves2 == true) 
			{
				
				Gloves1.SetActiveRecursively(false);
				
				Gloves2.SetActiveRecursively(false);
				Gloves3.SetActiveRecursively(false);
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
				Controller.Gloves3 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Gloves3") 
		{
			
			// Gloves3 is gated. Gloves1 and Gloves2 are hidden before the check.
			if (Controller.Gloves3 == false) 
			{
				
				Gloves1.SetActiveRecursively(false);
				
				Gloves2.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Gloves3.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Gloves3.
						this.UnlockEquipment();
						
					}
				}
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
				Controller.Gloves3 = true;
				
			}
			
			else if (Controller.Gloves3 == true) 
			{
				
				Gloves1.SetActiveRecursively(false);
				
				Gloves2.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// The unlocked deselect hides Gloves3.
					Gloves3.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
				}
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
				Controller.Gloves3 = false;
				
			}
			
		}
		
		
		
		
		
		// Chest Wear
		
		
		if (gameObject.name == "Scroll-Chest1") 
		{
			
			
			// Chest wear uses four options. Chest1 and Chest2 are free, and Chest3 and Chest4 are
			// gated.
			if (Controller.Chest1 == false) 
			{
				
				Chest1.SetActiveRecursively(true);
				
				Chest2.SetActiveRecursively(false);
				Chest3.SetActiveRecursively(false);
				Chest4.SetActiveRecursively(false);
				
				// One-hot chest flags.
				Controller.Chest1 = true;
				Controller.Chest2 = false;
				Controller.Chest3 = false;
				Controller.Chest4 = false;
			}
			
			else if (Controller.Chest1 == true) 
			{
				
				// Deselect removes all chest wear.
				Chest1.SetActiveRecursively(false);
				
				Chest2.SetActiveRecursively(false);
				Chest3.SetActiveRecursively(false);
				Chest4.SetActiveRecursively(false);
				
				Controller.Chest1 = false;
				Controller.Chest2 = false;
				Controller.Chest3 = false;
				Controller.Chest4 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Chest2") 
		{
			
			if (Controller.Chest2 == false) 
			{
				
				Chest1.SetActiveRecursively(false);
				
				Chest2.SetActiveRecursively(true);
				Chest3.SetActiveRecursively(false);
				Chest4.SetActiveRecursively(false);
				
				Controller.Chest1 = false;
				Controller.Chest2 = true;
				Controller.Chest3 = false;
				Controller.Chest4 = false;
				
			}
			
			else if (Controller.Chest2 == true) 
			{
				
				Chest1.SetActiveRecursively(false);
				
				Chest2.SetActiveRecursively(false);
				Chest3.SetActiveRecursively(false);
				Chest4.SetActiveRecursively(false);
				
				Controller.Chest1 = false;
				Controller.Chest2 = false;
				Controller.Chest3 = false;
				Controller.Chest4 = false;
				
			}
			
		}
		
		else if (gameObject.name == "Scroll-Chest3") 
		{
			
			// Chest3 is gated. Chest4 is hidden after the check.
			if (Controller.Chest3 == false) 
			{
				
				Chest1.SetActiveRecursively(false);
				
				Chest2.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Chest3.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Chest3.
						this.UnlockEquipment();
						
					}
					
				}
				
				Chest4.SetActiveRecursively(false);
				
				Controller.Chest1 = false;
				Controller.Chest2 = false;
				Controller.Chest3 = true;
				Controller.Chest4 = false;
				
			}
			
			else if (Controller.Chest3 == true) 
			{
				
				Chest1.SetActiveRecursively(false);
				
				Chest2.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// Only the unlocked path hides Chest3 on deselect.
					Chest3.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
					
				}
				
				Chest4.SetActiveRecursively(false);
				
				Controller.Chest1 = false;
				Controller.Chest2 = false;
				Controller.Chest3 = false;
				Controller.Chest4 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Chest4") 
		{
			
			// Chest4 is gated. The three other chest objects are hidden before the check.
			if (Controller.Chest4 == false) 
			{
				
				Chest1.SetActiveRecursively(false);
				
				Chest2.SetActiveRecursively(false);
				Chest3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					Chest4.SetActiveRecursively(true);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						// Purchase request for a locked Chest4, which stays hidden.
						this.UnlockEquipment();
						
					}
					
				}
				
				Controller.Chest1 = false;
				Controller.Chest2 = false;
				Controller.Chest3 = false;
				Controller.Chest4 = true;
				
			}
			
			else if (Controller.Chest4 == true) 
			{
				
				Chest1.SetActiveRecursively(false);
				Chest2.SetActiveRecursively(false);
				Chest3.SetActiveRecursively(false);
				
				
				if (PlayerPrefs.GetInt("UnlockEq") == 1) 
				{
					
					// The unlocked deselect hides Chest4.
					Chest4.SetActiveRecursively(false);
					
				}
				
				else
				{
					
					if (!PlayerPrefs.HasKey("UnlockEq"))
					{
						
						PlayerPrefs.SetInt("UnlockEq", 0);
						
					}
					
					
					if (PlayerPrefs.GetInt("UnlockEq") == 0) 
					{
						
						this.UnlockEquipment();
						
					}
					
				}
				
				Controller.Chest1 = false;
				Controller.Chest2 = false;
				Controller.Chest3 = false;
				Controller.Chest4 = false;
				
			}
			
		}
		
		
		
		
		
		// Face Model
		
		
		if (gameObject.name == "Scroll-Face1") 
		{
			
			
			// Face options are all free, and their flags are the Controller.Faces fields, not
			// names matching Face1 to Face5.
			if (Controller.Faces1 == false) 
			{
				
				Face1.SetActiveRecursively(true);
				
				Face2.SetActiveRecursively(false);
				Face3.SetActiveRecursively(false);
				Face4.SetActiveRecursively(false);
				Face5.SetActiveRecursively(false);
				
				// One-hot face flags.
				Controller.Faces1 = true;
				Controller.Faces2 = false;
				Controller.Faces3 = false;
				Controller.Faces4 = false;
				Controller.Faces5 = false;
			}
			
			else if (Controller.Faces1 == true) 
			{
				
				// A second click hides every face model, leaving none shown.
				Face1.SetActiveRecursively(false);
				
				Face2.SetActiveRecursively(false);
				Face3.SetActiveRecursively(false);
				Face4.SetActiveRecursively(false);
				Face5.SetActiveRecursively(false);
				
				Controller.Faces1 = false;
				Controller.Faces2 = false;
				Controller.Faces3 = false;
				Controller.Faces4 = false;
				Controller.Faces5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Face2") 
		{
			
			// Selecting Face2 replaces any earlier face.
			if (Controller.Faces2 == false) 
			{
				
				Face1.SetActiveRecursively(false);
				
				Face2.SetActiveRecursively(true);
				Face3.SetActiveRecursively(false);
				Face4.SetActiveRecursively(false);
				Face5.SetActiveRecursively(false);
				
				Controller.Faces1 = false;
				Controller.Faces2 = true;
				Controller.Faces3 = false;
				Controller.Faces4 = false;
				Controller.Faces5 = false;
				
			}
			
			else if (Controller.Faces2 == true) 
			{
				
				Face1.SetActiveRecursively(false);
				
				Face2.SetActiveRecursively(false);
				Face3.SetActiveRecursively(false);
				Face4.SetActiveRecursively(false);
				Face5.SetActiveRecursively(false);
				
				Controller.Faces1 = false;
				Controller.Faces2 = false;
				Controller.Faces3 = false;
				Controller.Faces4 = false;
				Controller.Faces5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Face3") 
		{
			
			// Same toggle for Face3.
			if (Controller.Faces3 == false) 
			{
				
				Face1.SetActiveRecursively(false);
				
				Face2.SetActiveRecursively(false);
				Face3.SetActiveRecursively(true);
				Face4.SetActiveRecursively(false);
				Face5.SetActiveRecursively(false);
				
				Controller.Faces1 = false;
				Controller.Faces2 = false;
				Controller.Faces3 = true;
				Controller.Faces4 = false;
				Controller.Faces5 = false;
				
			}
			
			else if (Controller.Faces3 == true) 
			{
				
				Face1.SetActiveRecursively(false);
				
				Face2.SetActiveRecursively(false);
				Face3.SetActiveRecursively(false);
				Face4.SetActiveRecursively(false);
				Face5.SetActiveRecursively(false);
				
				Controller.Faces1 = false;
				Controller.Faces2 = false;
				Controller.Faces3 = false;
				Controller.Faces4 = false;
				Controller.Faces5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Face4") 
		{
			
			// Same toggle for Face4.
			if (Controller.Faces4 == false) 
			{
				
				Face1.SetActiveRecursively(false);
				
				Face2.SetActiveRecursively(false);
				Face3.SetActiveRecursively(false);
				Face4.SetActiveRecursively(true);
				Face5.SetActiveRecursively(false);
				
				Controller.Faces1 = false;
				Controller.Faces2 = false;
				Controller.Faces3 = false;
				Controller.Faces4 = true;
				Controller.Faces5 = false;
				
			}
			
			else if (Controller.Faces4 == true) 
			{
				
				Face1.SetActiveRecursively(false);
				
				Face2.SetActiveRecursively(false);
				Face3.SetActiveRecursively(false);
				Face4.SetActiveRecursively(false);
				Face5.SetActiveRecursively(false);
				
				Controller.Faces1 = false;
				Controller.Faces2 = false;
				Controller.Faces3 = false;
				Controller.Faces4 = false;
				Controller.Faces5 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Face5") 
		{
			
			// Same toggle for Face5, the last face option.
			if (Controller.Faces5 == false) 
			{
				
				Face1.SetActiveRecursively(false);
				
				Face2.SetActiveRecursively(false);
				Face3.SetActiveRecursively(false);
				Face4.SetActiveRecursively(false);
				
				Face5.SetActiveRecursively(true);
				
				Controller.Faces1 = false;
				Controller.Faces2 = false;
				Controller.Faces3 = false;
				Controller.Faces4 = false;
				Controller.Faces5 = true;
				
			}
			
			else if (Controller.Faces5 == true) 
			{
				
				Face1.SetActiveRecursively(false);
				
				Face2.SetActiveRecursively(false);
				Face3.SetActiveRecursively(false);
				Face4.SetActiveRecursively(false);
				Face5.SetActiveRecursively(false);
				
				Controller.Faces1 = false;
				Controller.Faces2 = false;
				Controller.Faces3 = false;
				Controller.Faces4 = false;
				Controller.Faces5 = false;
				
			}
		}
		
		
		
		// Skins change sprite colours instead of GameObjects, with nine one-hot flags on
		// Controller.Skin1 to Skin9.
		if (gameObject.name == "Scroll-Skin1") 
		{
			
			
			if (Controller.Skin1 == false) 
			{
				// Tints both sprites with this button's normalized colour. For example, inspector
				// values 255, 204, 153, 255 become (1, 0.8, 0.6, 1) after Start. Both sprites get
				// the same colour.
				SkinMale.color = new Color(r, g, b, a);
				SkinMaleAlien.color = new Color(r, g, b, a);
				
				// One-hot skin flags, so selecting any skin makes it the only one marked.
				Controller.Skin1 = true;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
			else if (Controller.Skin1 == true) 
			{
				
				// Deselect restores the defaults: white for SkinMale and (0.39, 1, 0.39, 1) for
				// SkinMaleAlien, whatever colour was applied before.
				SkinMale.color = new Color(1, 1, 1, 1);
				SkinMaleAlien.color = new Color(0.39f, 1f, 0.39f, 1);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Skin2") 
		{
			
			if (Controller.Skin2 == false) 
			{
				
				// Uses this component's own r, g, b and a, which is how each skin button produces
				// its own shade.
				SkinMale.color = new Color(r, g, b, a);
				SkinMaleAlien.color = new Color(r, g, b, a);
				
				Controller.Skin1 = false;
				Controller.Skin2 = true;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
			else if (Controller.Skin2 == true) 
			{
				
				// Resets both sprites to their defaults.
				SkinMale.color = new Color(1, 1, 1, 1);
				SkinMaleAlien.color = new Color(0.39f, 1f, 0.39f, 1);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Skin3") 
		{
			
			if (Controller.Skin3 == false) 
			{
				
				// Same pattern for Skin3.
				SkinMale.color = new Color(r, g, b, a);
				SkinMaleAlien.color = new Color(r, g, b, a);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = true;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
			else if (Controller.Skin3 == true) 
			{
				
				SkinMale.color = new Color(1, 1, 1, 1);
				SkinMaleAlien.color = new Color(0.39f, 1f, 0.39f, 1);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Skin4") 
		{
			
			if (Controller.Skin4 == false) 
			{
				
				// Same pattern for Skin4.
				SkinMale.color = new Color(r, g, b, a);
				SkinMaleAlien.color = new Color(r, g, b, a);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = true;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
			else if (Controller.Skin4 == true) 
			{
				
				SkinMale.color = new Color(1, 1, 1, 1);
				SkinMaleAlien.color = new Color(0.39f, 1f, 0.39f, 1);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Skin5") 
		{
			
			if (Controller.Skin5 == false) 
			{
				
				// Same pattern for Skin5.
				SkinMale.color = new Color(r, g, b, a);
				SkinMaleAlien.color = new Color(r, g, b, a);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = true;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
			else if (Controller.Skin5 == true) 
			{
				
				SkinMale.color = new Color(1, 1, 1, 1);
				SkinMaleAlien.color = new Color(0.39f, 1f, 0.39f, 1);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Skin6") 
		{
			
			if (Controller.Skin6 == false) 
			{
				
				// Same pattern for Skin6.
				SkinMale.color = new Color(r, g, b, a);
				SkinMaleAlien.color = new Color(r, g, b, a);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = true;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
			else if (Controller.Skin6 == true) 
			{
				
				SkinMale.color = new Color(1, 1, 1, 1);
				SkinMaleAlien.color = new Color(0.39f, 1f, 0.39f, 1);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Skin7") 
		{
			
			if (Controller.Skin7 == false) 
			{
				
				// Same pattern for Skin7.
				SkinMale.color = new Color(r, g, b, a);
				SkinMaleAlien.color = new Color(r, g, b, a);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = true;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
			else if (Controller.Skin7 == true) 
			{
				
				SkinMale.color = new Color(1, 1, 1, 1);
				SkinMaleAlien.color = new Color(0.39f, 1f, 0.39f, 1);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Skin8") 
		{
			
			if (Controller.Skin8 == false) 
			{
				
				// Same pattern for Skin8.
				SkinMale.color = new Color(r, g, b, a);
				SkinMaleAlien.color = new Color(r, g, b, a);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = true;
				Controller.Skin9 = false;
				
			}
			
			else if (Controller.Skin8 == true) 
			{
				
				SkinMale.color = new Color(1, 1, 1, 1);
				SkinMaleAlien.color = new Color(0.39f, 1f, 0.39f, 1);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
		}
		
		
		else if (gameObject.name == "Scroll-Skin9") 
		{
			
			if (Controller.Skin9 == false) 
			{
				
				// Skin9 is the last skin option. Selecting it clears the other eight flags.
				SkinMale.color = new Color(r, g, b, a);
				SkinMaleAlien.color = new Color(r, g, b, a);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = true;
				
			}
			
			else if (Controller.Skin9 == true) 
			{
				
				SkinMale.color = new Color(1, 1, 1, 1);
				SkinMaleAlien.color = new Color(0.39f, 1f, 0.39f, 1);
				
				Controller.Skin1 = false;
				Controller.Skin2 = false;
				Controller.Skin3 = false;
				Controller.Skin4 = false;
				Controller.Skin5 = false;
				Controller.Skin6 = false;
				Controller.Skin7 = false;
				Controller.Skin8 = false;
				Controller.Skin9 = false;
				
			}
			
		}
		
		
		
	}
	
	
	/// <summary>
	/// Payment callback for a cancelled purchase. It only hides the loading banner and leaves
	/// "UnlockEq" unchanged, so gated items stay locked.
	/// </summary>
	void PaymentEvent_Canceled (string _ProductID, string _Description)
	{
		loading_on = false;
	}
	
	
	/// <summary>
	/// Payment callback for a completed purchase. The banner is cleared for any product, but the
	/// unlock is only stored for the "UnlockEq" id.
	/// </summary>
	void PaymentEvent_Complete (string _ProductID, byte[] _Receipt)
	{
		
		loading_on = false;
		
		if (_ProductID == "UnlockEq") 
		{
			
			// Stores 1, which every gated branch checks. From the next click onward, gated items
			// are shown instead of starting a purchase.
			PlayerPrefs.SetInt("UnlockEq", 1);
			// Also resets a static flag on LockScriptFemale. The restore callback below does not
			// do this.
			LockScriptFemale.renewAll = false;
			
		}
		
	}
	
	
	/// <summary>
	/// Payment callback for a failed purchase. It only clears the banner.
	/// </summary>
	void PaymentEvent_Failed (string _ProductID, string _Description)
	{
		loading_on = false;
	}
	
	/// <summary>
	/// Payment callback for a restored purchase. It stores the same unlock as a completed one for
	/// the "UnlockEq" id.
	/// </summary>
	void PaymentEvent_Restored (string _ProductID, byte[] _Receipt)
	{
		
		if (_ProductID == "UnlockEq")
		{
			
			PlayerPrefs.SetInt( "UnlockEq", 1 );
			
		}
		
		// The banner is cleared after the unlock is stored, whatever product id arrived.
		loading_on = false;
	}
	
	/// <summary>
	/// Entry point for every gated click except Shoes5. It asks the IAP object to start the
	/// purchase and returns at once, with the result arriving later through the payment callbacks.
	/// </summary>
	void UnlockEquipment()
	{
		
		// SendMessage calls a method named buyEquipment on the components of the IAP object. With
		// the default options, Unity logs an error if no component there has that method.
		iapController.SendMessage ("buyEquipment");
		
	}
	
}
