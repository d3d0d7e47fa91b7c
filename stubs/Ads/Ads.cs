// Stand-ins for the ad SDKs (AdColony, Google Mobile Ads, RevMob, Chartboost, the Unity Ads helper). They record
// what was configured and shown; no ad is ever available unless a test says so.
using System;
using System.Collections.Generic;

public static class AdColony
{
    public delegate void VideoFinishedDelegate(bool adWasShown);

    public static VideoFinishedDelegate OnVideoFinished;
    public static readonly List<string> configured = new List<string>();
    public static readonly List<string> shown = new List<string>();
    // Zones with a video ready; only a test adds to it.
    public static readonly HashSet<string> availableZones = new HashSet<string>();

    /// <summary>
    /// Only the app id is recorded here and the version and zone ids are ignored, whereas
    /// AdColony's configure call sets up the SDK with those zones.
    /// </summary>
    public static void Configure(string appVersion, string appId, params string[] zoneIds)
    {
        configured.Add(appId);
    }
    public static bool IsVideoAvailable(string zoneId) { return availableZones.Contains(zoneId); }
    public static bool ShowVideoAd(string zoneId)
    {
        if (!IsVideoAvailable(zoneId)) return false;
        shown.Add(zoneId);
        // The finished callback runs at once, inside ShowVideoAd and before it returns true,
        // whereas the AdColony SDK calls it later, once the video has closed.
        if (OnVideoFinished != null) OnVideoFinished(true);
        return true;
    }
}

namespace GoogleMobileAds.Api
{
    public class BannerView { }
    public class InterstitialAd { }
}

public class RevMobBanner
{
    public bool shown;
    public void Show() { shown = true; RevMob.shown.Add("banner"); }
    public void Hide() { shown = false; }
}

public class RevMobAndroidFullscreen { }

public class RevMob
{
    public enum Position { Top, Bottom }

    public static readonly List<string> started = new List<string>();
    public static readonly List<string> shown = new List<string>();

    public static RevMob Start(Dictionary<string, string> appIds, string gameObjectName = null)
    {
        started.Add(gameObjectName ?? "");
        return new RevMob();
    }
    public void ShowFullscreen(string placementId = null) { shown.Add("fullscreen"); }
    public RevMobBanner CreateBanner(Position position, int x, int y, int w, int h) { return new RevMobBanner(); }
}

namespace ChartboostSDK
{
    public enum CBImpressionError { Internal, NoAdFound, NetworkFailure }

    public class CBLocation
    {
        readonly string name;
        CBLocation(string name) { this.name = name; }
        public static readonly CBLocation Default = new CBLocation("Default");
        public override string ToString() { return name; }
    }

    public static class Chartboost
    {
        public static Action<CBLocation, CBImpressionError> didFailToLoadMoreApps;
        public static Action<CBLocation> didDismissMoreApps, didCloseMoreApps, didClickMoreApps, didCacheMoreApps, didDisplayMoreApps;
        public static Func<CBLocation, bool> shouldDisplayMoreApps;
        public static readonly List<string> shown = new List<string>();
        // Set by a test to have a more-apps page ready.
        public static bool moreAppsReady;

        public static bool hasMoreApps(CBLocation location) { return moreAppsReady; }
        public static void cacheMoreApps(CBLocation location)
        {
            if (!moreAppsReady) { if (didFailToLoadMoreApps != null) didFailToLoadMoreApps(location, CBImpressionError.NoAdFound); return; }
            if (didCacheMoreApps != null) didCacheMoreApps(location);
        }
        public static void showMoreApps(CBLocation location)
        {
            if (!moreAppsReady || (shouldDisplayMoreApps != null && !shouldDisplayMoreApps(location))) return;
            shown.Add(location.ToString());
            if (didDisplayMoreApps != null) didDisplayMoreApps(location);
        }
    }
}

public static class UnityAdsHelper
{
    // Called when a shown video ends.
    public static Action _handleFinished;
}
