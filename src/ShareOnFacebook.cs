using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each share method opens the service's share page in the external browser through
/// Application.OpenURL. The app itself posts nothing.
/// </summary>
public class ShareOnFacebook : MonoBehaviour 
{

	//Facebook url...
    const string FACEBOOK_ADDRESS = "https://www.facebook.com/sharer/sharer.php";
    //Twitter url...
    const string TWITTER_ADDRESS = "http://twitter.com/intent/tweet";
    //Tweet language, as described [here](https://dev.twitter.com/docs/cards)...
    const string TWEET_LANGUAGE = "en";
    //All Twitter links should reference the page you're sharing from...
    const string ORIGNAL_REFER = "http://www.herostore.example";
    //Tlubmr url...
    const string TLUMBR_ADDRESS = "https://www.tumblr.com/share/photo";
    //Pinterest url...
    const string PINTREST_ADDRESS = "http://www.pinterest.com/pin/create/button/";
    const string INSTAGRAM_ADDRESS = "http://twitter.com/intent/tweet";
    
    static public string ShareUrl;
    
    static public Texture2D texture;

    /// <summary>
    /// Must run as a coroutine. The static texture keeps its previous value until the download
    /// finishes.
    /// </summary>
    public static IEnumerator LoadImage(string loadPath)
	{
		WWW loader = new WWW(loadPath);
		yield return loader;
		texture = loader.texture;
	}
    
    /// <summary>
    /// The shared URL is escaped, so characters like "&amp;" or spaces cannot split the query
    /// string.
    /// </summary>
    public static void facebook(string url)
	{
		Application.OpenURL(FACEBOOK_ADDRESS + "?u=" +  WWW.EscapeURL(url));
	}
	
    //Twitter links are easy too! 
    public static void Twitter(string url)
	{
	        //Use https://dev.twitter.com/docs/cards to add an image, a title, and description!
	        Application.OpenURL(TWITTER_ADDRESS +
	            "?text=" + WWW.EscapeURL(url) +
	            "&original_referer=" + WWW.EscapeURL(ORIGNAL_REFER) + "&lang=" + WWW.EscapeURL(TWEET_LANGUAGE));
    }

    public static void Tlumbr(string url,string name)
	{
		// A null name becomes an empty caption. The url is sent as the photo source.
		Application.OpenURL(TLUMBR_ADDRESS + "?source=" + WWW.EscapeURL(url) + "&caption=" + WWW.EscapeURL(name ?? "") +"&click_thru="+WWW.EscapeURL(ORIGNAL_REFER));
	}
	
	public static void  Pintrest(string url)
	{
		Application.OpenURL(PINTREST_ADDRESS + "?media=" +  WWW.EscapeURL(url));
	}
	
	public static void Instagram(string url)
	{
	        //Use https://dev.twitter.com/docs/cards to add an image, a title, and description!
	        Application.OpenURL(INSTAGRAM_ADDRESS+
	            "?text=" + WWW.EscapeURL(url) +
	            "&original_referer=" + WWW.EscapeURL(ORIGNAL_REFER) + "&lang=" + WWW.EscapeURL(TWEET_LANGUAGE));
    }
}
