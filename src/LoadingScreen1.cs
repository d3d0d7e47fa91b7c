/*
 * At Start, logs a screen view through the GoogleAnalyticsV3 component on the object tagged
 * googleAnalytics. On each GUI pass it draws a loading image while this class's own static
 * loading_on is set.
 */
using UnityEngine;

public class LoadingScreen1 : MonoBehaviour {

    public static bool loading_on;
    public Texture2D Loading_Screen;
    public GUIStyle a;
    private GoogleAnalyticsV3 googleAnalytics;
    // Use this for initialization
	void Start () {
        googleAnalytics = GameObject.FindGameObjectWithTag("googleAnalytics").GetComponent<GoogleAnalyticsV3>();
        googleAnalytics.LogScreen(new AppViewHitBuilder()
                             .SetScreenName("On Power Selection Click"));
	}
   
    
   
   

	void  OnGUI () {

        if (loading_on)
        {
            // The image uses the same 267 by 400 layout as the other loading screens, scaled to
            // the current screen size.
            GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1f * Screen.width / 267f, 1f * Screen.height / 400f, 1));
            GUI.depth = -10;
			GUI.Box(new Rect(0, 130, 300, 67.5f), Loading_Screen,a);
        }
	}
}
