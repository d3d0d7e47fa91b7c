using UnityEngine;
using UnityEngine.UI;
public class TwitterPost1 : MonoBehaviour {

    bool tweetCounted;
	void Start () {
	tweetCounted=true;
	}
	
	// Update is called once per frame
	void Update () { 
	if(!tweetCounted)
	{
	 PlayerPrefs.SetInt("TwitterCount",PlayerPrefs.GetInt("TwitterCount")+1);
	 tweetCounted=true;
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

		tweetCounted=false;

		#endif	
	}

	void OnGUI()
	{
	GUI.Label(new Rect(0,0,100,100),""+PlayerPrefs.GetInt("TwitterCount"));
	}
}
