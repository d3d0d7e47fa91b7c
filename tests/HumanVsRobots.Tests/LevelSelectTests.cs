/*
 * Drives the level-select, next-level and load-on-click behaviours through the test host. Each
 * step builds the scene objects by hand, sets saved PlayerPrefs flags, advances a frame and checks
 * which objects are active or which scene is loaded. The main test runs in stages that share one
 * menu object, so later steps rely on the flags and active world left by earlier ones.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelSelectTests : GameTest
{
    /// <summary>
    /// Makes count objects named name0, name1 and so on, so index i in a row matches its name's
    /// suffix; for example Row("Level", 45)[10] is "Level10".
    /// </summary>
    static GameObject[] Row(string name, int count)
    {
        return Enumerable.Range(0, count).Select(i => Game.Make(name + i)).ToArray();
    }

    [Fact]
    public void LevelSelectShowsSavedProgressOfTheActiveWorldAndLevelButtonsLoadTheirScene()
    {
        var menu = Game.Add<MenuButtonLock>("LevelSelect");
        menu.leafs = Row("Leaf", 9); menu.buttons = Row("Level", 45); menu.worlds = Row("World", 5);
        menu.locks = Row("Lock", 4); menu.worldSelect = Row("WorldSelect", 4);
        menu.babyGreens = Row("BabyGreen", 10); menu.yellowSeeds = Row("Seed", 9);
        menu.worldSelectUI = Game.Make("WorldSelectUI");
        // Only world index 1 is left active, which makes it the world whose saved progress the
        // menu reads.
        foreach (GameObject w in menu.worlds) w.SetActive(w == menu.worlds[1]);
        // These keys are set to 0 explicitly so the expected states below rest on known values.
        foreach (string key in new[] { "Level11Unlocked", "Level12Unlocked", "Seed10" }) PlayerPrefs.SetInt(key, 0);

        // World 1: slot 0 (Level12) is done, slot 1 (Level13) is not; world 0 is open, world 1 is still locked.
        // Each object starts the other way round.
        var shown = new[] { (menu.leafs[0], false), (menu.babyGreens[0], true), (menu.buttons[9], true),
            (menu.leafs[1], true), (menu.babyGreens[1], false), (menu.buttons[10], false), (menu.locks[0], false),
            (menu.worldSelect[0], true), (menu.locks[1], true), (menu.worldSelect[1], false),
            (menu.yellowSeeds[0], true), (menu.yellowSeeds[1], false), (menu.babyGreens[9], false) };
        // Each object starts opposite to its expected state, so an assertion can pass only if the
        // frame really changed it.
        foreach (var (g, on) in shown) g.SetActive(!on);
        Game.Frames(1);
        Assert.All(shown, e => Assert.Equal(e.Item2, e.Item1.activeSelf));

        // Unlocking Level13 must flip slot 1 on the next frame: the button shows and the leaf
        // hides.
        PlayerPrefs.SetInt("Level13Unlocked", 1);
        Game.Frames(1);
        Assert.True(menu.buttons[10].activeSelf && !menu.leafs[1].activeSelf);

        // Switching the active world to index 4 and setting GameBeat checks the last world's case
        // in one frame.
        menu.worlds[1].SetActive(false); menu.worlds[4].SetActive(true);
        PlayerPrefs.SetInt("GameBeat", 1);
        Game.Frames(1);
        Assert.True(menu.leafs[0].activeSelf && !menu.buttons[36].activeSelf && menu.babyGreens[9].activeSelf);

        // The build's scene list: three menu scenes, then each world's levels. NGUI's camera clicks during a frame.
        Application.levels.AddRange(new[] { "Splash", "Main-Menu", "LevelSelect" });
        // Index i from 1 to 50 maps to world (i-1)/10+1 and level (i-1)%10+1; for example, i = 14
        // gives "Level2.4". With the three menu scenes first, Level1.1 sits at build index 3.
        Application.levels.AddRange(Enumerable.Range(1, 50).Select(i => "Level" + ((i - 1) / 10 + 1) + "." + ((i - 1) % 10 + 1)));
        foreach (var (from, to) in new[] { ("Level1.1", 4), ("Level2.3", 17), ("Level5.9", 56), ("Level5.10", -1) })
        {
            Application.LoadLevel(from);
            Game.Add<UICameraClick>("Camera").target = Game.Make("Next").AddComponent<NextLevelButton>().gameObject;
            Game.Frames(1);
            // -1 means the loaded scene is still the starting one, which is the expected outcome
            // after Level5.10.
            Assert.Equal(to, Application.loadedLevelName == from ? -1 : Application.loadedLevel);
        }

        var load = Game.Add<LoadLevelOnClick>("Play");
        load.levelName = "Main-Menu";
        Game.Click(load);
        Assert.Equal("Main-Menu", Application.loadedLevelName);
    }

    [Fact]
    public void MainMenuTileHidesTheMenuShowsItsScreenAndLogsIt()
    {
        foreach (var (panel, screen) in new[] { ("SuperStore", "On STORE Click"), ("Accomplishments", "On ACHIEVEMENTS Click"), ("Credits", "On CREDITS Click"), ("BodySelection", null) })
        {
            Game.NewRun();
            var tile = Game.Add<WorldSelectButton>("Tile");
            tile.googleAnalytics = Game.Add<GoogleAnalyticsV3>("GA");
            tile.worldSelect = Game.Make("WorldSelect");
            tile.mainMenuBackground = Game.Make("MenuBackground");
            tile.loader = Game.Make("Loader");
            tile.world = Game.Make(panel);
            tile.world.SetActive(false);

            Game.Click(tile);

            Assert.True(tile.world.activeSelf);
            Assert.False(tile.worldSelect.activeSelf || tile.mainMenuBackground.activeSelf || tile.loader.activeSelf);
            Assert.Equal(screen == null ? new string[0] : new[] { screen }, GoogleAnalyticsV3.screens);
        }
    }
}

// The host's NGUI camera: sends the click from its Update, as UICamera does.
public class UICameraClick : MonoBehaviour
{
    public GameObject target;
    void Update() { target.SendMessage("OnClick"); }
}
