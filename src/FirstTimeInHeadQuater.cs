/*
 * On click, logs a Google Analytics screen view, sets the FirstTimeInHQ preference and loads
 * HeadQuaterScene.
 */
using UnityEngine;

public class FirstTimeInHeadQuater : MonoBehaviour
{
    public GameObject loader;
    public GoogleAnalyticsV3 googleAnalytics;

	void Start ()
    {
	}
	
	void Update ()
    {
	}

    void OnClick()
    {
        googleAnalytics.LogScreen(new AppViewHitBuilder()
                                          .SetScreenName("On Head Quarter Click"));

        if(!PlayerPrefs.HasKey("FirstTimeInHQ"))
        {
            PlayerPrefs.SetInt("FirstTimeInHQ", 0);            
        }

        // The key ends at 1 whether or not it existed, since the 0 written above is overwritten at
        // once.
        PlayerPrefs.SetInt("FirstTimeInHQ", 1);
        Application.LoadLevel("HeadQuaterScene");

    }
}
