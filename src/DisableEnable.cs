/*
 * On click, deactivates eleven assigned objects, gameobject1 through gameobject11, together with
 * all their children.
 */
using UnityEngine;

public class DisableEnable : MonoBehaviour {


	public GameObject gameobject1;
	public GameObject gameobject2;
	public GameObject gameobject3;
	public GameObject gameobject4;
	public GameObject gameobject5;
	public GameObject gameobject6;
	public GameObject gameobject7;
	public GameObject gameobject8;
	public GameObject gameobject9;
	public GameObject gameobject10;
	public GameObject gameobject11;
	public GameObject gameobject12;
	public GameObject enableScreenShot;

	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Calls run in field order, so an unassigned field throws at that call and every object after
	/// it stays active; gameobject12 and enableScreenShot are not touched here.
	/// </summary>
	void OnClick()
	{
		gameobject1.SetActiveRecursively(false);
		gameobject2.SetActiveRecursively(false);
		gameobject3.SetActiveRecursively(false);
		gameobject4.SetActiveRecursively(false);
		gameobject5.SetActiveRecursively(false);
		gameobject6.SetActiveRecursively(false);
		gameobject7.SetActiveRecursively(false);
		gameobject8.SetActiveRecursively(false);
		gameobject9.SetActiveRecursively(false);
		gameobject10.SetActiveRecursively(false);
		gameobject11.SetActiveRecursively(false);
	}
}
