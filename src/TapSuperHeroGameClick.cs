using UnityEngine;
 
 public class TapSuperHeroGameClick : MonoBehaviour {
	public GoogleAnalyticsV3 googleAnalytics ;
 	// Use this for initialization
 	void Start () {
         
     }
     
 	// Update is called once per frame
 	void Update () {
         
     }
 	void OnClick(){
		
        // The analytics hit is sent before the level load replaces this scene.
        googleAnalytics.LogScreen(new AppViewHitBuilder().SetScreenName("Mini Game"));
       Application.LoadLevel("TapSuperHero");
		
	}
 }
