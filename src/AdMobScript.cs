/*
 * Forwards ad calls to the static methods of AdsControllerScript. Banner requests, interstitial
 * requests and interstitial shows made through CallInterstitialAd are skipped once the saved
 * "RemAds" value is nonzero. Hiding a banner is never gated.
 */
using UnityEngine;

public class AdMobScript : MonoBehaviour {
	public static AdMobScript instance = null;


		void Awake ()
		{
		}
	// Use this for initialization
	void Start () {
	}

		public void RequestInterstitialAd()
		{
// A missing "RemAds" key reads as 0, so ads are requested until a purchase stores a nonzero value.
if(PlayerPrefs.GetInt("RemAds")==0)
			{
			Debug.Log ("Requesting Interstitial Ad");
				AdsControllerScript.RequestInterstitial();
			}
		}

		public void RequestBannerAd()
		{
			if(PlayerPrefs.GetInt("RemAds")==0)
		{	
				Debug.Log ("Requesting Banner Ad");
				AdsControllerScript.RequestBanner();
			}
		}

		/// <summary>
		/// Not gated by RemAds, so a banner shown before the no-ads purchase can still be hidden
		/// after it.
		/// </summary>
		public void HideBannerAd()
		{
			Debug.Log ("Please Hide the Banner Ad");
			AdsControllerScript.hideBanner();
		}

		// Update is called once per frame
		void Update () {

		}

		//------------------------------------------------------------
		// the advertising call
		//------------------------------------------------------------
		public void CallInterstitialAd() {
				if(PlayerPrefs.GetInt("RemAds")==0)
				{
					// CallInterstitialAdShow has no RemAds check of its own; callers that must
					// honour the purchase go through CallInterstitialAd.
					CallInterstitialAdShow();
				}
		}
		//------------------------------------------------------------

		//------------------------------------------------------------
		// advertising game call
		//------------------------------------------------------------
		public void CallInterstitialAdShow() {
			Debug.Log("Calling Interstitial Ad");
				AdsControllerScript.showInterstitial();
			// The next interstitial is requested right after the show call, so a later
			// CallInterstitialAd is preceded by a fresh request.
			AdsControllerScript.RequestInterstitial ();
		}
		//------------------------------------------------------------
}
