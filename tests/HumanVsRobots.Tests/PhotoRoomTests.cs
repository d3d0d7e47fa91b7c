/*
 * Covers the photo, power and naming screens of the headquarters. screenshot.nameSaving and
 * PlayerPrefs keys such as RoomN, PowerN, HeadQuater and NameN carry the chosen room from one
 * screen to the next. Tests that start mid-flow set these keys first. PhotoScreen rebuilds the
 * photo screen's objects each time it is called, and saved images are read back from persistent
 * data with Texture2D.LoadImage.
 */
using System.IO;
using System.Linq;
using Soomla.Store.HumanVsRobots;
using UnityEngine;
using Xunit;

// The hero's photo goes into the first free headquarters room; then the hero gets a power and a name.
public class PhotoRoomTests : GameTest
{
    // The photo screen as the scene holds it: the shot script, its camera, back and "full" objects, g1..g13.
    static screenshot PhotoScreen()
    {
        // Children named Background sit under both the shot object and the back button because the
        // hide test looks them up by name.
        var shot = Game.Add<screenshot>("ScreenShot");
        Game.Make("Background", shot.gameObject);
        shot.camera1 = Game.Add<Camera>("PhotoCamera");
        shot.Button_Back = Game.Make("Button-Back");
        Game.Make("Background", shot.Button_Back);
        shot.buttonCross = Game.Make("Button-Cross");
        shot.TextSprite = Game.Make("FullText");
        // The thirteen g fields are filled by reflection on their names.
        for (int i = 1; i <= 13; i++) typeof(screenshot).GetField("g" + i).SetValue(shot, Game.Make("g" + i));
        return shot;
    }

    static Texture2D Png(string path)
    {
        // LoadImage resizes the 1 by 1 texture to the decoded PNG's size, so width and height can
        // be checked afterwards.
        var t = new Texture2D(1, 1);
        Assert.True(t.LoadImage(File.ReadAllBytes(path)));
        return t;
    }

    [Fact]
    public void PhotoClickSavesThePictureIntoTheFirstFreeRoomAndGoesToPowerSelection()
    {
        PhotoScreen();
        Game.Frames(1);
        Game.Click(Game.Add<ButtonPictcha>("Button-Picture"));
        Game.Frames(1);

        // Room 1 is the first free room, so the file is 1.png at the host's 640 by 960 screen
        // size.
        Texture2D png = Png(Application.persistentDataPath + "/1.png");
        Assert.Equal(640, png.width);
        Assert.Equal(960, png.height);
        Assert.Equal(1, screenshot.nameSaving);
        // The same click marks room 1 and its power, points the headquarters at 1 and records that
        // a photo was saved.
        foreach (string key in new[] { "Room1", "Power1", "HeadQuater", "SavePhoto" }) Assert.Equal(1, PlayerPrefs.GetInt(key));
        Assert.Equal(0, PlayerPrefs.GetInt("Room2"));
        Assert.Equal("PowerSelection", Application.loadedLevelName);

        // Rooms 2 and 3 taken by earlier photos: the next one fills room 4 and the headquarters.
        PlayerPrefs.SetInt("Room2", 1);
        PlayerPrefs.SetInt("Room3", 1);
        PhotoScreen();
        // Setting the takePicha flag directly makes the shot on the next frame without any button.
        Controller.takePicha = true;
        Game.Frames(1);
        Assert.True(File.Exists(Application.persistentDataPath + "/4.png"));
        Assert.Equal(4, PlayerPrefs.GetInt("HeadQuater"));
        // Room 4 is the last room, so filling it also sets FullHQ.
        Assert.Equal(1, PlayerPrefs.GetInt("FullHQ"));

        // All four rooms taken: no photo, the screen says so.
        screenshot full = PhotoScreen();
        Controller.takePicha = true;
        Game.Frames(1);
        // With every room taken, nameSaving keeps the 4 from the previous shot, and the full text
        // and cross replace g1 to g13.
        Assert.Equal(4, screenshot.nameSaving);
        Assert.True(full.TextSprite.activeSelf && full.buttonCross.activeSelf);
        Assert.False(full.g1.activeSelf || full.g13.activeSelf);
    }

    [Fact]
    public void ScreensOwnClickHidesTheBackgroundsAndShootsHalfASecondLater()
    {
        screenshot shot = PhotoScreen();
        var hide = Game.Add<DisableEnable>("Button-Photo");
        // Parts 1 to 12 go into gameobject1 to gameobject12; the click hides 1 through 11 but
        // keeps 12.
        for (int i = 1; i <= 12; i++) typeof(DisableEnable).GetField("gameobject" + i).SetValue(hide, Game.Make("Part" + i));
        Game.Frames(1);

        Game.Click(hide);
        Game.Click(shot);
        Assert.False(hide.gameobject1.activeSelf || hide.gameobject11.activeSelf);
        Assert.True(hide.gameobject12.activeSelf);
        Assert.False(shot.Button_Back.activeSelf || shot.transform.Find("Background").gameObject.activeSelf);
        Assert.False(shot.Button_Back.transform.Find("Background").gameObject.activeSelf);

        // The file is still absent after four frames and present after the fifth: half a second at
        // 0.1 s a frame.
        Game.Frames(4);
        Assert.False(File.Exists(Application.persistentDataPath + "/1.png"));
        Game.Frames(1);
        Assert.True(File.Exists(Application.persistentDataPath + "/1.png"));
        Assert.Equal("PowerSelection", Application.loadedLevelName);
    }

    [Fact]
    public void OtherShotScriptsSaveTheScreen()
    {
        Game.Click(Game.Add<TakeScreenShot>("Button-Save"));
        Assert.Equal(960, Png(Application.persistentDataPath + "/1.png").height);
        Game.Add<TakePicture>("Picture");
        Game.Frames(1);
        Assert.Equal(640, Png(Application.persistentDataPath + "/pic.png").width);

        var sc = Game.Add<ScreenShotSc>("ShotCamera");
        sc.gameObject.AddComponent<Camera>();
        sc.resWidth = 32;
        sc.resHeight = 24;
        Game.Frames(1);
        // The ScreenShot button renders at the 32 by 24 size set above, and the label reports the
        // path. The file is deleted afterwards so it cannot affect later runs.
        Game.Press(Game.Shown("Button", "ScreenShot"));
        Game.Frames(1);
        string file = Game.Shown("Label").text.Replace("Took screenshot to: ", "");
        Assert.StartsWith(Application.dataPath + "/screenshots/screen_32x24_", file);
        Assert.Equal(24, Png(file).height);
        File.Delete(file);

        // Holding K takes the same shot from the keyboard.
        Input.SetKey(KeyCode.K, true);
        Game.Frames(1);
        Assert.Equal(32, Png(Game.Shown("Label").text.Replace("Took screenshot to: ", "")).width);
        File.Delete(Game.Shown("Label").text.Replace("Took screenshot to: ", ""));
    }

    [Fact]
    public void PowerButtonSavesThePowerOfTheRoomAndLockedPowersGoToTheStore()
    {
        // With nameSaving at 2, every PowerN key below refers to room 2.
        screenshot.nameSaving = 2;
        GameObject iap = Game.Make("IAP", null, "IAP");
        iap.AddComponent<IAPManager>();
        GameObject on = Game.Make("PowerScreen"), open = Game.Make("Button-Open");
        on.SetActive(false);
        open.SetActive(false);
        var offs = Enumerable.Range(1, 5).Select(i => Game.Make("Screen" + i)).ToArray();
        var locks = Enumerable.Range(1, 3).Select(i => Game.Make("Lock" + i)).ToArray();
        SelectPower laser = null, fire = null;
        foreach (string name in new[] { "Laser", "FireBalls", "ElecBolts", "Tornado", "RadioActive", "Sound" })
        {
            var b = Game.Add<SelectPower>("Button-" + name);
            b.ScreenON = on; b.ButtonOpen = open;
            b.ScreenOFF1 = offs[0]; b.ScreenOFF2 = offs[1]; b.ScreenOFF3 = offs[2]; b.ScreenOFF4 = offs[3]; b.ScreenOFF5 = offs[4];
            b.lockbutton1 = locks[0]; b.lockbutton2 = locks[1]; b.lockbutton3 = locks[2];
            if (name == "Laser") laser = b;
            if (name == "FireBalls") fire = b;
        }
        Game.Frames(1);
        // On the first frame Power2 holds 3 and the electricity-bolt flag is on.
        Assert.Equal(3, PlayerPrefs.GetInt("Power2"));
        Assert.True(Controller.Power_ElectricityBolts);

        Game.Click(fire);
        // FireBalls stores 2 for the room, swaps the static power flags, shows the power screen
        // and open button, and hides all five other screens.
        Assert.Equal(2, PlayerPrefs.GetInt("Power2"));
        Assert.True(Controller.Power_FireBalls && !Controller.Power_ElectricityBolts);
        Assert.True(on.activeSelf && open.activeSelf);
        Assert.DoesNotContain(offs, o => o.activeSelf);

        // Laser is locked: the store is asked and answers unpaid, so nothing changes.
        Game.Click(laser);
        // The store's cancel shows up in the debug log as a Soomla message.
        Assert.Contains("SoomlaMessage: OnMarketPurchaseCancelledsoomla_buy_equipments", Debug.lines);
        Assert.Equal(0, PlayerPrefs.GetInt("UnlockEq"));
        Assert.Equal(2, PlayerPrefs.GetInt("Power2"));
        Assert.True(Controller.Power_FireBalls && !Controller.Power_Laser);
        Assert.True(locks.All(l => l.activeSelf));

        // The test pays: the billing plug-in reports it and the pending laser is unlocked and applied.
        Singletone<AndroidInAppPurchaseManager>.instance.PayNextPurchase();
        Singletone<AndroidInAppPurchaseManager>.instance.purchase("UnlockEq");
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockEq"));
        Assert.True(Controller.Power_Laser && !Controller.Power_FireBalls);
        // Unlocking hides all three lock buttons, and a further laser click saves 1 for room 2.
        Assert.DoesNotContain(locks, l => l.activeSelf);
        Game.Click(laser);
        Assert.Equal(1, PlayerPrefs.GetInt("Power2"));
    }

    [Fact]
    public void PowerPickerLoadsTheFightAndTheOtherPowerScreenButtonsWork()
    {
        // PowerSelection draws its own GUI buttons, pressed here by caption. Tornado sets that
        // power and starts the fight, while MainMenu leaves the power as it is.
        Game.Add<PowerSelection>("Picker");
        Game.Frames(1);
        Game.Press(Game.Shown("Button", "Tornado"));
        Assert.True(Controller.Power_Tornado && !Controller.Power_Laser);
        Assert.Equal("TapSuperHero", Application.loadedLevelName);
        Game.Add<PowerSelection>("Picker");
        Game.Frames(1);
        Game.Press(Game.Shown("Button", "MainMenu"));
        Assert.Equal("Main-Menu", Application.loadedLevelName);
        Assert.True(Controller.Power_Tornado);

        GameObject ok = Game.Make("Button-Ok");
        ok.AddComponent<OnclickEnable>();
        var naming = ok.AddComponent<PowerSaving>();
        naming.enabled = false;
        var cross = Game.Add<PowerSelectionCross>("Button-Cross");
        cross.cross = naming.cross = cross.gameObject;
        cross.sprite = naming.NameScreen = Game.Make("NameSprite");
        cross.Okmy = ok;
        cross.gameObject.SetActive(false);
        // Ok enables the naming script and shows the cross; the cross undoes both and also hides
        // the name sprite.
        Game.Click(ok);
        Assert.True(naming.enabled && cross.gameObject.activeSelf);
        Game.Click(cross);
        Assert.False(cross.gameObject.activeSelf || cross.sprite.activeSelf || naming.enabled);

        var loading = Game.Make("Analytics", null, "googleAnalytics");
        loading.AddComponent<GoogleAnalyticsV3>();
        loading.AddComponent<LoadingScreen1>().Loading_Screen = new Texture2D(4, 4);
        // The loading script logs its screen after one frame but shows no box until the static
        // loading_on flag is set.
        Game.Frames(1);
        Assert.Contains("On Power Selection Click", GoogleAnalyticsV3.screens);
        Assert.Null(Game.Shown("Box"));
        LoadingScreen1.loading_on = true;
        Game.Frames(1);
        GUI.Control box = Game.Shown("Box");
        Assert.Same(loading.GetComponent<LoadingScreen1>().Loading_Screen, box.image);
        // The box is drawn at y 312 with GUI depth -10, which puts it in front of GUI drawn at
        // higher depths.
        Assert.Equal(312f, box.rect.y, 3);
        Assert.Equal(-10, box.depth);
    }

    [Fact]
    public void NameTypedIntoTheFieldIsCutToEightAndSavedForTheRoom()
    {
        // Room 3 is both the name slot and the headquarters here, so the keys checked below end in
        // 3.
        screenshot.nameSaving = 3;
        PlayerPrefs.SetInt("HeadQuater", 3);
        Controller.Power_Tornado = true;
        var naming = Game.Add<PowerSaving>("Button-Ok");
        naming.NameScreen = Game.Make("NameScreen");
        naming.cross = Game.Make("Button-Cross");
        naming.NameScreen.SetActive(false);
        naming.cross.SetActive(false);
        Game.Frames(1);
        // The text field stays hidden until the Ok click.
        Assert.Null(Game.Shown("TextField"));

        Game.Click(naming);
        Assert.True(naming.NameScreen.activeSelf && naming.cross.activeSelf);
        Assert.Equal("Tornado", PlayerPrefs.GetString("PowerForHeadQuater3"));
        Game.Frames(1);
        Game.Press(Game.Shown("TextField"), "Zorro");
        Assert.Equal("Zorro", Game.Shown("TextField").text);
        Game.Press(Game.Shown("TextField"), "Maximus");
        // Input is cut at eight characters, so "Zorro" plus "Maximus" keeps only "Max" of the
        // second word.
        Assert.Equal("ZorroMax", Game.Shown("TextField").text);

        Game.Press(Game.Shown("Button"));
        // The GUI button saves the name under the room's key, marks the first-hero accomplishment
        // and returns to the headquarters scene.
        Assert.Equal("ZorroMax", PlayerPrefs.GetString("Name3"));
        Assert.Equal(1, PlayerPrefs.GetInt("AccomFirstHero"));
        Assert.Equal("HeadQuaterScene", Application.loadedLevelName);
    }
}
