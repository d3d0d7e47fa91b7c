/*
 * Drives one scene through screen setup and then the helper utilities, checking the stub Screen,
 * the GUI rect, the debug log, the opened URLs and the light state after each step. A 320x480
 * screen first draws the GUI button at half its design rect. After one frame with the resolution,
 * orientation, marker and loader components added, the screen is expected at 640x960, full-screen
 * and portrait, with the button at full size, the marker position logged and the loader inactive.
 */
using UnityEngine;
using Xunit;

public class ScreenHelperTests : GameTest
{
    [Fact]
    public void ScreenSetupScalesTheGuiAndHelpersMailHideAndSwitch()
    {
        Screen.width = 320; Screen.height = 480;
        Game.Add<TestGui>("TestGui");
        Game.Frames(1);
        // The 640x960 design at half size.
        Assert.Equal(new Rect(50, 100, 50, 100), Game.Shown("Button", "Hello").rect);

        Game.Add<seteRES>("Resolution");
        Game.Add<DeviceOrientationis>("Orientation");
        Game.Add<PositionFind>("Marker").transform.position = new Vector3(1, 2, 3);
        GameObject loader = Game.Make("Loader");
        Game.Add<HideLoader>("HideLoader").loader = loader;
        Game.Frames(1);
        // The resolution component overrides the 320x480 set above, so the GUI scale becomes 1 and
        // the button rect doubles to 100,200,100,200.
        Assert.True(Screen.width == 640 && Screen.height == 960 && Screen.fullScreen);
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
        Assert.Equal(new Rect(100, 200, 100, 200), Game.Shown("Button", "Hello").rect);
        Assert.Contains("(1.0, 2.0, 3.0)", Debug.lines);
        Assert.False(loader.activeSelf);

        var helpers = Game.Add<MonoHelpers>("Helpers");
        helpers.SendEmail("me@example.com", "My hero", "Score: 5 & more");
        // Space, colon and ampersand are each percent-escaped (%20, %3A, %26), so the body cannot
        // split the query string.
        Assert.Equal("mailto:me@example.com?subject=My%20hero&body=Score%3A%205%20%26%20more", Application.openedURLs[0]);
        // Two adjacent separators give an empty middle entry: empty tags are kept, not dropped.
        Assert.Equal(new[] { "a", "", "b" }, MonoHelpers.GetSeparateTags("a||b"));
        // The shared "b" appears once and first-seen order is kept.
        Assert.Equal(new[] { "a", "b", "c" }, MonoHelpers.CombineArrayExcludingCommon(new[] { "a", "b" }, new[] { "b", "c" }));

        helpers.mainDirectionalLight = Game.Add<Light>("Sun");
        helpers.ShadowsOn();
        // Shadows and the light switch are asserted together after each pair of calls, so each
        // call must leave the other setting alone.
        helpers.MainLightOff();
        Assert.True(helpers.mainDirectionalLight.shadows == LightShadows.Hard && !helpers.mainDirectionalLight.enabled);
        helpers.ShadowsOff();
        helpers.MainLightOn();
        Assert.True(helpers.mainDirectionalLight.shadows == LightShadows.None && helpers.mainDirectionalLight.enabled);
    }
}
