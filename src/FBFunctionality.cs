/*
 * Posts a hero picture to Facebook. A button's OnClick logs in with publish permission,
 * LoginCallback starts LoadImages for the PNG numbered picnum in persistent data, and LoadImages
 * encodes it and sends it to the me/photos Graph endpoint. Callback then increments the saved
 * FBCount and logs out. FacebookShare takes a separate route that opens the web feed dialog in a
 * browser instead of using the SDK, and TakeScreenshot uploads whatever testImage already holds.
 */
using System.Collections;
using System.Collections.Generic;
using Facebook;
using UnityEngine;
using UnityEngine.UI;

public class FBFunctionality : MonoBehaviour
{
    private const string FACEBOOK_APP_ID = "YOUR_FACEBOOK_APP_ID";
    private const string FACEBOOK_URL = "https://www.facebook.com/dialog/feed";
    private const string LINK = "https://www.facebook.com/";
    private const string NAME = "I just created an awesome Super Hero using the SuperHeroesMaker";
    private const string REDIRECT_URI = "https://www.facebook.com/";
    private string CAPTION = string.Empty;
    private string DESCRIPTION = string.Empty;
    private string PICTURE = string.Empty;
    private const string TWITTER_ADDRESS = "http://twitter.com/intent/tweet";
    private const string TWEET_LANGUAGE = "en";
    public int picnum;
    public Texture2D testImage;

    public void FacebookShare()
    {
        // Each query value is URL-escaped so that spaces and symbols in the text cannot split the
        // query string.
        Application.OpenURL(FACEBOOK_URL + "?app_id=" + FACEBOOK_APP_ID + "&link=" + WWW.EscapeURL(LINK) + "&name=" + WWW.EscapeURL(NAME) + "&caption=" + WWW.EscapeURL(CAPTION) + "&description=" + WWW.EscapeURL(DESCRIPTION) + "&picture=" + WWW.EscapeURL(PICTURE) + "&redirect_uri=" + WWW.EscapeURL(REDIRECT_URI));
    }

    private IEnumerator TakeScreenshot()
    {
        yield return new WaitForEndOfFrame();
        int width = Screen.width;
        int height = Screen.height;
        byte[] screenshot = testImage.EncodeToPNG();
        WWWForm wwwForm = new WWWForm();
        wwwForm.AddBinaryData("image", screenshot, "InteractiveConsole.png");
        wwwForm.AddField("name", "testing");
        FB.API("me/photos", HttpMethod.POST, Callback, wwwForm);
    }

    private void Callback(FBResult fbr)
    {
        Debug.Log("done");
        // GetInt yields 0 for a missing key, so the first callback stores 1; fbr is not inspected,
        // so any response is counted.
        PlayerPrefs.SetInt("FBCount", PlayerPrefs.GetInt("FBCount") + 1);
        FB.Logout();
    }

    private void OnClick()
    {
        FB.Login("email,publish_actions", LoginCallback);
    }

    public void LoginCallback(FBResult result)
    {
        if (FB.IsLoggedIn)
        {
            StartCoroutine(LoadImages("file://" + Application.persistentDataPath + "/" + picnum + ".png"));
        }
    }

    private IEnumerator LoadImages(string fileName)
    {
        WWW www = new WWW(fileName);
        Debug.Log(www.progress);
        yield return www;
        Debug.Log(www.error);
        if (www.error == null)
        {
            yield return new WaitForEndOfFrame();
            testImage = www.texture;
            byte[] screenshot = testImage.EncodeToPNG();
            WWWForm wwwForm = new WWWForm();
            wwwForm.AddBinaryData("image", screenshot, "InteractiveConsole.png");
            wwwForm.AddField("name", NAME);
            FB.API("me/photos", HttpMethod.POST, Callback, wwwForm);
            // The flag is cleared as soon as the request is sent, before Callback reports the
            // upload's result.
            LoadingHead.loading_on1 = false;
        }
        else if (www.error != null)
        {
            LoadingHead.loading_on1 = false;
        }
    }
}
