using UnityEngine;
using UnityEngine.UI;
public class TwitterPost1 : MonoBehaviour {

    bool Onlynce;
	void Start () {
	Onlynce=true;
	}
	
	// Update is called once per frame
	void Update () { 
	if(!Onlynce)
	{
	 PlayerPrefs.SetInt("TwitterCount",PlayerPrefs.GetInt("TwitterCount")+1);
	 Onlynce=true;
	}
	}

	void OnClick () {

		#if UNITY_IPHONE
		
		//   Path to TWEET PICTURE
		string picPath = SpriteChanger.GetiPhoneDocumentsPath()+"/"+1+".png";
		
		if(!PlayerPrefs.HasKey("TwitterCount"))
		{
			PlayerPrefs.SetInt("TwitterCount",0);
		}

		Onlynce=false;

		#endif	
	}

	void OnGUI()
	{
	GUI.Label(new Rect(0,0,100,100),""+PlayerPrefs.GetInt("TwitterCount"));
	}
}
