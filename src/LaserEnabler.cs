/*
 * On Start, shows the child named Laser when Controller.Power_Laser is set. It then finds the
 * object tagged googleAnalytics and logs a screen view through its GoogleAnalyticsV3 component.
 */
using UnityEngine;

public class LaserEnabler : MonoBehaviour {
    private GoogleAnalyticsV3 googleAnalytics;
	
	// Use this for initialization
	void Start () {
	if (Controller.Power_Laser)
            transform.Find("Laser").gameObject.active = true;
        
        googleAnalytics = GameObject.FindGameObjectWithTag("googleAnalytics").GetComponent<GoogleAnalyticsV3>();
        googleAnalytics.LogScreen(new AppViewHitBuilder()
                             .SetScreenName("On Mini Game Click"));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
