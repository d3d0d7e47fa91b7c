/// <summary>
/// Handles a click on one outfit button for the female alien figure. The clicked object's own name
/// picks a clothing slot, and within that slot the chosen variant is shown while its siblings are
/// hidden. Static flags on Controller record which variant of each slot is on, so every instance of
/// this button reads and writes the same state. Clicking a variant that is already on switches the
/// slot off. Each slot's scene objects must be assigned in the inspector, and Start and Update do
/// nothing.
/// </summary>
public class SwitchOnOffWomanAlien : UnityEngine.MonoBehaviour
{
	public bool ison;
	/// <summary>
	/// Scene objects for each outfit variant, assigned in the inspector. A slot's fields are
	/// dereferenced only when a button of that slot is clicked, so an unassigned field matters only
	/// for its own slot.
	/// </summary>
	public UnityEngine.GameObject Belt1;
	public UnityEngine.GameObject Belt2;
	public UnityEngine.GameObject HeadGear1;
	public UnityEngine.GameObject HeadGear2;
	public UnityEngine.GameObject HeadGear3;
	/// <summary>
	/// OnClick never touches Boots1, Boots2, Boots3 or HeadGear3. The buttons with Boots in their
	/// name drive the Shoes fields below.
	/// </summary>
	public UnityEngine.GameObject Boots1;
	public UnityEngine.GameObject Boots2;
	public UnityEngine.GameObject Boots3;
	public UnityEngine.GameObject Hairs1;
	public UnityEngine.GameObject Hairs2;
	public UnityEngine.GameObject Hairs3;
	public UnityEngine.GameObject Cape1;
	public UnityEngine.GameObject Cape2;
	public UnityEngine.GameObject Pants1;
	public UnityEngine.GameObject Pants2;
	public UnityEngine.GameObject Pants3;
	public UnityEngine.GameObject Shirt1;
	public UnityEngine.GameObject Shirt2;
	public UnityEngine.GameObject Gloves1;
	public UnityEngine.GameObject Gloves2;
	public UnityEngine.GameObject Shoes1;
	public UnityEngine.GameObject Shoes2;
	public UnityEngine.GameObject Shoes3;
	public UnityEngine.GameObject Chest1;
	public UnityEngine.GameObject Chest2;
	public UnityEngine.GameObject Faces1;
	public UnityEngine.GameObject Faces2;

	private   void  Start (){}
	private   void  Update (){}
	/// <summary>
	/// Receives the click on this button's object. One method serves every button by comparing
	/// this.gameObject.name with fixed strings, so a scene object's name must match one of them
	/// exactly. Otherwise the click changes nothing.
	/// </summary>
	private   void  OnClick (){
		if(
this.gameObject.name == "SaScroll-Belt1"){
			// The Controller flag, not the object's active state, decides whether this click turns
			// the variant on or off. SetActiveRecursively changes the object and all of its
			// children, and each flag is written together with its object so the two stay in step.
			if(
!Controller.Belt1){
				this.Belt1.SetActiveRecursively(true);
				this.Belt2.SetActiveRecursively(false);
				Controller.Belt1 = true;
				Controller.Belt2 = false;
			}
			else if(
Controller.Belt1){
				// A second click on the variant that is on hides the whole slot and clears its
				// flags, so each button works as an on/off switch.
				this.Belt1.SetActiveRecursively(false);
				this.Belt2.SetActiveRecursively(false);
				Controller.Belt1 = false;
				Controller.Belt2 = false;
			}
		}
		else if(
this.gameObject.name == "SaScroll-Belt2"){
			if(
!Controller.Belt2){
				this.Belt1.SetActiveRecursively(false);
				this.Belt2.SetActiveRecursively(true);
				Controller.Belt1 = false;
				Controller.Belt2 = true;
			}
			else if(
Controller.Belt2){
				this.Belt1.SetActiveRecursively(false);
				this.Belt2.SetActiveRecursively(false);
				Controller.Belt1 = false;
				Controller.Belt2 = false;
			}
		}
		else if(
this.gameObject.name == "SaScroll-Cape1"){
			if(
!Controller.Cape1){
				// Cape1 on means Cape2 is hidden and its flag is cleared, so at most one cape
				// shows.
				this.Cape1.SetActiveRecursively(true);
				this.Cape2.SetActiveRecursively(false);
				Controller.Cape1 = true;
				Controller.Cape2 = false;
			}
			else if(
Controller.Cape1){
				// Turning Cape1 off hides only Cape1 and clears only its flag. Cape2 and its flag
				// are left as they are.
				this.Cape1.SetActiveRecursively(false);
				Controller.Cape1 = false;
			}
		}
		else if(
this.gameObject.name == "Scroll-Cape2"){
			// This branch matches a name without the SaScroll- prefix that the other names share,
			// so the Cape2 button object must be named Scroll-Cape2.
			if(
!Controller.Cape2){
				this.Cape1.SetActiveRecursively(false);
				this.Cape2.SetActiveRecursively(true);
				Controller.Cape1 = false;
				Controller.Cape2 = true;
			}
			else if(
Controller.Cape2){
				this.Cape1.SetActiveRecursively(false);
				this.Cape2.SetActiveRecursively(false);
				Controller.Cape1 = false;
				Controller.Cape2 = false;
			}
		}
		// A new if chain starts here, separate from the belt and cape chain. An object has only
		// one name, and every string in the chains differs, so at most one branch runs per click.
		if(
this.gameObject.name == "SaScroll-HeadGear1"){
			if(
!Controller.HeadGear1){
				this.HeadGear1.SetActiveRecursively(true);
				this.HeadGear2.SetActiveRecursively(false);
				Controller.HeadGear1 = true;
				Controller.HeadGear2 = false; 
			}
			else if(
Controller.HeadGear1){
				this.HeadGear1.SetActiveRecursively(false);
				this.HeadGear2.SetActiveRecursively(false);
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false; 
			}
		}
		else if(
this.gameObject.name == "SaScroll-HeadGear2"){
			if(
!Controller.HeadGear2){
				this.HeadGear1.SetActiveRecursively(false);
				this.HeadGear2.SetActiveRecursively(true);
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = true;
			}
			else if(
Controller.HeadGear2){
				this.HeadGear1.SetActiveRecursively(false);
				this.HeadGear2.SetActiveRecursively(false);
				Controller.HeadGear1 = false;
				Controller.HeadGear2 = false;
			}
		}
		if(
this.gameObject.name == "SaScroll-Hair1"){
			if(
!Controller.Hairs1){
				// Hair has three variants, so each hair branch sets all three objects and all
				// three flags.
				this.Hairs1.SetActiveRecursively(true);
				this.Hairs2.SetActiveRecursively(false);
				this.Hairs3.SetActiveRecursively(false);
				Controller.Hairs1 = true;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
			}
			else if(
Controller.Hairs1){
				this.Hairs1.SetActiveRecursively(false);
				this.Hairs2.SetActiveRecursively(false);
				this.Hairs3.SetActiveRecursively(false);
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
			}
		}
		else if(
this.gameObject.name == "SaScroll-Hair2"){
			if(
!Controller.Hairs2){
				this.Hairs1.SetActiveRecursively(false);
				this.Hairs2.SetActiveRecursively(true);
				this.Hairs3.SetActiveRecursively(false);
				Controller.Hairs1 = false;
				Controller.Hairs2 = true;
				Controller.Hairs3 = false;
			}
			else if(
Controller.Hairs2){
				this.Hairs1.SetActiveRecursively(false);
				this.Hairs2.SetActiveRecursively(false);
				this.Hairs3.SetActiveRecursively(false);
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
			}
		}	
		else if(
this.gameObject.name == "SaScroll-Hair3"){
			if(
!Controller.Hairs3){
				// Example: with Hairs2 on, a click on SaScroll-Hair3 leaves Hairs1=false,
				// Hairs2=false and Hairs3=true. A second click on the same button sets all three
				// to false and hides all three objects.
				this.Hairs1.SetActiveRecursively(false);
				this.Hairs2.SetActiveRecursively(false);
				this.Hairs3.SetActiveRecursively(true);
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = true;
			}
			else if(
Controller.Hairs3){
				this.Hairs1.SetActiveRecursively(false);
				this.Hairs2.SetActiveRecursively(false);
				this.Hairs3.SetActiveRecursively(false);
				Controller.Hairs1 = false;
				Controller.Hairs2 = false;
				Controller.Hairs3 = false;
			}
		}
		if(
this.gameObject.name == "SaScroll-Pants1"){
			if(
!Controller.Pants1){
				// Pants1 on hides Pants2 and Pants3 and clears both of their flags.
				this.Pants1.SetActiveRecursively(true);
				this.Pants2.SetActiveRecursively(false);
				this.Pants3.SetActiveRecursively(false);
				Controller.Pants1 = true;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
			}
			else if(
Controller.Pants1){
				// Turning Pants1 off hides and clears only Pants1 and Pants2. Pants3 and its flag
				// keep their current state.
				this.Pants1.SetActiveRecursively(false);
				this.Pants2.SetActiveRecursively(false);
				Controller.Pants1 = false;
				Controller.Pants2 = false;
			}
		}
		else if(
this.gameObject.name == "SaScroll-Pants2"){

			if(
!Controller.Pants2){
				this.Pants1.SetActiveRecursively(false);
				this.Pants2.SetActiveRecursively(true);
				this.Pants3.SetActiveRecursively(false);
				Controller.Pants1 = false;
				Controller.Pants2 = true;
				Controller.Pants3 = false;
			}
			else if(
Controller.Pants2){
				// As with Pants1, this off path leaves Pants3 and its flag unchanged.
				this.Pants1.SetActiveRecursively(false);
				this.Pants2.SetActiveRecursively(false);
				Controller.Pants1 = false;
				Controller.Pants2 = false;
			}	
		}	
		else if(
this.gameObject.name == "SaScroll-Pants3"){

			if(
!Controller.Pants3){
				this.Pants1.SetActiveRecursively(false);
				this.Pants2.SetActiveRecursively(false);
				this.Pants3.SetActiveRecursively(true);
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = true;
			}
			else if(
Controller.Pants3){
				// Unlike the other two pants off paths, this one hides and clears all three pants
				// variants.
				this.Pants1.SetActiveRecursively(false);
				this.Pants2.SetActiveRecursively(false);
				this.Pants3.SetActiveRecursively(false);
				Controller.Pants1 = false;
				Controller.Pants2 = false;
				Controller.Pants3 = false;
			}	
		}
		if(
this.gameObject.name == "SaScroll-Shirt1"){
			if(
!Controller.Shirt1){
				// Shirt, gloves, chest and face each have two variants and follow the same on/off
				// pattern as belts.
				this.Shirt1.SetActiveRecursively(true);
				this.Shirt2.SetActiveRecursively(false);
				Controller.Shirt1 = true;
				Controller.Shirt2 = false;
			}
			else if(
Controller.Shirt1){
				this.Shirt1.SetActiveRecursively(false);
				this.Shirt2.SetActiveRecursively(false);
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
			}
		}
		else if(
this.gameObject.name == "SaScroll-Shirt2"){

			if(
!Controller.Shirt2){
				this.Shirt1.SetActiveRecursively(false);
				this.Shirt2.SetActiveRecursively(true);
				Controller.Shirt1 = false;
				Controller.Shirt2 = true;
			}
			else if(
Controller.Shirt2){
				this.Shirt1.SetActiveRecursively(false);
				this.Shirt2.SetActiveRecursively(false);
				Controller.Shirt1 = false;
				Controller.Shirt2 = false;
			}	
		}
// The Boots buttons drive the Shoes objects and the Shoes flags. Shoes3 is never shown here.
if(
this.gameObject.name == "SaScroll-Boots1"){
			if(
!Controller.Shoes1){
				this.Shoes1.SetActiveRecursively(true);
				this.Shoes2.SetActiveRecursively(false);
				Controller.Shoes1 = true;
				Controller.Shoes2 = false;
			}
			else if(
Controller.Shoes1){
				this.Shoes1.SetActiveRecursively(false);
				this.Shoes2.SetActiveRecursively(false);
				Controller.Shoes1 = false;
				Controller.Shoes2 = false;
				// This off path also clears the Shoes3 flag, even though it hides no Shoes3
				// object.
				Controller.Shoes3 = false;
			}
		}
		else if(
this.gameObject.name == "SaScroll-Boots2"){
			if(
!Controller.Shoes2){
				this.Shoes1.SetActiveRecursively(false);
				this.Shoes2.SetActiveRecursively(true);
				Controller.Shoes1 = false;
				Controller.Shoes2 = true;
			}
			else if(
Controller.Shoes2){
				this.Shoes1.SetActiveRecursively(false);
				this.Shoes2.SetActiveRecursively(false);
				Controller.Shoes1 = false;
				Controller.Shoes2 = false;
			}	
		}
		if(
this.gameObject.name == "SaScroll-Gloves1"){
			if(
!Controller.Gloves1){
				this.Gloves1.SetActiveRecursively(true);
				this.Gloves2.SetActiveRecursively(false);
				Controller.Gloves1 = true;
				Controller.Gloves2 = false;
			}
			else if(
Controller.Gloves1){
				this.Gloves1.SetActiveRecursively(false);
				this.Gloves2.SetActiveRecursively(false);
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
			}
		}
		else if(
this.gameObject.name == "SaScroll-Gloves2"){

			if(
!Controller.Gloves2){
				this.Gloves1.SetActiveRecursively(false);
				this.Gloves2.SetActiveRecursively(true);
				Controller.Gloves1 = false;
				Controller.Gloves2 = true;
			}
			else if(
Controller.Gloves2){
				this.Gloves1.SetActiveRecursively(false);
				this.Gloves2.SetActiveRecursively(false);
				Controller.Gloves1 = false;
				Controller.Gloves2 = false;
			}	
		}
if(
this.gameObject.name == "SaScroll-Chest1"){
			if(
!Controller.Chest1){
				this.Chest1.SetActiveRecursively(true);
				this.Chest2.SetActiveRecursively(false);
				Controller.Chest1 = true;
				Controller.Chest2 = false;
			}
			else if(
Controller.Chest1){
				this.Chest1.SetActiveRecursively(false);
				this.Chest2.SetActiveRecursively(false);
				Controller.Chest1 = false;
				Controller.Chest2 = false;
			}
		}
		else if(
this.gameObject.name == "SaScroll-Chest2"){

			if(
!Controller.Chest2){
				this.Chest1.SetActiveRecursively(false);
				this.Chest2.SetActiveRecursively(true);
				Controller.Chest1 = false;
				Controller.Chest2 = true;
			}
			else if(
Controller.Chest2){
				this.Chest1.SetActiveRecursively(false);
				this.Chest2.SetActiveRecursively(false);
				Controller.Chest1 = false;
				Controller.Chest2 = false;
			}	
		}
if(
this.gameObject.name == "SaScroll-Face1"){
				// Logs on every Face1 click, whether that click turns the face on or off.
				UnityEngine.Debug.Log("faces");
			if(
!Controller.Faces1){
				this.Faces1.SetActiveRecursively(true);
				this.Faces2.SetActiveRecursively(false);
				Controller.Faces1 = true;
				Controller.Faces2 = false;
			}
			else if(
Controller.Faces1){
				this.Faces1.SetActiveRecursively(false);
				this.Faces2.SetActiveRecursively(false);
				Controller.Faces1 = false;
				Controller.Faces2 = false;
			}
		}
		else if(
this.gameObject.name == "SaScroll-Face2"){

			if(
!Controller.Faces2){
				this.Faces1.SetActiveRecursively(false);
				this.Faces2.SetActiveRecursively(true);
				Controller.Faces1 = false;
				Controller.Faces2 = true;
			}
			else if(
Controller.Faces2){
				this.Faces1.SetActiveRecursively(false);
				this.Faces2.SetActiveRecursively(false);
				Controller.Faces1 = false;
				Controller.Faces2 = false;
			}	
		}
	}
}
