using UnityEngine;

public class SpriteBodyChanger : MonoBehaviour {
	public UISprite male;
	public UISprite  maleAlien;

	// Use this for initialization
	void Start () {
		// Male takes precedence; if neither flag is set, no sprite is activated here.
		if(Controller.isMale==true)
		{
male.gameObject.SetActive(true);
}
else if(Controller.isMaleAlien==true)
		{
maleAlien.gameObject.SetActive(true);
}
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
