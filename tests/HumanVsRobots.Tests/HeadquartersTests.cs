/*
 * Tests the headquarters screens, which read rooms stored as a PNG in the persistent folder plus
 * PlayerPrefs keys. Obj keeps one scene object per name, so Wire links every script field of the
 * same name to that shared object, and the tests read those same objects back. Room stores a room
 * with a picture n pixels wide, so the width of any shown texture tells which room it came from.
 * The tests cover showing and selecting rooms, paging the camera, deleting a room, going to a
 * fight with the room's power, and seeding or clearing the PlayerPrefs defaults.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class HeadquartersTests : GameTest
{
    /// <summary>
    /// Keyed by name and filled on demand by Obj, so two scripts with a field of the same name
    /// share one object.
    /// </summary>
    readonly Dictionary<string, GameObject> objs = new Dictionary<string, GameObject>();
    /// <summary>
    /// A 1×1 texture that stands for an empty thumbnail, compared by reference in the asserts.
    /// </summary>
    readonly Texture2D blank = new Texture2D(1, 1);

    GameObject Obj(string name)
    {
        // A name seen for the first time gets a new object, and later calls return that same
        // object.
        if (!objs.TryGetValue(name, out GameObject g)) objs[name] = g = Game.Make(name);
        return g;
    }

    // Links every GameObject field the script has to the scene object of that name, as the scene does.
    T Wire<T>(T c) where T : Component
    {
        // Only public instance fields of type GameObject are linked, and all other fields are left
        // as they are.
        foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType == typeof(GameObject)))
            f.SetValue(c, Obj(f.Name));
        return c;
    }

    // A room as the photo job leaves it (its picture n wide, 3 high), then named and given a power.
    static void Room(int n, int power, string name)
    {
        // The picture is n pixels wide, so room 2's picture can be told apart from room 1's by its
        // width of 2.
        File.WriteAllBytes(Application.persistentDataPath + "/" + n + ".png", new Texture2D(n, 3).EncodeToPNG());
        PlayerPrefs.SetInt("Room" + n, 1);
        PlayerPrefs.SetInt("Power" + n, power);
        // HeadQuater is overwritten on each call, so the room stored last is the one the screen
        // opens.
        PlayerPrefs.SetInt("HeadQuater", n);
        PlayerPrefs.SetString("Name" + n, name);
    }

    // The room's thumbnail: a quad with a collider for NGUI's clicks.
    T Thumb<T>(int n) where T : Component
    {
        GameObject g = Game.Make("Thumb" + n);
        g.AddComponent<MeshRenderer>();
        g.AddComponent<BoxCollider>();
        T t = Wire(g.AddComponent<T>());
        // SetValue through reflection throws if T has no public field named trans.
        typeof(T).GetField("trans").SetValue(t, blank);
        return t;
    }

    /// <summary>
    /// Width of the texture on the component's renderer material, which is the room number for a
    /// room picture.
    /// </summary>
    static int Width(Component c) { return c.renderer.material.mainTexture.width; }
    static bool Shown(string label) { return Game.Shown("Label", label) != null; }
    static string Powers()
    {
        // Joins the names of Controller's public Power_ fields that are true, separated by commas,
        // and gives an empty string when none is set.
        return string.Join(",", typeof(Controller).GetFields().Where(f => f.Name.StartsWith("Power_") && (bool)f.GetValue(null)).Select(f => f.Name));
    }

    // The big picture (SpriteChanger), the thumbnails and the camera pager of HeadQuaterScene.
    Component[] Scene()
    {
        Obj("plane").AddComponent<MeshRenderer>();
        Obj("plane").AddComponent<SpriteChanger>();
        Wire(Game.Add<HeadQuaterController>("Controller"));
        // Index i holds the thumbnail of room i + 1.
        return new Component[] { Thumb<Head1Thumb>(1), Thumb<Head2Thumb>(2), Thumb<Head3Thumb>(3), Thumb<Head4Thumb>(4), Thumb<Head5Thumb>(5) };
    }

    [Fact]
    public void HeadquartersShowsTheRoomsAndSelectsOneOnClick()
    {
        Room(1, 2, "Ada");
        Room(2, 6, "Bo");
        Component[] thumbs = Scene();
        Obj("cameraMovement").transform.position = new Vector3(-2.5405f, 0, 0);
        var camera = Wire(Game.Add<CameraHeadQuater>("Next"));
        var back = Wire(Game.Add<BackHeadQuater>("Back"));
        Game.Add<LoadingHead>("Loading");
        Game.Frames(2);

        // The last photo's room is open: its buttons, its power (6 sound), its picture and name.
        Assert.Equal(new[] { false, true, false, false, false, true, false, false }, new[] { "button1", "button2", "button3", "button4", "button11", "button22", "button33", "button44" }.Select(n => objs[n].activeSelf));
        Assert.True(objs["sound"].activeSelf && !objs["fire"].activeSelf);
        Assert.Equal(2, Width(objs["plane"].transform));
        Assert.True(Shown("Bo") && !Shown("Ada"));
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
        // Rooms 1 and 2 show their pictures and can be tapped; the empty ones show the blank one.
        Assert.Equal(new[] { 1, 2 }, thumbs.Take(2).Select(Width));
        Assert.True(thumbs.Skip(2).All(t => t.renderer.material.mainTexture == blank && !t.collider.enabled));
        Assert.True(thumbs[0].collider.enabled);
        Assert.False(LoadingHead.loading_on1);

        // Tapping room 1 switches to its width-1 picture, its power 2 shown as fire, its combat
        // and delete buttons and its name.
        Game.Click(thumbs[0]);
        Game.Frames(1);
        Assert.Equal(1, Width(objs["plane"].transform));
        Assert.True(objs["fire"].activeSelf && !objs["sound"].activeSelf);
        Assert.True(objs["buttonCombat1"].activeSelf && objs["deleteButton1"].activeSelf && !objs["deleteButton2"].activeSelf);
        Assert.True(Shown("Ada") && !Shown("Bo"));

        // The pager starts on room 1 at x -2.5405, one room is 2.6678853 wide.
        Assert.True(Shown("HeadQuater 1"));
        Game.Click(camera);
        Game.Frames(1);
        // One page to the right is -2.5405 + 2.6678853 = 0.1273853.
        Assert.Equal(0.1273853f, objs["cameraMovement"].transform.position.x, 4);
        Assert.True(Shown("HeadQuater 2"));
        Game.Click(back);
        Game.Frames(1);
        Assert.Equal(-2.5405f, objs["cameraMovement"].transform.position.x, 4);
        Assert.True(Shown("HeadQuater 1"));

        // The loading box covers the screen's middle while the flag is up.
        Assert.Null(Game.Shown("Box"));
        LoadingHead.loading_on1 = true;
        Game.Frames(1);
        Assert.Equal(312f, Game.Shown("Box").rect.y);

        // The popups' crosses close them.
        Game.Click(Wire(Game.Add<CrossHeadQuater>("CrossHQ")));
        Game.Click(Wire(Game.Add<Cross>("Cross")));
        // None of the popup objects may be left active.
        Assert.DoesNotContain(new[] { "a", "b", "crossbutton", "sprtire", "OkayButton" }, n => objs[n].activeSelf);
    }

    [Fact]
    public void PagerStopsAtTheFirstRoomAndStartsThereAgainOnReturn()
    {
        // Four rooms are stored, so a page exists to the right of room 1.
        for (int n = 1; n <= 4; n++) Room(n, 1, "Hero" + n);
        for (int visit = 0; visit < 2; visit++)
        {
            // Each visit builds the scene anew, its camera on room 1; the first one leaves from room 2.
            objs.Clear();
            Obj("cameraMovement").transform.position = new Vector3(-2.5405f, 0, 0);
            var camera = Wire(Game.Add<CameraHeadQuater>("Next"));
            var back = Wire(Game.Add<BackHeadQuater>("Back"));
            Game.Frames(1);
            Assert.True(Shown("HeadQuater 1"));
            // Back on room 1 does not move the camera, and Next then goes to room 2.
            Game.Click(back);
            Game.Click(camera);
            Game.Frames(1);
            Assert.Equal(0.1273853f, objs["cameraMovement"].transform.position.x, 4);
            Assert.True(Shown("HeadQuater 2"));
            // Leaving the scene between visits checks that the second visit starts on room 1 again
            // rather than on room 2.
            Application.LoadLevel("TapSuperHero");
        }
    }

    [Fact]
    public void DeletingARoomRemovesItsPictureAndKeysAndEmptiesItsThumbnail()
    {
        Room(1, 2, "Ada");
        Room(2, 6, "Bo");
        Component[] thumbs = Scene();
        Game.Frames(1);
        // The dialog objects start hidden, so a click that opens them can be seen.
        foreach (string n in new[] { "a", "b", "c" }) Obj(n).SetActive(false);
        var deletes = new Component[] { Wire(Game.Add<HeadqarterDelete1>("button1")), Wire(Game.Add<HeadQuaterDelete2>("button2")), Wire(Game.Add<HeadQuaterDelete3>("button3")), Wire(Game.Add<HeadQuaterDelete4>("button4")) };
        var delete2 = (HeadQuaterDelete2)deletes[1];
        // Delete 2 gets room 2's thumbnail, the big picture and the blank texture to put in their
        // place.
        delete2.toChangeMat1 = thumbs[1].gameObject;
        delete2.toChangeMat2 = objs["plane"];
        delete2.trans2 = blank;
        var okay = Game.Add<OkayButton>("Okay");
        okay.a = objs["a"]; okay.b = objs["b"]; okay.c = objs["c"];
        okay.button1 = deletes[0].gameObject; okay.button2 = deletes[1].gameObject; okay.button3 = deletes[2].gameObject; okay.button4 = deletes[3].gameObject;

        // An empty room asks nothing; an occupied one opens the confirm dialog.
        Game.Click(deletes[2]);
        Assert.False(objs["a"].activeSelf);
        Game.Click(deletes[1]);
        Assert.True(objs["a"].activeSelf && objs["b"].activeSelf && objs["c"].activeSelf);

        // Confirming deletes 2.png and resets room 2's keys and HeadQuater, while room 1 keeps its
        // file and key.
        Game.Click(okay);
        Assert.False(objs["a"].activeSelf || objs["b"].activeSelf || objs["c"].activeSelf);
        Assert.False(File.Exists(Application.persistentDataPath + "/2.png"));
        Assert.True(File.Exists(Application.persistentDataPath + "/1.png"));
        Assert.Equal(new object[] { 0, 0, "", 0, 1 }, new object[] { PlayerPrefs.GetInt("Room2"), PlayerPrefs.GetInt("HeadQuater"), PlayerPrefs.GetString("Name2"), PlayerPrefs.GetInt("Power2"), PlayerPrefs.GetInt("Room1") });
        Assert.Same(blank, objs["plane"].renderer.material.mainTexture);
        Assert.False(objs["toChangeMat3"].activeSelf || objs["toChangeMat8"].activeSelf);

        // After one frame the thumbnails are read again, and room 2's thumbnail is blank and can
        // no longer be tapped.
        Game.Frames(1);
        Assert.True(thumbs[1].renderer.material.mainTexture == blank && !thumbs[1].collider.enabled);
        Assert.Equal(1, Width(thumbs[0]));
        Assert.False(Shown("Bo"));
        Assert.False(HeadQuaterDelete2.room2Deleted);
    }

    [Fact]
    public void ARoomsHeroGoesToFightWithItsPowerAndComesBack()
    {
        // The first powerCheck1 reads power code 3 when it starts, which gives the electricity
        // power after one frame.
        PlayerPrefs.SetInt("Power1", 3);
        Game.Add<powerCheck1>("Fight1");
        Game.Frames(1);
        Assert.Equal("Power_ElectricityBolts", Powers());

        var cases = new (System.Type script, int code, string power)[]
        {
            (typeof(powerCheck1), 1, "Power_Laser"), (typeof(powerCheck2), 2, "Power_FireBalls"), (typeof(PowerCheck3), 3, "Power_ElectricityBolts"),
            (typeof(PowerCheck4), 4, "Power_Tornado"), (typeof(PowerCheck3), 5, "Power_RadioActive"), (typeof(PowerCheck4), 6, "Power_SoundWaves"),
        };
        foreach (var c in cases)
        {
            // The room number is the last character of the script's name. Codes 5 and 6 reuse the
            // room 3 and room 4 scripts.
            string room = c.script.Name.Substring(c.script.Name.Length - 1);
            PlayerPrefs.SetInt("Power" + room, c.code);
            Game.Click(Game.Make("Fight" + room).AddComponent(c.script));
            Assert.Equal(c.power, Powers());
            Assert.Equal("TapSuperHero", Application.loadedLevelName);
            Assert.Equal(0, PlayerPrefs.GetInt("UnlockUltimateKill"));

            // Back clears every Power_ flag and returns to the headquarters scene.
            Game.Click(Game.Add<HeadQuarterLoad>("Back"));
            Assert.Equal("", Powers());
            Assert.Equal("HeadQuaterScene", Application.loadedLevelName);
        }

        Application.LoadLevel("Main-Menu");
        // The headquarters button on the main menu records the first visit, loads the scene and
        // reports the screen to analytics.
        var first = Game.Add<FirstTimeInHeadQuater>("Headquarters");
        first.googleAnalytics = Game.Add<GoogleAnalyticsV3>("GA");
        Game.Click(first);
        Assert.Equal(1, PlayerPrefs.GetInt("FirstTimeInHQ"));
        Assert.Equal("HeadQuaterScene", Application.loadedLevelName);
        Assert.Contains("On Head Quarter Click", GoogleAnalyticsV3.screens);
    }

    [Fact]
    public void DefaultsAreSeededAndResetDeletesEveryKey()
    {
        PlayerPrefs.SetInt("Room1", 1);
        // A power name that is already stored is kept, while missing keys get their defaults.
        PlayerPrefs.SetString("PowerForHeadQuater4", "Laser");   // saved earlier, kept
        Game.Add<GameState>("GameState");
        var clear = Game.Add<clearPlayerPrefs>("Clear");
        Game.Frames(1);
        Assert.Equal(new object[] { 1, "ElectricBolts", "Laser", 0, 0 }, new object[] { PlayerPrefs.GetInt("TotalHeadQuater"), PlayerPrefs.GetString("PowerForHeadQuater1"), PlayerPrefs.GetString("PowerForHeadQuater4"), PlayerPrefs.GetInt("HeadQuarter1Exsists"), PlayerPrefs.GetInt("HeadQuarter4Exsists") });
        Assert.True(new[] { "Room2", "Room14", "HeadQuater", "RemAds", "UnlockAlien", "UnlockEq", "UnlockUltimateKill", "Plus1SH", "Plus3SH" }.All(k => PlayerPrefs.HasKey(k) && PlayerPrefs.GetInt(k) == 0));
        Assert.True(Shown("1") && GPaymnetManagerExample.isInited);

        // Clear deletes every PlayerPrefs key, including the room preset before the scene started.
        Game.Click(clear);
        Assert.False(PlayerPrefs.HasKey("Room1") || PlayerPrefs.HasKey("TotalHeadQuater"));

        PlayerPrefs.SetInt("UnlockEq", 1);
        // DeletePlayerPrefs removes all keys within one frame without being clicked.
        Game.Add<DeletePlayerPrefs>("Reset");
        Game.Frames(1);
        Assert.False(PlayerPrefs.HasKey("UnlockEq"));
    }
}
