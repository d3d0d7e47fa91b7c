/*
 * Checks the splash, main-menu layout and body-choice screens. Each test adds the component under
 * test to a host object, advances frames or sends a click, then reads the loaded scene, a
 * transform or static controller flags.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void SplashKeepsItsObjectsAndLoadsTheMainMenuAfterFiveSeconds()
    {
        GameObject music = Game.Make("Music");
        var splash = Game.Add<DontDestroyObjects>("Splash");
        splash.dontDestroyObjects.Add(music);
        GameObject other = Game.Make("SplashArt");

        // Fifty frames are not yet enough to leave the splash, but two more are, so the switch
        // must fall in that window.
        Game.Frames(50);
        Assert.Equal("", Application.loadedLevelName);
        Game.Frames(2);

        Assert.Equal("Main-Menu", Application.loadedLevelName);
        Assert.True(splash.gameObject && music);
        Assert.False(other);
    }

    [Fact]
    public void MainMenuCentresEachButtonButNeverRightOfItsLargestX()
    {
        string[] names = { "Button-Create", "Button-Achievements", "Button-Headquaters", "Button-SuperStore", "Button-Credits" };
        foreach (string name in names) Game.Add<BoxCollider>(name).size = new Vector3(420, 80, 1);
        Game.Add<LannerelGUI>("MenuGUI");
        // Adding the menu GUI is expected to have started the Facebook SDK already.
        Assert.True(FB.IsInitialized);

        Screen.width = 721;
        Game.Frames(1);

        // (721 / 2) - 420 / 2 = 150: the create button's bound is 160, the others' are smaller.
        Assert.Equal(150f, GameObject.Find("Button-Create").transform.localPosition.x);
        Assert.Equal(122.4929f, GameObject.Find("Button-Achievements").transform.localPosition.x);
        Assert.Equal(133.1222f, GameObject.Find("Button-Credits").transform.localPosition.x);
    }

    [Fact]
    public void BodyChoiceSetsTheBodyFlagsAndLoadsTheDressUpScene()
    {
        Game.Click(Game.Add<FemaleBodySelected>("Female"));
        Assert.True(Controller.isFemale);
        Assert.False(Controller.isMale);
        // The female choice also loads the scene named "Male"; only the two flags tell the choices
        // apart.
        Assert.Equal("Male", Application.loadedLevelName);

        Game.Click(Game.Add<MaleBodySelceted>("Male"));
        Assert.True(Controller.isMale);
        Assert.False(Controller.isFemale);
    }
}
