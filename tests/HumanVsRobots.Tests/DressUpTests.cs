/*
 * Tests the dress-up screens: unlocking the alien bodies, the category buttons that slide out and
 * back, scroll items that wear or buy garments, the colour palette, the on/off button for the
 * chosen category and the lock markers. Scenes are built by reflection: Scene gives each public
 * GameObject or UISprite field of a script its own Item named after the field, and Items clones
 * one such script so that several scroll items share the same garments. State passes between
 * scripts through the static flags of Controller, which the tests also set by hand to pick a body
 * or category. A purchase click fails unless SoomlaStore.PayNextPurchase or the Android manager's
 * PayNextPurchase was called first.
 */
using System;
using System.Linq;
using System.Reflection;
using Soomla.Store;
using Soomla.Store.HumanVsRobots;
using UnityEngine;
using Xunit;

public class DressUpTests : GameTest
{
    // An object as the dress-up scenes hold them: an NGUI sprite with a "Background" sprite child.
    static GameObject Item(string name, bool active)
    {
        GameObject g = Game.Make(name);
        g.AddComponent<UISprite>();
        // The Background child is created active and only the parent's state is set below, so the
        // child's activeSelf changes only when a script switches it.
        Game.Make("Background", g).AddComponent<UISprite>();
        g.SetActive(active);
        return g;
    }

    // The script on its own object, with every GameObject/UISprite field wired to an object of the field's name.
    static T Scene<T>(string name, bool active = false) where T : MonoBehaviour
    {
        // Only public instance fields are wired; fields of other types keep their defaults, and
        // each wired field gets a new object, so no two fields share one.
        T s = Game.Add<T>(name);
        foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (f.FieldType == typeof(GameObject)) f.SetValue(s, Item(f.Name, active));
            else if (f.FieldType == typeof(UISprite)) f.SetValue(s, Item(f.Name, active).GetComponent<UISprite>());
        return s;
    }

    // Scroll items of one wardrobe: each its own object with the script, all wired to the same garments.
    static T[] Items<T>(params string[] names) where T : MonoBehaviour
    {
        T first = Scene<T>(names[0]);
        return names.Select(n =>
        {
            // Instantiate copies only the script's own object; the garments are separate root
            // objects, so each clone's fields still point at the first item's garments.
            T s = n == names[0] ? first : ((GameObject)UnityEngine.Object.Instantiate(first.gameObject)).GetComponent<T>();
            // Each item is given its scroll name, such as Scroll-Belt3, instead of a name taken
            // from the first object.
            s.gameObject.name = n;
            return s;
        }).ToArray();
    }

    static Color Tint(object script, string name)
    {
        object v = script.GetType().GetField(name).GetValue(script);
        // The field must hold a UISprite or a GameObject that has one; the tint read is that
        // sprite's color.
        return (v as UISprite ?? ((GameObject)v).GetComponent<UISprite>()).color;
    }

    [Fact]
    public void BodyScreenDimsLockedAliensAndTheDressUpSceneShowsTheChosenBody()
    {
        Game.Make("IAP", tag: "IAP").AddComponent<IAPManager>();
        var store = Game.Add<UnlockAlien>("Button-UnlockAlien");
        // All wired objects start active, so the locks begin shown and the first frame's dimming
        // can be seen.
        var locks = Scene<UnlockAlien1>("AlienLocks", true);
        Game.Frames(1);
        // A locked alien's background is dimmed to alpha 0.5 on the first frame.
        Assert.Equal(0.5f, locks.a1.transform.Find("Background").GetComponent<UISprite>().color.a);
        Assert.True(locks.unlockMale.activeSelf && locks.unlockFemale.activeSelf);

        Game.Click(store);   // unpaid
        Game.Frames(1);
        Assert.True(locks.unlockMale.activeSelf);
        // After a paid click, one frame brightens the alien backgrounds to alpha 1 and hides both
        // unlock buttons.
        SoomlaStore.PayNextPurchase();
        Game.Click(store);
        Game.Frames(1);
        Assert.Equal(1f, locks.a2.transform.Find("Background").GetComponent<UISprite>().color.a);
        Assert.False(locks.unlockMale.activeSelf || locks.unlockFemale.activeSelf);

        // Choosing the male body loads the Male level and logs the body selection screen; of the
        // four body sprites only the male one is then shown.
        Game.Click(Game.Add<MaleBodySelceted>("Button-Male"));
        Game.Make("GA", tag: "googleAnalytics").AddComponent<GoogleAnalyticsV3>();
        Game.Add<Controller>("Controller");
        var male = Scene<SpriteBodyChanger>("MaleBody");
        var female = Scene<SpriteBodyChanger2>("FemaleBody");
        Game.Frames(1);
        Assert.Equal("Male", Application.loadedLevelName);
        Assert.Contains("On Body Selection Click", GoogleAnalyticsV3.screens);
        Assert.True(male.male.gameObject.activeSelf);
        Assert.False(male.maleAlien.gameObject.activeSelf || female.Female.gameObject.activeSelf || female.FemaleAlien.gameObject.activeSelf);
    }

    [Fact]
    public void CategoryButtonsSlideOutShowTheirItemsAndTheCrossPutsAllBack()
    {
        // Each row holds a script type, the name of its slide clip and the Controller flag that
        // script opens; the skin button has no clip, so every animation check filters it out, and
        // SpriteBelt shares isBelts with the belts button.
        var buttons = new (Type type, string clip, Func<bool> open)[]
        {
            (typeof(ButtonResponseBelts), "beltbuttondown", () => Controller.isBelts),
            (typeof(ButtonResponseCaps), "capsbuttondown", () => Controller.isCaps),
            (typeof(ButtonResponseChest), "chestbuttondownAni", () => Controller.isChest),
            (typeof(ButtonResponseColors), "colorsDownAni", () => Controller.isColors),
            (typeof(ButtonResponseFaces), "facesButtonDown", () => Controller.isFaces),
            (typeof(ButtonResponseGloves), "glovesDownAni", () => Controller.isGloves),
            (typeof(ButtonResponseHairs), "hairButtonDown", () => Controller.isHairs),
            (typeof(ButtonResponseHeadgear), "HeadGearButtonDown", () => Controller.isHeadgear),
            (typeof(ButtonResponsePants), "PantsDownAni", () => Controller.isPants),
            (typeof(ButtonResponseShirts), "shirtbuttondown", () => Controller.isShirt),
            (typeof(ButtonsResponseBoots), "bootsbuttondownAni", () => Controller.isBoots),
            (typeof(SpriteBelt), "BeltDown", () => Controller.isBelts),
            (typeof(ButtonResponseSkin), null, () => Controller.isSkin),
        };
        // Each button's Animation has its slide clip as the default clip, as in the scene.
        Func<string, Type, string, GameObject> button = (name, type, clip) =>
        {
            // The Animation is added before the script, so it already exists when the script's
            // Awake runs inside AddComponent.
            GameObject g = Game.Make(name);
            g.AddComponent<Animation>().clip = clip == null ? null : new AnimationClip { name = clip };
            g.AddComponent(type);
            return g;
        };
        // Each button object is named after its script type.
        var objects = buttons.Select(b => button(b.type.Name, b.type, b.clip)).ToList();
        GameObject cross = button("Cross", typeof(ButtonResponseCross), "crossButtonDownAni");
        var ribbon = button("Ribbon", typeof(ButtonResponseRibbon), "ribbonAniDown").GetComponent<ButtonResponseRibbon>();
        ribbon.ButtonOff = Item("ButtonOff", true);
        // The male body is chosen, yet the checks below also expect belts on the female and alien
        // scenes.
        Controller.isMale = true;
        var male = Scene<ButtonManipulationMale>("Male");
        var female = Scene<ButtonsManiupulation>("Female");
        var maleAlien = Scene<ButtonManipulationMaleAlien>("MaleAlien");
        var femaleAlien = Scene<ButtonMnipulationFemaleAlien>("FemaleAlien");
        Game.Frames(1);

        // One click opens the belts; on the next frame every button with a clip plays it forward
        // at speed 2, and the ribbon's ButtonOff and its child are hidden.
        Game.Click(objects[0]);
        Game.Frames(1);
        Assert.True(Controller.isBelts);
        foreach (var (b, g) in buttons.Zip(objects).Where(p => p.First.clip != null))
        {
            AnimationState s = g.GetComponent<Animation>()[b.clip];
            Assert.True(s.enabled && s.speed == 2 && s.time > 0, b.clip);
        }
        Assert.False(ribbon.ButtonOff.activeSelf || ribbon.ButtonOff.transform.GetChild(0).gameObject.activeSelf);
        // The belt items stay hidden three frames on and appear two frames later, together with
        // Color13 and its Background, while shoes and skin stay hidden.
        Game.Frames(3);
        Assert.False(male.Girl_Belt1.activeSelf);
        Game.Frames(2);
        Assert.True(male.Girl_Belt5.activeSelf && male.Color13.activeSelf && male.Color13.transform.Find("Background").gameObject.activeSelf);
        Assert.True(female.Girl_Belt1.activeSelf && maleAlien.Girl_Belt2.activeSelf && femaleAlien.Girl_Belt1.activeSelf);
        Assert.False(male.Girl_Shoes1.activeSelf || male.Skin1.activeSelf);

        // Each click sets its own flag, checked right after that click.
        foreach (var (b, g) in buttons.Zip(objects)) { Game.Click(g); Assert.True(b.open(), b.type.Name); }
        Game.Click(cross);
        // The cross raises allAnimationsBack and clears every category flag at once.
        Assert.True(ButtonResponseCross.allAnimationsBack);
        Assert.DoesNotContain(buttons, b => b.open());
        Game.Frames(1);
        // One frame later every clip runs backwards at speed -2, ButtonOff and its child are back,
        // and the shown items are hidden on all bodies.
        foreach (var (b, g) in buttons.Zip(objects).Where(p => p.First.clip != null))
            Assert.True(g.GetComponent<Animation>()[b.clip].speed == -2, b.clip);
        Assert.True(ribbon.ButtonOff.activeSelf && ribbon.ButtonOff.transform.GetChild(0).gameObject.activeSelf);
        Assert.False(male.Girl_Belt5.activeSelf || male.Color13.activeSelf || female.Girl_Belt1.activeSelf || maleAlien.Girl_Belt2.activeSelf || femaleAlien.Girl_Belt1.activeSelf);
        // Each slide-back plays once to its start while the close flag is still up.
        Game.Frames(2);
        Assert.True(ButtonResponseCross.allAnimationsBack);
        foreach (var (b, g) in buttons.Zip(objects).Where(p => p.First.clip != null))
            Assert.True(!g.GetComponent<Animation>()[b.clip].enabled && g.GetComponent<Animation>()[b.clip].time < 0, b.clip);
        // The flag is still up three frames after the cross and down four frames later, seven
        // frames in all.
        Game.Frames(4);
        Assert.False(ButtonResponseCross.allAnimationsBack);

        Game.Click(objects.Last());   // skin: the male body's four skin swatches, no colours
        Game.Frames(6);
        // Skin5 counts among the male body's four skin swatches; Skin4 stays hidden.
        Assert.True(male.Skin1.activeSelf && male.Skin5.activeSelf);
        Assert.False(male.Skin4.activeSelf || male.Color1.activeSelf || female.Skin1.activeSelf);
        Game.Click(cross);   // the next close slides them back again
        Game.Frames(1);
        // Each clip is enabled again at speed -2, so a second close replays the slide-back.
        foreach (var (b, g) in buttons.Zip(objects).Where(p => p.First.clip != null))
            Assert.True(g.GetComponent<Animation>()[b.clip].enabled && g.GetComponent<Animation>()[b.clip].speed == -2, b.clip);
    }

    [Fact]
    public void ScrollItemsWearOneGarmentOfTheirCategoryAndLockedOnesStartThePurchase()
    {
        Game.Make("IAP", tag: "IAP").AddComponent<IAPManager>();
        // UnlockEq is expected at 0 below, after this object has run.
        Game.Add<clearPlayerPrefs>("Prefs");
        var male = Items<SwitchOnOffMaleScene>("Scroll-Belt2", "Scroll-Belt3", "Scroll-Belt4", "Scroll-Shoes5", "Scroll-Skin3");
        // The skin item's colour fields are 0 to 255 values: 255, 204, 153, 255 give the tint (1,
        // 0.8, 0.6, 1) checked below, as 204/255 = 0.8 and 153/255 = 0.6.
        male[4].r = 255; male[4].g = 204; male[4].b = 153; male[4].a = 255;
        var female = Items<SwitchOnOff>("Scroll-Boots2", "Scroll-Belt5");
        var maleAlien = Items<SwitchOnOffMaleAlien>("Scroll-Shirt1", "Scroll-Shirt2", "Scroll-Belt3", "Scroll-Belt1", "Scroll-HeadGear3",
            "Scroll-HeadGear1", "Scroll-Gloves2", "Scroll-Gloves1", "Scroll-Pants3", "Scroll-Pants1");
        var womanAlien = Items<SwitchOnOffWomanAlien>("SaScroll-Hair2", "SaScroll-Hair3", "Scroll-Cape2", "SaScroll-Pants3");
        Game.Frames(1);
        SwitchOnOffMaleScene m = male[0];

        Game.Click(male[0]);
        // Belts are exclusive: wearing Belt3 takes Belt2 and its flag off, and a second click on
        // the worn belt takes it off.
        Assert.True(m.Belt2.activeSelf && Controller.Belt2);
        Game.Click(male[1]);
        Assert.True(m.Belt3.activeSelf && Controller.Belt3);
        Assert.False(m.Belt2.activeSelf || Controller.Belt2);
        Game.Click(male[1]);
        Assert.False(m.Belt3.activeSelf || Controller.Belt3);
        Game.Click(male[2]);   // premium, unpaid
        // An unpaid premium item logs the purchase line, is not worn and leaves UnlockEq at 0.
        Assert.Contains(Debug.lines, l => l.Contains("Buy Character Equipments"));
        Assert.False(m.Belt4.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("UnlockEq"));
        Game.Click(male[3]);   // premium shoes show the unlock screen instead
        // The Shoes5 flag is set although the shoes themselves stay hidden.
        Assert.True(m.unlockScreen.activeSelf && Controller.Shoes5);
        Assert.False(m.Shoes5.activeSelf);
        Game.Click(male[4]);
        Assert.Equal(new Color(1, 0.8f, 0.6f, 1), m.SkinMale.color);
        Assert.True(Controller.Skin3);
        // A second skin click sets the male sprite back to white and the male alien sprite to
        // (0.39, 1, 0.39, 1).
        Game.Click(male[4]);
        Assert.Equal(Color.white, m.SkinMale.color);
        Assert.Equal(new Color(0.39f, 1, 0.39f, 1), m.SkinMaleAlien.color);

        Game.Click(female[0]);
        Assert.True(female[0].Boots2.activeSelf && Controller.Boots2);
        Game.Click(female[0]);
        Assert.False(female[0].Boots2.activeSelf || Controller.Boots2);
        Assert.True(Controller.Shoes5);   // the male screen's shoes are not the female boots
        Game.Click(female[1]);   // premium, unpaid through the Android plug-in
        Assert.False(female[0].Belt5.activeSelf);
        // The failed purchase records no Android message.
        Assert.Empty(AndroidMessage.shown);

        // Shirts are exclusive too: Shirt2 replaces Shirt1 and clears its flag.
        Game.Click(maleAlien[0]);
        Game.Click(maleAlien[1]);
        Assert.True(maleAlien[0].Shirt2.activeSelf && Controller.Shirt2);
        Assert.False(maleAlien[0].Shirt1.activeSelf || Controller.Shirt1);
        SwitchOnOffMaleAlien a = maleAlien[0];
        for (int i = 2; i < 10; i += 2) { Game.Click(maleAlien[i]); Game.Click(maleAlien[i + 1]); }   // a third or second garment, then the first
        // In each pair the later click wins, so only the first garments are worn and the other
        // flags are cleared.
        Assert.True(a.Belt1.activeSelf && a.HeadGear1.activeSelf && a.Gloves1.activeSelf && a.Pants1.activeSelf);
        Assert.False(a.Belt3.activeSelf || Controller.Belt3 || a.HeadGear3.activeSelf || Controller.HeadGear3 || a.Gloves2.activeSelf || Controller.Gloves2 || a.Pants3.activeSelf || Controller.Pants3);
        // Pants3 then replaces Pants1 and its flag.
        Game.Click(maleAlien[8]);
        Assert.True(a.Pants3.activeSelf && Controller.Pants3);
        Assert.False(a.Pants1.activeSelf || Controller.Pants1);
        Game.Click(womanAlien[0]);
        Game.Click(womanAlien[1]);
        // The woman alien's hairs are exclusive in the same way.
        Assert.True(womanAlien[0].Hairs3.activeSelf && Controller.Hairs3);
        Assert.False(womanAlien[0].Hairs2.activeSelf || Controller.Hairs2);
        Game.Click(maleAlien[8]);   // off again
        // Cape and pants are separate categories, so both stay worn; Pants3 was cleared first, so
        // the final check rests on the woman's click alone.
        Game.Click(womanAlien[2]);
        Game.Click(womanAlien[3]);
        Assert.True(womanAlien[0].Cape2.activeSelf && Controller.Cape2 && womanAlien[0].Pants3.activeSelf && Controller.Pants3);
    }

    [Fact]
    public void PaletteTintsTheSpritesOfEverySelectedCategory()
    {
        Application.LoadLevel("MaleAlien");
        var blue = Scene<OnClickBlueMale>("Blue", true);   // its own default colour
        MonoBehaviour[] palette = { Scene<OnClickGreenMale>("Green"), Scene<OnClickOrangeMale>("Orange"),
            Scene<OnClickPinkMale>("Pink"), Scene<OnClickRedMale>("Red"), Scene<OnClickYellowMale>("Yellow") };
        // Expected tints in the order of palette; orange's green part is 128/255.
        Color[] colours = { new Color(0, 1, 0, 1), new Color(1, 128 / 255f, 0, 1), new Color(1, 0, 1, 1), new Color(1, 0, 0, 1), new Color(1, 1, 0, 1) };
        Game.Frames(1);
        // The flags are set after the first frame, so hair and shirt are the selected categories
        // for every click below.
        Controller.isHairs = true;
        Controller.isShirt = true;

        // Blue tints the selected hair and shirt sprites and leaves the boots, which are not
        // selected, white.
        Game.Click(blue);
        Assert.Equal(Color.blue, Tint(blue, "hair6"));
        Assert.Equal(Color.blue, Tint(blue, "shirt4"));
        Assert.Equal(Color.white, Tint(blue, "boot1"));
        for (int i = 0; i < palette.Length; i++)
        {
            Game.Click(palette[i]);
            Assert.Equal(colours[i], Tint(palette[i], "hair1"));
            Assert.Equal(colours[i], Tint(palette[i], "hair3"));   // this scene has a third hair and shirt
            Assert.Equal(colours[i], Tint(palette[i], "shirt3"));
            Assert.Equal(Color.white, Tint(palette[i], "head1"));
        }
    }

    [Fact]
    public void OnOffButtonShowsOrHidesTheSelectedClothingOnEveryBody()
    {
        // Every body gets each of these children, inactive, under exactly these names, spellings
        // included.
        string[] parts = { "Sprite (body)", "Sprite (Female body)", "Sprite (headgear color)", "Sprite (headgear trsnprnt)",
            "Sprite (headgear trnsprnt)", "Sprite (belt color)", "Sprite (belt trnsprnt)", "Sprite (belt transprnt)",
            "Sprite (boots color)", "Sprite (boots transprnt)", "Sprite (boot  color)", "Sprite (boot transprnt)",
            "Sprite (cheast color)", "Sprite (cheast trnsprnt)", "Sprite (chest color)", "Sprite (chest trnsprnt)",
            "Sprite (gloves color)", "Sprite (gloves trnsprnt)", "Sprite (gloves transprnt)", "Sprite (hair color)",
            "Sprite (hair transprnt)", "Sprite (hair trnsprnt)", "Sprite (pant color)", "Sprite (paint color)",
            "Sprite (pant trnsprnt)", "Sprite (shirt color)", "Sprite (shirt transprnt)", "Sprite (shirt trnsprnt)" };
        // Children are attached with worldPositionStays false and the script is added last, so its
        // Awake already finds them.
        Func<Type, GameObject> body = t => { var g = Game.Make(t.Name); foreach (string p in parts) Item(p, false).transform.SetParent(g.transform, false); g.AddComponent(t); return g; };
        GameObject male = body(typeof(OnOffController));
        GameObject[] females = { body(typeof(OnOffControllerFemale)), body(typeof(SwitchOnOffMale)), body(typeof(ControllerFemaleAlien)) };
        GameObject maleAlien = body(typeof(OnOffControllerMaleAlien));
        // The button is tagged "button" and given a BoxCollider; its Background child is expected
        // to follow the button's state.
        GameObject button = Item("OnOff", true);
        button.tag = "button";
        var collider = button.AddComponent<BoxCollider>();
        var onOff = button.AddComponent<ChangeClotings>();
        Func<GameObject, string, bool> shown = (g, p) => g.transform.Find(p).gameObject.activeSelf;

        Controller.isMale = true;
        // With no category selected the first frame disables the collider and hides the
        // Background, while the male body stays shown.
        Game.Frames(1);
        Assert.True(shown(male, "Sprite (body)"));
        Assert.False(collider.enabled || button.transform.Find("Background").gameObject.activeSelf);
        Controller.isHeadgear = true;
        // A click with headgear selected enables the button and shows both headgear sprites but
        // not the belt; a second click hides them again.
        Game.Click(onOff);
        Game.Frames(1);
        Assert.True(collider.enabled && button.transform.Find("Background").gameObject.activeSelf);
        Assert.True(shown(male, "Sprite (headgear color)") && shown(male, "Sprite (headgear trsnprnt)"));
        Assert.False(shown(male, "Sprite (belt color)"));
        Game.Click(onOff);
        Game.Frames(1);
        Assert.False(shown(male, "Sprite (headgear color)") || shown(male, "Sprite (headgear trsnprnt)"));

        Controller.isMale = false;
        Controller.isFemale = true;
        Controller.isHeadgear = false;
        Controller.isPants = true;
        // One click with pants selected shows the pants on all three female bodies, while the male
        // and male alien bodies show none.
        Game.Click(onOff);
        Game.Frames(1);
        foreach (GameObject f in females)
            Assert.True(shown(f, "Sprite (paint color)") && shown(f, "Sprite (pant trnsprnt)") && !shown(f, "Sprite (headgear color)"), f.name);
        Assert.True(shown(females[1], "Sprite (body)") && shown(females[2], "Sprite (Female body)"));
        Assert.False(shown(male, "Sprite (pant color)") || shown(maleAlien, "Sprite (paint color)") || shown(maleAlien, "Sprite (Female body)"));
        Controller.isFemale = false;
        Controller.isMaleAlien = true;
        // Switching to the male alien body shows its pants on the next frame without another
        // click.
        Game.Frames(1);
        Assert.True(shown(maleAlien, "Sprite (paint color)") && shown(maleAlien, "Sprite (pant trnsprnt)"));
        Controller.isPants = false;
        // With no category selected the collider is disabled again.
        Game.Frames(1);
        Assert.False(collider.enabled);

        // The panel's children are named male- followed by the part.
        var panel = Game.Add<colorChange>("Panel");
        foreach (string p in new[] { "belt", "belttrans", "hairs", "hair-trans", "chest", "chest-trans", "shirt", "shirt-trans", "pant", "pant-trans", "gloves", "gloves-trans", "boot", "boot-trans", "helmet", "helmet-trans" })
            Item("male-" + p, false).transform.SetParent(panel.transform, false);
        Game.Frames(1);
        // Hairs shows both hair sprites; Helmet then shows its pair and hides the hairs, so one
        // category is shown at a time.
        Game.Press(Game.Shown("Button", "Hairs"));
        Assert.True(shown(panel.gameObject, "male-hairs") && shown(panel.gameObject, "male-hair-trans"));
        Game.Press(Game.Shown("Button", "Helmet"));
        Assert.True(shown(panel.gameObject, "male-helmet") && shown(panel.gameObject, "male-helmet-trans"));
        Assert.False(shown(panel.gameObject, "male-hairs") || shown(panel.gameObject, "male-hair-trans"));
    }

    [Fact]
    public void LockMarkersFollowTheEquipmentPurchase()
    {
        Game.Add<clearPlayerPrefs>("Prefs");
        // Both lock scripts start with every marker object active.
        var male = Scene<LockScript>("MaleLocks", true);
        var female = Scene<LockScriptFemale>("FemaleLocks", true);
        SwitchOnOff belt4 = Items<SwitchOnOff>("Scroll-Belt4")[0];
        Game.Frames(1);
        // The first frame leaves the markers' sprites enabled on both bodies.
        Assert.True(male.a1.GetComponent<UISprite>().enabled && male.a21.GetComponent<UISprite>().enabled);
        Assert.True(female.a1.GetComponent<UISprite>().enabled && female.a23.GetComponent<UISprite>().enabled);

        Game.Click(belt4);   // unpaid
        Game.Frames(1);
        Assert.True(male.a21.GetComponent<UISprite>().enabled && female.a23.GetComponent<UISprite>().enabled);
        // The Android manager's next purchase succeeds; the click saves UnlockEq as 1, and the
        // next frame disables the markers on both bodies.
        Singletone<AndroidInAppPurchaseManager>.instance.PayNextPurchase();
        Game.Click(belt4);
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockEq"));
        Game.Frames(1);
        Assert.False(male.a1.GetComponent<UISprite>().enabled || male.a21.GetComponent<UISprite>().enabled);
        Assert.False(female.a1.GetComponent<UISprite>().enabled || female.a23.GetComponent<UISprite>().enabled);
        // A click after the purchase wears Belt4 and sets its flag.
        Game.Click(belt4);
        Assert.True(belt4.Belt4.activeSelf && Controller.Belt4);
    }
}
