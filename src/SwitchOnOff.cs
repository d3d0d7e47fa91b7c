/*
 * Runs a dress-up screen in which each instance sits on one clickable "Scroll-..." item, and its
 * click handler picks a branch purely from the GameObject's name. A click either shows one piece
 * of a slot and hides its siblings, or, on a second click of the same item, empties the slot. The
 * chosen piece per slot is mirrored in static boolean flags on Controller, and the handler reads
 * those flags to choose between select and deselect, so the scene objects and the flags have to
 * stay in step. Certain items are gated on the "UnlockEq" PlayerPrefs value; while it is not 1,
 * clicking them requests a purchase. The payment callbacks store the unlock and clear the shared
 * loading_on flag that OnGUI uses to draw a loading overlay, while Skin items tint two sprites
 * instead of toggling objects.
 */
using UnityEngine;

/// <summary>
/// A click only dereferences the fields of the category its own name selects, so a Belt item needs
/// Belt1 to Belt5 assigned and the other slots can stay empty, while a Skin item needs both
/// UISprite fields. An unassigned field in the selected category throws a NullReferenceException
/// partway through a branch, leaving some siblings already toggled and the Controller flags not yet
/// written.
/// </summary>
public class SwitchOnOff : MonoBehaviour {

	public bool ison;
	
	/// <summary>
	/// Index n of each group pairs with the static Controller flag of the same name
	/// (Controller.BeltN here) and with the item named "Scroll-BeltN". Belt4 and Belt5 are the
	/// gated ones in this group of five.
	/// </summary>
	public GameObject Belt1;
	public GameObject Belt2;
	public GameObject Belt3;
	public GameObject Belt4;
	public GameObject Belt5;
		
	/// <summary>
	/// Five headgear pieces, toggled only by "Scroll-HeadGear1" to "Scroll-HeadGear5"; HeadGear4
	/// and HeadGear5 need the unlock.
	/// </summary>
	public GameObject HeadGear1;
	public GameObject HeadGear2;
	public GameObject HeadGear3;
	public GameObject HeadGear4;
	public GameObject HeadGear5;
		
	/// <summary>
	/// Five boots, of which Boots3, Boots4 and Boots5 are shown only once "UnlockEq" is 1.
	/// </summary>
	public GameObject Boots1;	
	public GameObject Boots2;
	public GameObject Boots3;
	public GameObject Boots4;
	public GameObject Boots5;

	/// <summary>
	/// Six hair objects, the largest groups along with shirts, so each select branch for hair hides
	/// five siblings; Hairs4 to Hairs6 are gated.
	/// </summary>
	public GameObject Hairs1;	
	public GameObject Hairs2;
	public GameObject Hairs3;
	public GameObject Hairs4;
	public GameObject Hairs5;
	public GameObject Hairs6;
		
	/// <summary>
	/// Four capes; Cape3 and Cape4 are gated behind the purchase.
	/// </summary>
	public GameObject Cape1;	
	public GameObject Cape2;	
	public GameObject Cape3;
	public GameObject Cape4;

	/// <summary>
	/// Five pants; the gated ones are Pants2, Pants4 and Pants5, which breaks the later-items-only
	/// pattern of the other groups.
	/// </summary>
	public GameObject Pants1;
	public GameObject Pants2;
	public GameObject Pants3;
	public GameObject Pants4;
	public GameObject Pants5;
		
	/// <summary>
	/// Six shirts; Shirt4 to Shirt6 are gated.
	/// </summary>
	public GameObject Shirt1;
	public GameObject Shirt2;
	public GameObject Shirt3;
	public GameObject Shirt4;
	public GameObject Shirt5;
	public GameObject Shirt6;
		
	/// <summary>
	/// Four gloves; Gloves3 and Gloves4 are gated.
	/// </summary>
	public GameObject Gloves1;
	public GameObject Gloves2;
	public GameObject Gloves3;
	public GameObject Gloves4;
		
	public GameObject Shoes1;
	public GameObject Shoes2;
	public GameObject Shoes3;
	public GameObject Shoes4;
	public GameObject Shoes5;
		
	/// <summary>
	/// Four chest pieces; Chest3 and Chest4 are gated.
	/// </summary>
	public GameObject Chest1;
	public GameObject Chest2;
	public GameObject Chest3;
	public GameObject Chest4;

	/// <summary>
	/// Five faces, none gated. Their flags on Controller are named Faces1 to Faces5, with an extra
	/// "s", so a search for Controller.Face will not find them.
	/// </summary>
	public GameObject Face1;
	public GameObject Face2;
	public GameObject Face3;
	public GameObject Face4;
	public GameObject Face5;

	/// <summary>
	/// Static, so one value is shared by every instance and can be written from any class. While it
	/// is true, each enabled instance's OnGUI draws the overlay, and every one of the four payment
	/// callbacks sets it back to false.
	/// </summary>
	public static bool loading_on;
	/// <summary>
	/// Texture shown inside the loading box, drawn with the style in a1.
	/// </summary>
	public Texture2D Loading_Screen;
	public GUIStyle a1;

	public GameObject unlockButton;
	public GameObject unlockScreen;

	// Use this for initialization
	void Start()
	{
		// Converts the inspector's 0 to 255 channel values into the 0 to 1 range Unity's Color
		// expects, once per instance when it starts. For example, r = 255 becomes 1 and r = 51
		// becomes 0.2. Values typed in after Start are used as they are, so they must already be
		// in the 0 to 1 range.
		r = r/255;
		g = g/255;
		b = b/255;
		a = a/255;

	}

	/// <summary>
	/// Unity may call OnGUI several times per frame for layout and input events. Because loading_on
	/// is shared, every enabled instance draws its own copy of the overlay when the flag is set.
	/// </summary>
	void OnGUI()
	{
		// Nothing is drawn unless a purchase flow has raised the shared flag; the four payment
		// callbacks lower it again.
		if(loading_on)
		{
			// Scales GUI coordinates so that 0 to 267 across and 0 to 400 down span the whole
			// screen. On a 534 by 800 screen the scale is (2, 2), so the box at y = 130 appears at
			// y = 260 and its 67.5 height becomes 135 pixels.
			GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (1.0f * Screen.width / 267.0f, 1.0f * Screen.height / 400.0f, 1.0f));

			// A lower GUI.depth draws on top, so this overlay covers OnGUI output from scripts
			// whose depth is higher than -10.
			GUI.depth = -10;
			Debug.Log ("h");
			// The Rect is given in the scaled coordinates set just above, not in pixels, so it
			// keeps the same relative place on every screen size.
			GUI.Box(new Rect(0,130f,300f,67.5f), Loading_Screen, a1);
		}
	}

	// Update is called once per frame
	void Update()
	{

	}


	/// <summary>
	/// The two sprites recoloured by the Skin items; both always receive the same colour on select
	/// but different fixed colours on deselect.
	/// </summary>
	public  UISprite SkinFemale;
	public  UISprite SkinAlienFemale;
	
	/// <summary>
	/// Read in the inspector as 0 to 255 and normalised in Start. All nine Skin branches paint with
	/// these same four fields, so the colour an item applies depends only on the values set on that
	/// item's own instance.
	/// </summary>
	public  float r;
	public  float g;
	public  float b;
	public  float a;

	/// <summary>
	/// On cancel only the overlay is dropped. The pref is left untouched, so a later click on a
	/// gated item requests the purchase again.
	/// </summary>
	void PaymentEvent_Canceled(string _ProductID, string _Description){
		loading_on = false;
	}	

	/// <summary>
	/// The success callback for a purchase. Any product id lowers the overlay, but only "UnlockEq"
	/// changes stored state.
	/// </summary>
	void PaymentEvent_Complete(string _ProductID, byte[] _Receipt){  
		loading_on = false;
		// This id must match the string passed to purchase in UnlockEquipment; a mismatch would
		// leave the pref at 0 after a successful payment.
		if(_ProductID == "UnlockEq"){
			// Stores 1, the only value that lets the gated branches in OnClick show or hide their
			// object. Nothing here activates the item that triggered the purchase, so the player
			// sees the change on a later click.
			PlayerPrefs.SetInt("UnlockEq",1);
			// Clears a static flag on LockScriptFemale after the unlock; the Restored path below
			// does not touch it.
			LockScriptFemale.renewAll = false;
		}
	}
	/// <summary>
	/// On failure the pref is unchanged, so gated items keep requesting the purchase on each click.
	/// </summary>
	void PaymentEvent_Failed(string _ProductID, string _Description){
		loading_on = false;
	}
	
	/// <summary>
	/// A restore writes the same unlock value as a completed purchase. It clears the overlay after
	/// the pref write instead of before it, and it leaves LockScriptFemale.renewAll as it was.
	/// </summary>
	void PaymentEvent_Restored(string _ProductID, byte[] _Receipt){
		if(_ProductID == "UnlockEq"){
			PlayerPrefs.SetInt("UnlockEq",1);
		}
		loading_on = false;
	}

	/// <summary>
	/// Each category below begins a new if with its own else-if chain. Since a name can match at
	/// most one test, a single branch runs per click, and a name outside the listed set does
	/// nothing. Within a branch, the Controller flag for the clicked item decides the action: false
	/// selects the item (show it, hide its siblings, set only its flag), and true deselects (hide
	/// the group, clear every flag in it).
	/// </summary>
	void OnClick()
	{
		// Worked case: with Controller.Belt3 true, a click on Scroll-Belt1 takes this branch, so
		// Belt1 is shown, Belt2 to Belt5 are hidden, Belt1 becomes true and Belt3 false. A second
		// click on Scroll-Belt1 then finds its flag true and empties the belt slot.
		if(gameObject.name=="Scroll-Belt1")
		{
			if(Controller.Belt1==false)
			{	
			    // SetActiveRecursively switches the object and all its children. Every sibling is
			    // hidden explicitly rather than only the previously chosen one, so the group ends
			    // with exactly one visible belt even if the scene and the flags had drifted apart.
			    Belt1.SetActiveRecursively(true);
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				Belt5.SetActiveRecursively(false);

				// Written after the objects so that the flags describe what was just shown;
				// exactly one belt flag is true after a select.
				Controller.Belt1 = true;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				Controller.Belt5 = false;
			}

			else if(Controller.Belt1==true)
			{
				// Deselect hides all five rather than just Belt1, so the slot ends empty whatever
				// had been visible.
				Belt1.SetActiveRecursively(false);
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				Belt5.SetActiveRecursively(false);
					
				// All five flags are cleared, so the next click on any belt item takes its select
				// branch.
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				Controller.Belt5 = false;
			}

		}

		else if(gameObject.name=="Scroll-Belt2")
		{
			// Same select/deselect pattern with Belt2 as the chosen piece; no lock check because
			// only Belt4 and Belt5 are gated.
			if(Controller.Belt2==false)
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
				
			else if(Controller.Belt2==true)
			{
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

		else if(gameObject.name=="Scroll-Belt3")
		{
			// Belt3 is the last belt that is free to select.
			if(Controller.Belt3==false)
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
				
			else if(Controller.Belt3==true)
			{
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

		else if(gameObject.name=="Scroll-Belt4")
		{
			// First gated branch. The three ungated siblings are hidden before the lock check, and
			// Belt5 after it, so the other belts are cleared whether or not Belt4 can be shown.
			if(Controller.Belt4==false)
			{
				Belt1.SetActiveRecursively(false);
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				// PlayerPrefs.GetInt returns 0 for a missing key, so only an explicitly stored 1
				// reaches SetActiveRecursively(true).
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Belt4.SetActiveRecursively(true);
				}else{
					// On a first run the key does not exist yet; this writes 0 so the key is
					// present, and the GetInt below then reads that 0.
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					// Only a stored 0 starts the purchase. A stored value other than 0 or 1
					// neither shows the belt nor requests a purchase.
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						// Requests the purchase and returns at once; the payment result arrives
						// later through the PaymentEvent callbacks, after this click has finished.
						UnlockEquipment();
					}
				}				
				// Runs after the lock check on every path, so Belt5 is hidden even when a purchase
				// was requested.
				Belt5.SetActiveRecursively(false);
				
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				// This assignment runs whichever way the lock check above went.
				Controller.Belt4 = true;
				Controller.Belt5 = false;
			}
				
			else if(Controller.Belt4==true)
			{
				Belt1.SetActiveRecursively(false);
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				// On deselect the lock is checked again: when unlocked, Belt4 is hidden; otherwise
				// a purchase is requested instead. The flags below are cleared on both paths.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Belt4.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}					
				// Belt5 is hidden on deselect regardless of the lock state, like the ungated
				// siblings.
				Belt5.SetActiveRecursively(false);
				
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				Controller.Belt5 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-Belt5")
		{
			// Belt5 is last in its group, so all four siblings are hidden before the lock check
			// and nothing follows it.
			if(Controller.Belt5==false)
			{
				Belt1.SetActiveRecursively(false);
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				// The same 0/1 rule as Belt4: only 1 shows the object, and 0 or a missing key
				// leads to UnlockEquipment.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Belt5.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				// Only Belt5 is set true, matching the select rule of the ungated branches.
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				Controller.Belt5 = true;
			}
						
			else if(Controller.Belt5==true)
			{
				Belt1.SetActiveRecursively(false);
				Belt2.SetActiveRecursively(false);
				Belt3.SetActiveRecursively(false);
				Belt4.SetActiveRecursively(false);
				// Deselecting Belt5 while locked requests the purchase rather than hiding it.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Belt5.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Belt1 = false;
				Controller.Belt2 = false;
				Controller.Belt3 = false;
				Controller.Belt4 = false;
				Controller.Belt5 = false;
			}
				
		}

		// A fresh if starts the cape chain, independent of the belt chain above. Because names
		// differ between categories, at most one of these top-level chains matches a given click.
		if(gameObject.name=="Scroll-Cape1")
		{
			// Cape1 is free: select shows it and hides Cape2 to Cape4, and deselect hides all
			// four.
			if(Controller.Cape1==false)
			{
				Cape1.SetActiveRecursively(true);
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);

				Controller.Cape1 = true;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
			}
							
			else if(Controller.Cape1==true)
			{
				Cape1.SetActiveRecursively(false);
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-Cape2")
		{
			if(Controller.Cape2==false)
			{
				Cape1.SetActiveRecursively(false);
				Cape2.SetActiveRecursively(true);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = true;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
			}
							
			else if(Controller.Cape2==true)
			{
				Cape1.SetActiveRecursively(false);
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				Cape4.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
			}
		}

		else if(gameObject.name=="Scroll-Cape3")
		{
			if(Controller.Cape3==false)
			{
				Cape1.SetActiveRecursively(false);
				Cape2.SetActiveRecursively(false);
				// Cape3 is the first gated cape; Cape1 and Cape2 are hidden before this check and
				// Cape4 after it.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Cape3.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Cape4.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = true;
				Controller.Cape4 = false;
			}
							
			else if(Controller.Cape3==true)
			{
				Cape1.SetActiveRecursively(false);
				Cape2.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Cape3.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Cape4.SetActiveRecursively(false);
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-Cape4")
		{
			if(Controller.Cape4==false)
			{
				Cape1.SetActiveRecursively(false);
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				// Cape4 ends the group, so its gated select has no trailing hide after the lock
				// check.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Cape4.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = true;
			}
				
			else if(Controller.Cape4==true)
			{
				Cape1.SetActiveRecursively(false);
				Cape2.SetActiveRecursively(false);
				Cape3.SetActiveRecursively(false);
				// Locked deselect of Cape4 requests the purchase, and all four cape flags are
				// still cleared below.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Cape4.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}					
				Controller.Cape1 = false;
				Controller.Cape2 = false;
				Controller.Cape3 = false;
				Controller.Cape4 = false;
			}
				
		}


		// Headgear chain with five items; 1 to 3 toggle freely and 4 and 5 go through the unlock
		// check.
		if(gameObject.name=="Scroll-HeadGear1")
		{
			if(Controller.HeadGear1==false)
			{
				HeadGear1.SetActiveRecursively(true);
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				HeadGear5.SetActiveRecursively(false);
				
				Controller.HeadGear1 = true;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				Controller.HeadGear5 = false;
			}
							
			else if(Controller.HeadGear1==true)
			{	
				HeadGear1.SetActiveRecursively(false);
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				HeadGear5.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				Controller.HeadGear5 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-HeadGear2")
		{
			if(Controller.HeadGear2==false)
			{
				HeadGear1.SetActiveRecursively(false);
				HeadGear2.SetActiveRecursively(true);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				HeadGear5.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = true;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				Controller.HeadGear5 = false;
			}
				
			else if(Controller.HeadGear2==true)
			{	
				HeadGear1.SetActiveRecursively(false);
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				HeadGear5.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				Controller.HeadGear5 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-HeadGear3")
		{
			if(Controller.HeadGear3==false)
			{
				HeadGear1.SetActiveRecursively(false);
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(true);
				HeadGear4.SetActiveRecursively(false);
				HeadGear5.SetActiveRecursively(false);
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = true;
				Controller.HeadGear4 = false;
				Controller.HeadGear5 = false;
			}
				
			else if(Controller.HeadGear3==true)
			{
				HeadGear1.SetActiveRecursively(false);
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				HeadGear5.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				Controller.HeadGear5 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-HeadGear4")
		{
			if(Controller.HeadGear4==false)
			{
				HeadGear1.SetActiveRecursively(false);
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				// Only a stored 1 shows HeadGear4; a missing key is first written as 0, and 0 then
				// starts the purchase.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					HeadGear4.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				HeadGear5.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = true;
				Controller.HeadGear5 = false;
			}
				
			else if(Controller.HeadGear4==true)
			{
				HeadGear1.SetActiveRecursively(false);
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					HeadGear4.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				HeadGear5.SetActiveRecursively(false);
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				Controller.HeadGear5 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-HeadGear5")
		{
			if(Controller.HeadGear5==false)
			{
				HeadGear1.SetActiveRecursively(false);
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				// Last headgear item: HeadGear1 to HeadGear4 are already hidden before the check,
				// so a locked click leaves no headgear visible.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					HeadGear5.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				Controller.HeadGear5 = true;
			}
						
			else if(Controller.HeadGear5==true)
			{
				HeadGear1.SetActiveRecursively(false);
				HeadGear2.SetActiveRecursively(false);
				HeadGear3.SetActiveRecursively(false);
				HeadGear4.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					HeadGear5.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
				Controller.HeadGear3 = false;
				Controller.HeadGear4 = false;
				Controller.HeadGear5 = false;
			}
				
		}


		// Hair chain with six items: Hairs1 to Hairs3 are free and Hairs4 to Hairs6 are gated.
		if(gameObject.name=="Scroll-Hairs1")
		{
			// Select for Hairs1 hides the other five and leaves exactly one of the six hair flags
			// true.
			if(Controller.Hairs1==false)
			{
				Hairs1.SetActiveRecursively(true);
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				Hairs6.SetActiveRecursively(false);
				
				Controller.Hairs1 = true;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
			}
				
			else if(Controller.Hairs1==true)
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

		else if(gameObject.name=="Scroll-Hairs2")
		{
			if(Controller.Hairs2==false)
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
				
			else if(Controller.Hairs2==true)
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

		else if(gameObject.name=="Scroll-Hairs3")
		{
			if(Controller.Hairs3==false)
			{
				Hairs1.SetActiveRecursively(false);
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(true);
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
				
			else if(Controller.Hairs3==true)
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

		else if(gameObject.name=="Scroll-Hairs4")
		{
			if(Controller.Hairs4==false)
			{
				Hairs1.SetActiveRecursively(false);
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				// Hairs4 lock check; Hairs5 and Hairs6 are hidden after it on both paths.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Hairs4.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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
				
			else if(Controller.Hairs4==true)
			{
				Hairs1.SetActiveRecursively(false);
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Hairs4.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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

		else if(gameObject.name=="Scroll-Hairs5")
		{
			if(Controller.Hairs5==false)
			{
				Hairs1.SetActiveRecursively(false);
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				// Hairs5 lock check; only Hairs6 remains to hide afterwards.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Hairs5.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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
						
			else if(Controller.Hairs5==true)
			{
				Hairs1.SetActiveRecursively(false);
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Hairs5.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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

		else if(gameObject.name=="Scroll-Hairs6")
		{
			if(Controller.Hairs6==false)
			{
				Hairs1.SetActiveRecursively(false);
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				// Hairs6 is last, so all five siblings are hidden before this check and nothing
				// after it.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Hairs6.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = true;
			}
				
			else if(Controller.Hairs6==true)
			{
				Hairs1.SetActiveRecursively(false);
				Hairs2.SetActiveRecursively(false);
				Hairs3.SetActiveRecursively(false);
				Hairs4.SetActiveRecursively(false);
				Hairs5.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Hairs6.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
				Controller.Hairs4 = false;
				Controller.Hairs5 = false;
				Controller.Hairs6 = false;
			}
				
		}


		// Pants chain. Here Pants2 is gated while Pants3 is free, so the gated set is items 2, 4
		// and 5.
		if(gameObject.name=="Scroll-Pants1")
		{
			if(Controller.Pants1==false)
			{
				Pants1.SetActiveRecursively(true);
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				Pants5.SetActiveRecursively(false);
				
				Controller.Pants1 = true;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
			}
							
			else if(Controller.Pants1==true)
			{	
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

		else if(gameObject.name=="Scroll-Pants2")
		{
			if(Controller.Pants2==false)
			{
				Pants1.SetActiveRecursively(false);
				// Pants2 can be shown only with a stored 1; otherwise the purchase is requested,
				// and Pants3 to Pants5 are still hidden after the check.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Pants2.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				Pants5.SetActiveRecursively(false);
								
				Controller.Pants1 = false;
				Controller.Pants2 = true;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
			}
				
			else if(Controller.Pants2==true)
			{
				Pants1.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Pants2.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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

		else if(gameObject.name=="Scroll-Pants3")
		{
			if(Controller.Pants3==false)
			{
				Pants1.SetActiveRecursively(false);
				Pants2.SetActiveRecursively(false);
				// Pants3 is shown without consulting the pref.
				Pants3.SetActiveRecursively(true);
				Pants4.SetActiveRecursively(false);
				Pants5.SetActiveRecursively(false);
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = true;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
			}
				
			else if(Controller.Pants3==true)
			{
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

		else if(gameObject.name=="Scroll-Pants4")
		{
			if(Controller.Pants4==false)
			{
				Pants1.SetActiveRecursively(false);
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				// Pants4 lock check; Pants5 is hidden afterwards on both paths.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Pants4.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Pants5.SetActiveRecursively(false);
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = true;
				Controller.Pants5 = false;
			}
						
			else if(Controller.Pants4==true)
			{
				Pants1.SetActiveRecursively(false);
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Pants4.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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

		else if(gameObject.name=="Scroll-Pants5")
		{
			if(Controller.Pants5==false)
			{
				Pants1.SetActiveRecursively(false);
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				// Pants5 lock check, with all four siblings hidden beforehand.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Pants5.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = true;
			}
						
			else if(Controller.Pants5==true)
			{
				Pants1.SetActiveRecursively(false);
				Pants2.SetActiveRecursively(false);
				Pants3.SetActiveRecursively(false);
				Pants4.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Pants5.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
				Controller.Pants4 = false;
				Controller.Pants5 = false;
			}
				
		}

		// Shirt chain with six items: Shirt1 to Shirt3 are free and Shirt4 to Shirt6 are gated.
		if(gameObject.name=="Scroll-Shirt1")
		{
			if(Controller.Shirt1==false)
			{
				Shirt1.SetActiveRecursively(true);
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				Shirt6.SetActiveRecursively(false);
				
				Controller.Shirt1 = true;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = false;
			}
				
			else if(Controller.Shirt1==true)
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

		else if(gameObject.name=="Scroll-Shirt2")
		{
			if(Controller.Shirt2==false)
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
							
			else if(Controller.Shirt2==true)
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

		else if(gameObject.name=="Scroll-Shirt3")
		{
			if(Controller.Shirt3==false)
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
				
			else if(Controller.Shirt3==true)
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

		else if(gameObject.name=="Scroll-Shirt4")
		{
			if(Controller.Shirt4==false)
			{
				Shirt1.SetActiveRecursively(false);
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				// Shirt4 lock check; Shirt5 and Shirt6 follow on both paths.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Shirt4.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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
				
			else if(Controller.Shirt4==true)
			{
				Shirt1.SetActiveRecursively(false);
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Shirt4.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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

		else if(gameObject.name=="Scroll-Shirt5")
		{
			if(Controller.Shirt5==false)
			{
				Shirt1.SetActiveRecursively(false);
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				// Shirt5 lock check; only Shirt6 is hidden afterwards.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Shirt5.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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
						
			else if(Controller.Shirt5==true)
			{
				Shirt1.SetActiveRecursively(false);
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Shirt5.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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
		
		else if(gameObject.name=="Scroll-Shirt6")
		{
			if(Controller.Shirt6==false)
			{
				Shirt1.SetActiveRecursively(false);
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				// Shirt6 lock check, reached after all five siblings have been hidden.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Shirt6.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
				Controller.Shirt3 = false;
				Controller.Shirt4 = false;
				Controller.Shirt5 = false;
				Controller.Shirt6 = true;
			}
						
			else if(Controller.Shirt6==true)
			{
				Shirt1.SetActiveRecursively(false);
				Shirt2.SetActiveRecursively(false);
				Shirt3.SetActiveRecursively(false);
				Shirt4.SetActiveRecursively(false);
				Shirt5.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Shirt6.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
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

		// Boots chain: Boots1 and Boots2 are free, and Boots3 to Boots5 are gated.
		if(gameObject.name=="Scroll-Boots1")
		{
			if(Controller.Boots1==false)
			{
				Boots1.SetActiveRecursively(true);
				Boots2.SetActiveRecursively(false);
				Boots3.SetActiveRecursively(false);
				Boots4.SetActiveRecursively(false);
				Boots5.SetActiveRecursively(false);
				
				Controller.Boots1 = true;
				Controller.Boots2 = false;
				Controller.Boots3 = false;
				Controller.Boots4 = false;
				Controller.Boots5 = false;
			}
							
			else if(Controller.Boots1==true)
			{	
				Boots1.SetActiveRecursively(false);
				Boots2.SetActiveRecursively(false);
				Boots3.SetActiveRecursively(false);
				Boots4.SetActiveRecursively(false);
				Boots5.SetActiveRecursively(false);
				
				Controller.Boots1 = false;
				Controller.Boots2 = false;
				Controller.Boots3 = false;
				Controller.Boots4 = false;
				Controller.Boots5 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-Boots2")
		{
			if(Controller.Boots2==false)
			{
				Boots1.SetActiveRecursively(false);
				Boots2.SetActiveRecursively(true);
				Boots3.SetActiveRecursively(false);
				Boots4.SetActiveRecursively(false);
				Boots5.SetActiveRecursively(false);
				
				Controller.Boots1 = false;
				Controller.Boots2 = true;
				Controller.Boots3 = false;
				Controller.Boots4 = false;
				Controller.Boots5 = false;
			}
				
			else if(Controller.Boots2==true)
			{
				Boots1.SetActiveRecursively(false);
				Boots2.SetActiveRecursively(false);
				Boots3.SetActiveRecursively(false);
				Boots4.SetActiveRecursively(false);
				Boots5.SetActiveRecursively(false);
				
				Controller.Boots1 = false;
				Controller.Boots2 = false;
				Controller.Boots3 = false;
				Controller.Boots4 = false;
				Controller.Boots5 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-Boots3")
		{
			if(Controller.Boots3==false)
			{
				Boots1.SetActiveRecursively(false);
				Boots2.SetActiveRecursively(false);
				// Boots3 lock check; Boots4 and Boots5 are hidden after it on both paths.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Boots3.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Boots4.SetActiveRecursively(false);
				Boots5.SetActiveRecursively(false);
				
				Controller.Boots1 = false;
				Controller.Boots2 = false;
				Controller.Boots3 = true;
				Controller.Boots4 = false;
				Controller.Boots5 = false;
			}
				
			else if(Controller.Boots3==true)
			{
				Boots1.SetActiveRecursively(false);
				Boots2.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Boots3.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Boots4.SetActiveRecursively(false);
				Boots5.SetActiveRecursively(false);
				
				Controller.Boots1 = false;
				Controller.Boots2 = false;
				Controller.Boots3 = false;
				Controller.Boots4 = false;
				Controller.Boots5 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-Boots4")
		{
			if(Controller.Boots4==false)
			{
				Boots1.SetActiveRecursively(false);
				Boots2.SetActiveRecursively(false);
				Boots3.SetActiveRecursively(false);
				// Boots4 lock check; Boots5 is hidden afterwards.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Boots4.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Boots5.SetActiveRecursively(false);
				
				Controller.Boots1 = false;
				Controller.Boots2 = false;
				Controller.Boots3 = false;
				Controller.Boots4 = true;
				Controller.Boots5 = false;
			}
				
			else if(Controller.Boots4==true)
			{
				Boots1.SetActiveRecursively(false);
				Boots2.SetActiveRecursively(false);
				Boots3.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Boots4.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Boots5.SetActiveRecursively(false);
				
				Controller.Boots1 = false;
				Controller.Boots2 = false;
				Controller.Boots3 = false;
				Controller.Boots4 = false;
				Controller.Boots5 = false;
			}
				
		}


		else if(gameObject.name=="Scroll-Boots5")
		{
			if(Controller.Boots5==false)
			{
				Boots1.SetActiveRecursively(false);
				Boots2.SetActiveRecursively(false);
				Boots3.SetActiveRecursively(false);
				Boots4.SetActiveRecursively(false);
				// Boots5 lock check, with all four siblings already hidden.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Boots5.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Boots1 = false;
				Controller.Boots2 = false;
				Controller.Boots3 = false;
				Controller.Boots4 = false;
				Controller.Boots5 = true;
			}
						
			else if(Controller.Boots5==true)
			{
				Boots1.SetActiveRecursively(false);
				Boots2.SetActiveRecursively(false);
				Boots3.SetActiveRecursively(false);
				Boots4.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Boots5.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Boots1 = false;
				Controller.Boots2 = false;
				Controller.Boots3 = false;
				Controller.Boots4 = false;
				Controller.Boots5 = false;
			}
				
		}	

		// Gloves chain with four items; Gloves3 and Gloves4 are gated.
		if(gameObject.name=="Scroll-Gloves1")
		{
			if(Controller.Gloves1==false)
			{
				Gloves1.SetActiveRecursively(true);
				Gloves2.SetActiveRecursively(false);
				Gloves3.SetActiveRecursively(false);
				Gloves4.SetActiveRecursively(false);
				
				Controller.Gloves1 = true;
				Controller.Gloves2 = false;
				Controller.Gloves3 = false;
				Controller.Gloves4 = false;
			}
				
			else if(Controller.Gloves1==true)
			{	
				Gloves1.SetActiveRecursively(false);
				Gloves2.SetActiveRecursively(false);
				Gloves3.SetActiveRecursively(false);
				Gloves4.SetActiveRecursively(false);
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
				Controller.Gloves3 = false;
				Controller.Gloves4 = false;
			}
			
		}
			
		else if(gameObject.name=="Scroll-Gloves2")
		{
			if(Controller.Gloves2==false)
			{
				Gloves1.SetActiveRecursively(false);
				Gloves2.SetActiveRecursively(true);
				Gloves3.SetActiveRecursively(false);
				Gloves4.SetActiveRecursively(false);
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = true;
				Controller.Gloves3 = false;
				Controller.Gloves4 = false;
			}
				
			else if(Controller.Gloves2==true)
			{
				Gloves1.SetActiveRecursively(false);
				Gloves2.SetActiveRecursively(false);
				Gloves3.SetActiveRecursively(false);
				Gloves4.SetActiveRecursively(false);
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
				Controller.Gloves3 = false;
				Controller.Gloves4 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-Gloves3")
		{
			if(Controller.Gloves3==false)
			{
				Gloves1.SetActiveRecursively(false);
				Gloves2.SetActiveRecursively(false);
				// Gloves3 lock check; Gloves4 is hidden afterwards on both paths.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Gloves3.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Gloves4.SetActiveRecursively(false);
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
				Controller.Gloves3 = true;
				Controller.Gloves4 = false;
			}
				
			else if(Controller.Gloves3==true)
			{
				Gloves1.SetActiveRecursively(false);
				Gloves2.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Gloves3.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Gloves4.SetActiveRecursively(false);
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
				Controller.Gloves3 = false;
				Controller.Gloves4 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-Gloves4")
		{
			if(Controller.Gloves4==false)
			{
				Gloves1.SetActiveRecursively(false);
				Gloves2.SetActiveRecursively(false);
				Gloves3.SetActiveRecursively(false);
				// Gloves4 lock check, reached after the other three gloves have been hidden.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Gloves4.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
				Controller.Gloves3 = false;
				Controller.Gloves4 = true;
			}
				
			else if(Controller.Gloves4==true)
			{
				Gloves1.SetActiveRecursively(false);
				Gloves2.SetActiveRecursively(false);
				Gloves3.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Gloves4.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}					
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
				Controller.Gloves3 = false;
				Controller.Gloves4 = false;
			}
				
		}

		// Chest chain with four items; Chest3 and Chest4 are gated.
		if(gameObject.name=="Scroll-Chest1")
		{
			if(Controller.Chest1==false)
			{
				Chest1.SetActiveRecursively(true);
				Chest2.SetActiveRecursively(false);
				Chest3.SetActiveRecursively(false);
				Chest4.SetActiveRecursively(false);
				
				Controller.Chest1 = true;
				Controller.Chest2 = false;
				Controller.Chest3 = false;
				Controller.Chest4 = false;
			}
				
			else if(Controller.Chest1==true)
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
			
		else if(gameObject.name=="Scroll-Chest2")
		{
			if(Controller.Chest2==false)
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
				
			else if(Controller.Chest2==true)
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

		else if(gameObject.name=="Scroll-Chest3")
		{
			if(Controller.Chest3==false)
			{
				Chest1.SetActiveRecursively(false);
				Chest2.SetActiveRecursively(false);
				// Chest3 lock check; Chest4 is hidden after it on both paths.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Chest3.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Chest4.SetActiveRecursively(false);
				
				Controller.Chest1 = false;
				Controller.Chest2 = false;
				Controller.Chest3 = true;
				Controller.Chest4 = false;
			}
				
			else if(Controller.Chest3==true)
			{
				Chest1.SetActiveRecursively(false);
				Chest2.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Chest3.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				Chest4.SetActiveRecursively(false);
				
				Controller.Chest1 = false;
				Controller.Chest2 = false;
				Controller.Chest3 = false;
				Controller.Chest4 = false;
			}
				
		}

		else if(gameObject.name=="Scroll-Chest4")
		{
			if(Controller.Chest4==false)
			{
				Chest1.SetActiveRecursively(false);
				Chest2.SetActiveRecursively(false);
				Chest3.SetActiveRecursively(false);
				// Chest4 lock check, reached with Chest1 to Chest3 already hidden.
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Chest4.SetActiveRecursively(true);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Chest1 = false;
				Controller.Chest2 = false;
				Controller.Chest3 = false;
				Controller.Chest4 = true;
			}
				
			else if(Controller.Chest4==true)
			{
				Chest1.SetActiveRecursively(false);
				Chest2.SetActiveRecursively(false);
				Chest3.SetActiveRecursively(false);
				if(PlayerPrefs.GetInt("UnlockEq") == 1){
					Chest4.SetActiveRecursively(false);
				}else{
					if(!PlayerPrefs.HasKey("UnlockEq")){
						PlayerPrefs.SetInt("UnlockEq",0);
					}
					if(PlayerPrefs.GetInt("UnlockEq") == 0){
						UnlockEquipment();
					}
				}	
				
				Controller.Chest1 = false;
				Controller.Chest2 = false;
				Controller.Chest3 = false;
				Controller.Chest4 = false;
			}
				
		}

		// Face chain. No face item is gated, and the flags read here are Controller.Faces1 to
		// Faces5 even though the fields are Face1 to Face5.
		if(gameObject.name=="Scroll-Face1")
		{
			// The select/deselect choice reads Controller.Faces1, so clearing it from elsewhere
			// makes the next click select again.
			if(Controller.Faces1==false)
			{
				Face1.SetActiveRecursively(true);
				Face2.SetActiveRecursively(false);
				Face3.SetActiveRecursively(false);
				Face4.SetActiveRecursively(false);
				Face5.SetActiveRecursively(false);
				
				// Exactly one face flag is true after a select, mirroring the single visible face
				// object.
				Controller.Faces1 = true;
				Controller.Faces2 = false;
				Controller.Faces3 = false;
				Controller.Faces4 = false;
				Controller.Faces5 = false;
			}
				
			else if(Controller.Faces1==true)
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
			
		else if(gameObject.name=="Scroll-Face2")
		{
			if(Controller.Faces2==false)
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
				
			else if(Controller.Faces2==true)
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

		else if(gameObject.name=="Scroll-Face3")
		{
			if(Controller.Faces3==false)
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
				
			else if(Controller.Faces3==true)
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

		else if(gameObject.name=="Scroll-Face4")
		{
			if(Controller.Faces4==false)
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
				
			else if(Controller.Faces4==true)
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

		else if(gameObject.name=="Scroll-Face5")
		{
			if(Controller.Faces5==false)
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
						
			else if(Controller.Faces5==true)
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
		
		// Skin chain. Nothing is shown or hidden here; both sprites are recoloured, and the nine
		// Controller.Skin flags record which item, if any, applied its colour.
		if(gameObject.name=="Scroll-Skin1")
		{
			// A false flag means this item is not the active skin, so a click applies its colour
			// even when another skin is active, without resetting first.
			if(Controller.Skin1==false)
			{
				// Uses the values normalised in Start. For example, inspector values 255, 204,
				// 153, 255 become (1, 0.8, 0.6, 1), and both sprites get exactly that colour.
				SkinFemale.color = new Color(r,g,b,a);	
				SkinAlienFemale.color = new Color(r,g,b,a);
				
				// Only Skin1 is left true, so a later click on any other Skin item takes that
				// item's apply branch.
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
				
			else if(Controller.Skin1==true)
			{
				// Deselect returns SkinFemale to opaque white, a fixed value independent of r, g,
				// b and a.
				SkinFemale.color = new Color(1f,1f,1f,1f);
				// SkinAlienFemale returns to its own fixed colour, (0.39, 1, 0.39, 1), so the two
				// sprites no longer match after a deselect.
				SkinAlienFemale.color = new Color(0.39f,1f,0.39f,1f);
				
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

		else if(gameObject.name=="Scroll-Skin2")
		{
			// Worked case: with Skin1 active, a click on Scroll-Skin2 finds Skin2 false, repaints
			// both sprites with Scroll-Skin2's own r, g, b and a, and moves the single true flag
			// from Skin1 to Skin2.
			if(Controller.Skin2==false)
			{
				// Identical to every other apply branch; the items differ only in the colour
				// fields stored on each instance.
				SkinFemale.color = new Color(r,g,b,a);
				SkinAlienFemale.color = new Color(r,g,b,a);	
				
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
				
			else if(Controller.Skin2==true)
			{
				// Deselect resets to the same two fixed colours as every other Skin item.
				SkinFemale.color = new Color(1f,1f,1f,1f);
				SkinAlienFemale.color = new Color(0.39f,1f,0.39f,1f);	
				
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

		else if(gameObject.name=="Scroll-Skin3")
		{
			if(Controller.Skin3==false)
			{
				SkinFemale.color = new Color(r,g,b,a);
				SkinAlienFemale.color = new Color(r,g,b,a);
				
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
				
			else if(Controller.Skin3==true)
			{
				SkinFemale.color = new Color(1f,1f,1f,1f);
				SkinAlienFemale.color = new Color(0.39f,1f,0.39f,1f);
				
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

		else if(gameObject.name=="Scroll-Skin4")
		{
			if(Controller.Skin4==false)
			{
				SkinFemale.color = new Color(r,g,b,a);	
				SkinAlienFemale.color = new Color(r,g,b,a);	
				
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
				
			else if(Controller.Skin4==true)
			{
				SkinFemale.color = new Color(1f,1f,1f,1f);
				SkinAlienFemale.color = new Color(0.39f,1f,0.39f,1f);
				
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

		else if(gameObject.name=="Scroll-Skin5")
		{
			if(Controller.Skin5==false)
			{
				SkinFemale.color = new Color(r,g,b,a);
				SkinAlienFemale.color = new Color(r,g,b,a);
				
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
				
			else if(Controller.Skin5==true)
			{
				SkinFemale.color = new Color(1f,1f,1f,1f);
				SkinAlienFemale.color = new Color(0.39f,1f,0.39f,1f);
				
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

		else if(gameObject.name=="Scroll-Skin6")
		{
			if(Controller.Skin6==false)
			{
				SkinFemale.color = new Color(r,g,b,a);	
				SkinAlienFemale.color = new Color(r,g,b,a);
				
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
				
			else if(Controller.Skin6==true)
			{
				SkinFemale.color = new Color(1f,1f,1f,1f);
				SkinAlienFemale.color = new Color(0.39f,1f,0.39f,1f);
				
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

		else if(gameObject.name=="Scroll-Skin7")
		{
			if(Controller.Skin7==false)
			{
				SkinFemale.color = new Color(r,g,b,a);
				SkinAlienFemale.color = new Color(r,g,b,a);
				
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
				
			else if(Controller.Skin7==true)
			{
				SkinFemale.color = new Color(1f,1f,1f,1f);
				SkinAlienFemale.color = new Color(0.39f,1f,0.39f,1f);
				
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

		else if(gameObject.name=="Scroll-Skin8")
		{
			if(Controller.Skin8==false)
			{
				SkinFemale.color = new Color(r,g,b,a);	
				SkinAlienFemale.color = new Color(r,g,b,a);
				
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
				
			else if(Controller.Skin8==true)
			{
				SkinFemale.color = new Color(1f,1f,1f,1f);
				SkinAlienFemale.color = new Color(0.39f,1f,0.39f,1f);
				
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

		else if(gameObject.name=="Scroll-Skin9")
		{
			// Last skin item; its apply and reset branches follow the same rules as Skin1.
			if(Controller.Skin9==false)
			{
				SkinFemale.color = new Color(r,g,b,a);	
				SkinAlienFemale.color = new Color(r,g,b,a);	
				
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
				
			else if(Controller.Skin9==true)
			{
				// After this reset all nine skin flags are false, so any Skin item's next click
				// applies its colour.
				SkinFemale.color = new Color(1f,1f,1f,1f);
				SkinAlienFemale.color = new Color(0.39f,1f,0.39f,1f);	
				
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
	/// Called from every gated branch whenever the stored unlock value is 0. It does not raise
	/// loading_on itself and does not touch PlayerPrefs; the outcome comes back through the
	/// PaymentEvent callbacks above.
	/// </summary>
	void UnlockEquipment()
	{
		// The purchase is attempted only once the payment manager reports it is initialised; until
		// then every gated click ends in the message below.
		if(GPaymnetManagerExample.isInited){			
			// The product id "UnlockEq" is the same string that PaymentEvent_Complete and
			// PaymentEvent_Restored compare against, and the same name as the pref key, so these
			// strings must be changed together.
			Singletone<AndroidInAppPurchaseManager>.instance.purchase("UnlockEq");
		}else{
			// Shows an Android message box and changes no pref or flag, so the player can click
			// again once initialisation has finished.
			AndroidMessage.Create("Error", "PaymnetManagerExample not yet inited");
		}
	}
}
