/*
 * Handles a click on one clothing item button and toggles the matching item on the character. Each
 * button carries its own instance of this component, and the branch that runs is chosen by
 * comparing the button's GameObject name with fixed strings. The selection state is kept in static
 * flags on Controller, so all buttons see the same choice. A click on an item whose flag is false
 * turns it on and turns off the other items of its category, and a click on an item whose flag is
 * true turns it off. The GameObject fields are wired per instance in the inspector, and a branch
 * touches every object of its category, so all of them must be set on each button of that
 * category.
 */
using UnityEngine;

public class SwitchOnOffMaleAlien : MonoBehaviour 
{
	//here we make our scroll bar doing work 
	
	public bool ison;
	//here we contorl our prefabs
	//belts prefabs variable
	public GameObject Belt1;
	public GameObject Belt2;
	public GameObject Belt3;
	//headgear prefabs variable
	public GameObject HeadGear1;
	public GameObject HeadGear2;
	public GameObject HeadGear3;
	//boots prefabs variable
	public GameObject Boots1;
	public GameObject Boots2;
	public GameObject Boots3;
	//hair prefabs variable
	public GameObject Hairs1;
	public GameObject Hairs2;
	//cap or cape prefabs variable
	public GameObject Cape1;
	public GameObject Cape2;
	//pents prefabs variable
	public GameObject Pants1;
	public GameObject Pants2;
	public GameObject Pants3;
	//shirt prefabs variable
	public GameObject Shirt1;
	public GameObject Shirt2;
	//gloves prefabs variable
	public GameObject Gloves1;
	public GameObject Gloves2;
	//shoes prefabs variable
	public GameObject Shoes1;
	public GameObject Shoes2;
	public GameObject Shoes3;
	//chest prefabs variable
	public GameObject Chest1;
	public GameObject Chest2;
	//faces prefabs variable
	public GameObject Faces1;
	public GameObject Faces2;

	
	void Start () 
	{   
		
		
	}
	void Update () 
	{
				
	}

	
	
	/// <summary>
	/// Each category is tested in its own if/else-if chain, so every chain is checked on each
	/// click. Because the name can equal at most one string, only one branch acts, and a name that
	/// matches none leaves everything unchanged. The Controller flag of the clicked item decides
	/// the direction: false selects it, true deselects it.
	/// </summary>
	void OnClick()
	{
		//now we make our buttons working so our buttons works fine
		//here we are again making our buttons enable disable when we click and disable enable when we click again by default
		if (gameObject.name == "Scroll-Belt1") 
				{
						// Each belt clears the other two when it is chosen.
						if (!Controller.Belt1) 
						{
							// Selecting Belt1 while Belt3 is worn ends with Belt1=true,
							// Belt2=false, Belt3=false and the same active states on the three
							// objects, so the flags and what is shown stay in step.
							Belt1.SetActiveRecursively(true);
							Belt2.SetActiveRecursively(false);
							Belt3.SetActiveRecursively(false);
							Controller.Belt1=true;
							Controller.Belt2=false;
							Controller.Belt3=false;
						}
							else if (Controller.Belt1)
						{
							// Deselecting clears Belt1 and Belt2 but leaves Belt3 alone. As long
							// as the flags change only through this method, Belt3 was already set
							// false when Belt1 was chosen.
							Belt1.SetActiveRecursively(false);
							Belt2.SetActiveRecursively(false);
							Controller.Belt1=false;
							Controller.Belt2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Belt2") 
				{
						if (!Controller.Belt2) 
						{
							// SetActiveRecursively applies the state to the object and all of its
							// children, so every part of a clothing prefab switches with it.
							Belt1.SetActiveRecursively(false);
							Belt2.SetActiveRecursively(true);
							Belt3.SetActiveRecursively(false);
							Controller.Belt1=false;
							Controller.Belt2=true;
							Controller.Belt3=false;
						}
								else if (Controller.Belt2) 
						{
							// As with Belt1, only the first two belts are cleared here; Belt3 was
							// set false when Belt2 was chosen.
							Belt1.SetActiveRecursively(false);
							Belt2.SetActiveRecursively(false);
							Controller.Belt1=false;
							Controller.Belt2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Belt3") 
				{
						if (!Controller.Belt3) 
						{
							Belt1.SetActiveRecursively(false);
							Belt2.SetActiveRecursively(false);
							Belt3.SetActiveRecursively(true);
							Controller.Belt1=false;
							Controller.Belt2=false;
							Controller.Belt3=true;
						}
							else if (Controller.Belt3) 
						{
							// Belt3 is the only belt whose off branch clears all three objects and
							// all three flags.
							Belt1.SetActiveRecursively(false);
							Belt2.SetActiveRecursively(false);
							Belt3.SetActiveRecursively(false);
							Controller.Belt1=false;
							Controller.Belt2=false;
							Controller.Belt3=false;
						}
				}  
				
				// A separate if starts the cape chain, so the cape tests still run after a belt
				// branch has matched; they fail because the name cannot equal two strings.
				if (gameObject.name == "Scroll-Cape1") 
				{
						if (!Controller.Cape1) 
						{
							// Capes, faces, hairs, shirts and chests have two items each, so
							// selecting one only needs to clear its single sibling.
							Cape1.SetActiveRecursively(true);
							Cape2.SetActiveRecursively(false);
							Controller.Cape1=true;
							Controller.Cape2=false;
						}
							else if (Controller.Cape1)
						{
							// Turning off clears both capes. The sibling was already false
							// whenever Cape1 was true, so the result matches clearing Cape1 alone.
							Cape1.SetActiveRecursively(false);
							Cape2.SetActiveRecursively(false);
							Controller.Cape1=false;
							Controller.Cape2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Cape2") 
				{
						
						if (!Controller.Cape2) 
						{
							Cape1.SetActiveRecursively(false);
							Cape2.SetActiveRecursively(true);
							Controller.Cape1=false;
							Controller.Cape2=true;
						}
								else if (Controller.Cape2) 
						{
							Cape1.SetActiveRecursively(false);
							Cape2.SetActiveRecursively(false);
							Controller.Cape1=false;
							Controller.Cape2=false;
						}
				} 

				
				
				// Faces use the same two-item toggle as capes.
				if (gameObject.name == "Scroll-Face1") 
				{
						if (!Controller.Faces1) 
						{
							Faces1.SetActiveRecursively(true);
							Faces2.SetActiveRecursively(false);
							Controller.Faces1=true;
							Controller.Faces2=false;
						}
							else if (Controller.Faces1)
						{
							Faces1.SetActiveRecursively(false);
							Faces2.SetActiveRecursively(false);
							Controller.Faces1=false;
							Controller.Faces2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Face2") 
				{
						
						if (!Controller.Faces2) 
						{
							Faces1.SetActiveRecursively(false);
							Faces2.SetActiveRecursively(true);
							Controller.Faces1=false;
							Controller.Faces2=true;
						}
								else if (Controller.Faces2) 
						{
							Faces1.SetActiveRecursively(false);
							Faces2.SetActiveRecursively(false);
							Controller.Faces1=false;
							Controller.Faces2=false;
						}
				} 
		// Each headgear clears the other two when it is chosen.
		if (gameObject.name == "Scroll-HeadGear1") 
				{
						if (!Controller.HeadGear1) 
						{
								HeadGear1.SetActiveRecursively(true);
								HeadGear2.SetActiveRecursively(false);
								HeadGear3.SetActiveRecursively(false);
								Controller.HeadGear1=true;
								Controller.HeadGear2=false;
								Controller.HeadGear3=false;
						}
							else if (Controller.HeadGear1)
						{
								// Switching HeadGear1 off clears only HeadGear1 and its flag.
								// HeadGear2 and HeadGear3 were already made false when HeadGear1
								// was selected.
								HeadGear1.SetActiveRecursively(false);
								Controller.HeadGear1=false;
						}
				} 
		else if (gameObject.name == "Scroll-HeadGear2") 
				{
						if (!Controller.HeadGear2) 
						{
							HeadGear1.SetActiveRecursively(false);
							HeadGear2.SetActiveRecursively(true);
							HeadGear3.SetActiveRecursively(false);
							Controller.HeadGear1=false;
							Controller.HeadGear2=true;
							Controller.HeadGear3=false;
						}
							else if (Controller.HeadGear2) 
						{
							// Only HeadGear1 and HeadGear2 are cleared here; HeadGear3 was cleared
							// when HeadGear2 was chosen.
							HeadGear1.SetActiveRecursively(false);
							HeadGear2.SetActiveRecursively(false);
							Controller.HeadGear1=false;
							Controller.HeadGear2=false;
						}
				} 
		else if (gameObject.name == "Scroll-HeadGear3") 
				{
						if (!Controller.HeadGear3) 
						{
							HeadGear1.SetActiveRecursively(false);
							HeadGear2.SetActiveRecursively(false);
							HeadGear3.SetActiveRecursively(true);
							Controller.HeadGear1=false;
							Controller.HeadGear2=false;
							Controller.HeadGear3=true;
						}
							else if (Controller.HeadGear3) 
						{
							// Clicking Scroll-HeadGear3 twice: the first click gives flags false,
							// false, true with only HeadGear3 active, and the second sets all
							// three flags to false and hides every headgear.
							HeadGear1.SetActiveRecursively(false);
							HeadGear2.SetActiveRecursively(false);
							HeadGear3.SetActiveRecursively(false);
							Controller.HeadGear1=false;
							Controller.HeadGear2=false;
							Controller.HeadGear3=false;
						}
				}
				
				// Hairs use the same two-item toggle, where selecting one hides the other.
				if (gameObject.name == "Scroll-Hairs1") 
				{
						if (!Controller.Hairs1) 
						{
							Hairs1.SetActiveRecursively(true);
							Hairs2.SetActiveRecursively(false);
							Controller.Hairs1=true;
							Controller.Hairs2=false;
						}
							else if (Controller.Hairs1)
						{
							Hairs1.SetActiveRecursively(false);
							Hairs2.SetActiveRecursively(false);
							Controller.Hairs1=false;
							Controller.Hairs2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Hairs2") 
				{
						if (!Controller.Hairs2) 
						{
							Hairs1.SetActiveRecursively(false);
							Hairs2.SetActiveRecursively(true);
							Controller.Hairs1=false;
							Controller.Hairs2=true;
						}
							else if (Controller.Hairs2) 
						{
							Hairs1.SetActiveRecursively(false);
							Hairs2.SetActiveRecursively(false);
							Controller.Hairs1=false;
							Controller.Hairs2=false;
						}
				}
				
				// Pants have three items, and their branches follow the belt pattern, down to
				// which flags each off branch clears.
				if (gameObject.name == "Scroll-Pants1") 
				{
						if (!Controller.Pants1) 
						{
							Pants1.SetActiveRecursively(true);
							Pants2.SetActiveRecursively(false);
							Pants3.SetActiveRecursively(false);
							Controller.Pants1=true;
							Controller.Pants2=false;
							Controller.Pants3=false;
						}
							else if (Controller.Pants1)
						{
							// Only the first two pants are cleared; Pants3 was already made false
							// when Pants1 was selected.
							Pants1.SetActiveRecursively(false);
							Pants2.SetActiveRecursively(false);
							Controller.Pants1=false;
							Controller.Pants2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Pants2") 
				{
						
						if (!Controller.Pants2) 
						{
							Pants1.SetActiveRecursively(false);
							Pants2.SetActiveRecursively(true);
							Pants3.SetActiveRecursively(false);
							Controller.Pants1=false;
							Controller.Pants2=true;
							Controller.Pants3=false;
						}
							else if (Controller.Pants2) 
						{
							Pants1.SetActiveRecursively(false);
							Pants2.SetActiveRecursively(false);
							Controller.Pants1=false;
							Controller.Pants2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Pants3") 
				{
						if (!Controller.Pants3) 
						{
							Pants1.SetActiveRecursively(false);
							Pants2.SetActiveRecursively(false);
							Pants3.SetActiveRecursively(true);
							Controller.Pants1=false;
							Controller.Pants2=false;
							Controller.Pants3=true;
						}
							else if (Controller.Pants3) 
						{
							// As with the third belt, the Pants3 off branch clears all three
							// objects and flags.
							Pants1.SetActiveRecursively(false);
							Pants2.SetActiveRecursively(false);
							Pants3.SetActiveRecursively(false);
							Controller.Pants1=false;
							Controller.Pants2=false;
							Controller.Pants3=false;
						}
				}
				// Shirts are a two-item category, so choosing one shirt only has to hide the
				// other.
				if (gameObject.name == "Scroll-Shirt1") 
				{
						if (!Controller.Shirt1) 
						{
							Shirt1.SetActiveRecursively(true);
							Shirt2.SetActiveRecursively(false);
							
							Controller.Shirt1=true;
							Controller.Shirt2=false;
						}
							else if (Controller.Shirt1)
						{
							// Both shirt flags end up false, which leaves the character with no
							// shirt selected.
							Shirt1.SetActiveRecursively(false);
							Shirt2.SetActiveRecursively(false);
							Controller.Shirt1=false;
							Controller.Shirt2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Shirt2") 
				{
						if (!Controller.Shirt2) 
						{
							Shirt1.SetActiveRecursively(false);
							Shirt2.SetActiveRecursively(true);
							Controller.Shirt1=false;
							Controller.Shirt2=true;
						}
							else if (Controller.Shirt2) 
						{
							Shirt1.SetActiveRecursively(false);
							Shirt2.SetActiveRecursively(false);
							Controller.Shirt1=false;
							Controller.Shirt2=false;
						}
				} 
		// The Shoes branches mirror the belts: each pair of shoes clears the other two.
		if (gameObject.name == "Scroll-Shoes1") 
				{
						if (!Controller.Shoes1) 
						{
							Shoes1.SetActiveRecursively(true);
							Shoes2.SetActiveRecursively(false);
							Shoes3.SetActiveRecursively(false);
							Controller.Shoes1=true;
							Controller.Shoes2=false;
							Controller.Shoes3=false;
						}
							else if (Controller.Shoes1)
						{
							// As with belts, the Shoes1 and Shoes2 off branches leave Shoes3 as it
							// was, because selecting either of them already set Shoes3 to false.
							Shoes1.SetActiveRecursively(false);
							Shoes2.SetActiveRecursively(false);
							Controller.Shoes1=false;
							Controller.Shoes2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Shoes2") 
				{
						if (!Controller.Shoes2) 
						{
							Shoes1.SetActiveRecursively(false);
							Shoes2.SetActiveRecursively(true);
							Shoes3.SetActiveRecursively(false);
							Controller.Shoes1=false;
							Controller.Shoes2=true;
							Controller.Shoes3=false;
						}
							else if (Controller.Shoes2) 
						{
							Shoes1.SetActiveRecursively(false);
							Shoes2.SetActiveRecursively(false);
							Controller.Shoes1=false;
							Controller.Shoes2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Shoes3") 
				{
						if (!Controller.Shoes3) 
						{
							Shoes1.SetActiveRecursively(false);
							Shoes2.SetActiveRecursively(false);
							Shoes3.SetActiveRecursively(true);
							Controller.Shoes1=false;
							Controller.Shoes2=false;
							Controller.Shoes3=true;
						}
							else if (Controller.Shoes3) 
						{
							// Shoes3 off clears all three shoes, the same as the third belt and
							// third pants.
							Shoes1.SetActiveRecursively(false);
							Shoes2.SetActiveRecursively(false);
							Shoes3.SetActiveRecursively(false);
							Controller.Shoes1=false;
							Controller.Shoes2=false;
							Controller.Shoes3=false;
						}
				}  
			
		// Each pair of gloves clears the other when it is switched on.
		if (gameObject.name == "Scroll-Gloves1") 
			{
					if (!Controller.Gloves1) 
					{
							Gloves1.SetActiveRecursively(true);
							Gloves2.SetActiveRecursively(false);
							Controller.Gloves1=true;
							Controller.Gloves2=false;
					}
							else if (Controller.Gloves1)
					{
							// Switching Gloves1 off clears only its own object and flag; Gloves2
							// is already false from when Gloves1 was selected.
							Gloves1.SetActiveRecursively(false);
							Controller.Gloves1=false;
					}
			} 
			else if (gameObject.name == "Scroll-Gloves2") 
			{
					if (!Controller.Gloves2) 
					{
						Gloves1.SetActiveRecursively(false);
						Gloves2.SetActiveRecursively(true);
						Controller.Gloves1=false;
						Controller.Gloves2=true;
					}
						else if (Controller.Gloves2) 
					{
						// Gloves2 off clears both pairs, which leaves no gloves selected.
						Gloves1.SetActiveRecursively(false);
						Gloves2.SetActiveRecursively(false);
						Controller.Gloves1=false;
						Controller.Gloves2=false;
					}
			}
		// The chest chain is the last one. The method only changes Controller flags and the active
		// state of these objects, then returns.
		if (gameObject.name == "Scroll-Chest1") 
				{
						if (!Controller.Chest1) 
						{
							Chest1.SetActiveRecursively(true);
							Chest2.SetActiveRecursively(false);
							Controller.Chest1=true;
							Controller.Chest2=false;
						}
							else if (Controller.Chest1)
						{
							Chest1.SetActiveRecursively(false);
							Chest2.SetActiveRecursively(false);
							Controller.Chest1=false;
							Controller.Chest2=false;
						}
				} 
		else if (gameObject.name == "Scroll-Chest2") 
				{
						if (!Controller.Chest2) 
						{
							Chest1.SetActiveRecursively(false);
							Chest2.SetActiveRecursively(true);
							Controller.Chest1=false;
							Controller.Chest2=true;
						}
							else if (Controller.Chest2) 
						{
							// A second click on Chest2 hides both chest items and sets both flags
							// to false.
							Chest1.SetActiveRecursively(false);
							Chest2.SetActiveRecursively(false);
							Controller.Chest1=false;
							Controller.Chest2=false;
						}
				}
				
			
		
	}

	}
