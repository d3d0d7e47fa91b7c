using UnityEngine;

public class SpriteBodyChanger2 : MonoBehaviour 
{
	public UISprite Female;
	public UISprite FemaleAlien;

	// Use this for initialization
	void Start () {

		// Female takes precedence over FemaleAlien; if neither flag is set, both sprites keep
		// their current active state.
		if(Controller.isFemale==true)
		{
			Female.gameObject.SetActive(true);
		}
		else if(Controller.isFemaleAlien==true)
		{
			FemaleAlien.gameObject.SetActive(true);
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	 
	}
}
