/*
 * Declares shared static banner and interstitial ad references from the Google Mobile Ads API,
 * with static methods for requesting, showing and hiding them.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class AdsControllerScript
{
    public static BannerView bannerView;
    public static InterstitialAd interstitial;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public static void RequestBanner()
    {

    }

    public static void RequestInterstitial()
    {

    }

    public static void showInterstitial()
    { 
    }

    public static void hideBanner()
    {
    }

    public static void showBanner()
    { 
        

    }
}
