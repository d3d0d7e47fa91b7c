/*
 * Runs the ad and analytics scripts in a hand-built scene and checks what the stubbed SDKs
 * recorded: the AdColony, RevMob and Chartboost lists, GoogleAnalyticsV3.screens, FlurryAgent.log,
 * Application.openedURLs and the lines written to Debug. The first test lets ads run over timed
 * frames, buys the no-ads item and checks that no later controller shows or requests ads, then
 * covers the exit popup on Escape in the menu and in the HQ scene. The second clicks through menu
 * buttons and checks the screen names and Flurry session events in order. These lists are asserted
 * whole, so each test relies on them starting empty.
 */
using System.Linq;
using ChartboostSDK;
using Soomla.Store;
using Soomla.Store.HumanVsRobots;
using UnityEngine;
using Xunit;

public class AdsAndAnalyticsTests : GameTest
{
    /// <summary>
    /// The object carries the googleAnalytics tag and is kept by DontDestroyOnLoad, so it survives
    /// the LoadLevel calls in these tests.
    /// </summary>
    static GoogleAnalyticsV3 Analytics()
    {
        GameObject ga = Game.Make("GAv3", tag: "googleAnalytics");
        Object.DontDestroyOnLoad(ga);
        return ga.AddComponent<GoogleAnalyticsV3>();
    }

    /// <summary>
    /// The key is pressed and released before the frame runs; the checks after each call expect the
    /// scripts to have reacted within that one frame.
    /// </summary>
    static void Escape()
    {
        Input.SetKey(KeyCode.Escape, true);
        Input.SetKey(KeyCode.Escape, false);
        Game.Frames(1);
    }

    /// <summary>
    /// Counts exact matches over the whole test, so later counts include every earlier call.
    /// </summary>
    static int Logged(string line) { return Debug.lines.Count(l => l == line); }

    [Fact]
    public void AdsShowWhileAdsAreNotRemovedAndStopOnceNoAdsIsBought()
    {
        Application.LoadLevel("Main-Menu");
        GameObject iap = Game.Make("IAPController", tag: "IAP");
        iap.AddComponent<IAPManager>();
        GoogleAnalyticsV3 ga = Analytics();
        var gm = Game.Add<GameManager>("GameManager");
        // A disabled behaviour gets no Update calls, yet its ExitPopupPanel is still expected to
        // open on Escape.
        gm.enabled = false;
        gm.ExitPopupPanel = Game.Make("ExitPopupPanel");
        var colony = Game.Add<AdColonyController>("AdColony");
        var admob = Game.Add<AdMobScript>("AdMob");
        Game.Add<REvMobAds>("RevMob");
        Game.Add<REvMobAdsB>("RevMobBanner");
        Chartboost.moreAppsReady = true;
        var custom = Game.Add<customAdController>("CustomAds");
        custom.googleAnalytics = ga;
        custom.exitPanel = Game.Make("ExitPanel");
        custom.exitPanel.SetActive(false);
        custom.customAdPanel = Game.Make("CustomAdPanel");
        // Six buttons with disabled colliders, assigned by reflection to the public fields b1 to
        // b6; b6's collider is expected enabled 20 frames after the ad click.
        foreach (string b in new[] { "b1", "b2", "b3", "b4", "b5", "b6" })
        {
            var button = Game.Add<BoxCollider>(b);
            button.enabled = false;
            typeof(customAdController).GetField(b).SetValue(custom, button.gameObject);
        }
        Game.Add<PowerupManager>("PowerupManager");
        Game.Add<HeadQuaterController>("HeadQuaterController");
        Game.Add<Controller>("Controller");
        Game.Add<InputManager>("InputManager");

        Game.Frames(1);
        Assert.Equal(new[] { "ADCOLONY_APP_ID" }, AdColony.configured);
        // One fullscreen ad and two banners are expected from the first frame alone.
        Assert.Equal(new[] { "fullscreen", "banner", "banner" }, RevMob.shown);
        Assert.False(gm.ExitPopupPanel.activeSelf);
        // With no available zone the first call shows nothing; once zone1 is listed the second
        // call shows it and logs the finish once.
        colony.PlayAVideo("zone1");
        AdColony.availableZones.Add("zone1");
        colony.PlayAVideo("zone1");
        Assert.Equal(new[] { "zone1" }, AdColony.shown);
        Assert.Equal(1, Logged("On Video Finished"));
        admob.RequestBannerAd();
        admob.RequestInterstitialAd();
        admob.CallInterstitialAd();
        // Each of the three calls logs its line once; the banner line must still count 1 after the
        // no-ads purchase below.
        Assert.Equal(3, Logged("Requesting Banner Ad") + Logged("Requesting Interstitial Ad") + Logged("Calling Interstitial Ad"));

        Game.Frames(30);
        Assert.Equal(new[] { "Default" }, Chartboost.shown);
        Assert.Equal((1, 2), (Logged("Showing Video Ad"), Logged("========================Showing Video Ad")));

        Escape();
        Assert.True(custom.exitPanel.activeSelf && gm.ExitPopupPanel.activeSelf);
        custom.NoClick();
        Assert.False(custom.exitPanel.activeSelf);
        custom.ClickonAd();
        Assert.Equal(new[] { "https://promo.example/app1" }, Application.openedURLs);
        Assert.Equal("Custom Ad Clicked", GoogleAnalyticsV3.screens.Last());
        Game.Frames(20);
        Assert.False(custom.customAdPanel.activeSelf);
        Assert.True(custom.b6.GetComponent<BoxCollider>().enabled);

        // After these frames, run with a second argument of 1f, the video ad function has logged
        // once; the 120 such frames after the purchase add no second line.
        Game.Frames(118, 1f);
        Assert.Equal(1, Logged("In video ad function"));
        // The stub lets the next purchase succeed, and SendMessage reaches buyNoAds on the
        // IAPManager of the object tagged IAP.
        SoomlaStore.PayNextPurchase();
        iap.SendMessage("buyNoAds");
        // Controllers added after the purchase must add no AdColony configuration and no RevMob
        // ad, and the banner request below must not log.
        Game.Add<AdColonyController>("AdColony2");
        Game.Add<REvMobAds>("RevMob2");
        admob.RequestBannerAd();
        Game.Frames(120, 1f);
        Assert.Equal(1, Logged("In video ad function"));
        Assert.Single(AdColony.configured);
        Assert.Equal(3, RevMob.shown.Count);
        Assert.Equal(1, Logged("Requesting Banner Ad"));

        // YesClick quits; in the HQ scene Escape on a new copy of the script loads Main-Menu.
        custom.YesClick();
        Assert.True(Application.quit);
        Application.LoadLevel("HeadQuaterScene");
        Game.Add<customAdController>("CustomAds");
        Escape();
        Assert.Equal("Main-Menu", Application.loadedLevelName);
    }

    /// <summary>
    /// Walks from the menu through the store tile, the HQ button and the mini game, checking each
    /// click's screen name, the Flurry events and that the laser power switches the hero's laser
    /// on.
    /// </summary>
    [Fact]
    public void ScreensAreLoggedToGoogleAnalyticsAndFlurrySessionsOpenAndClose()
    {
        Application.LoadLevel("Main-Menu");
        GoogleAnalyticsV3 ga = Analytics();
        var flurry = Game.Add<FlurryScr>("Flurry");
        Game.Add<main>("FlurryMain");
        Game.Add<GoogleAnalyticsManager>("GAManager").googleAnalytics = ga;
        // The static Power_Laser is set before the first frame; the check after the tile click
        // expects the hero's laser child active.
        Controller.Power_Laser = true;
        var hero = Game.Add<LaserEnabler>("Hero");
        GameObject laser = Game.Make("Laser", hero.gameObject);
        laser.SetActive(false);
        Game.Add<LoadingScreen1>("LoadingScreen");
        var tile = Game.Add<WorldSelectButton>("StoreTile");
        tile.googleAnalytics = ga;
        tile.worldSelect = Game.Make("WorldSelect");
        tile.mainMenuBackground = Game.Make("MainMenuBackground");
        tile.loader = Game.Make("Loader");
        tile.world = Game.Make("SuperStore");
        tile.world.SetActive(false);

        Game.Frames(300);
        // The tile click turns the store world on and the world select, menu background and loader
        // off.
        Game.Click(tile);
        Assert.True(laser.activeSelf && tile.world.activeSelf);
        Assert.False(tile.worldSelect.activeSelf || tile.mainMenuBackground.activeSelf || tile.loader.activeSelf);
        // Pausing, resuming and quitting account for the later end and start entries checked in
        // FlurryAgent.log at the end.
        flurry.gameObject.SendMessage("OnApplicationPause", true);
        flurry.gameObject.SendMessage("OnApplicationPause", false);
        Host.Quit();

        var hq = Game.Add<FirstTimeInHeadQuater>("HQButton");
        hq.googleAnalytics = ga;
        Game.Click(hq);
        // The HQ button loads HeadQuaterScene and saves FirstTimeInHQ as 1.
        Assert.Equal(("HeadQuaterScene", 1), (Application.loadedLevelName, PlayerPrefs.GetInt("FirstTimeInHQ")));
        var mini = Game.Add<TapSuperHeroGameClick>("MiniGameButton");
        mini.googleAnalytics = ga;
        Game.Click(mini);
        Assert.Equal("TapSuperHero", Application.loadedLevelName);

        Assert.Equal(new[] { "Main-MenuClicked", "On Mini Game Click", "On Power Selection Click", "On STORE Click", "On Head Quarter Click", "Mini Game" },
            GoogleAnalyticsV3.screens);
        Assert.Equal(new[] { "page view", "start", "start", "test update", "end", "start", "end", "end" }, FlurryAgent.log);
    }
}
