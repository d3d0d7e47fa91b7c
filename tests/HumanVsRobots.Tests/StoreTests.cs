/*
 * Tests the store buttons and the in-app purchase handling against fake Soomla and Android billing
 * layers, using PlayerPrefs keys as the record of what is owned. Button<T> adds a button and, by
 * reflection, fills whichever off..off4 sprite fields it declares with a "locked" sprite, keeping
 * each in sprites so a test can reset them; Sprite reads one back. The first test shows that
 * unpaid clicks grant nothing and that paid clicks add their keys cumulatively, one of them also
 * raising ultimate kills in the fight GameManager. The second drives every grant path for each
 * product, then restore and the owned-state checker.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Soomla.Store;
using Soomla.Store.HumanVsRobots;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoreTests : GameTest
{
    /// <summary>
    /// Every key a purchase may set. Owned counts only a value of exactly 1, so a key stored as 0
    /// is not owned.
    /// </summary>
    static readonly string[] Keys = { "UnlockAlien", "UnlockEq", "RemAds", "UnlockUltimateKill", "Plus1SH", "Plus3SH", "Plus10SH" };

    static IEnumerable<string> Owned() { return Keys.Where(k => PlayerPrefs.GetInt(k) == 1); }

    readonly List<UISprite> sprites = new List<UISprite>();

    // A store button with its "off" sprites (off..off4 where it has them), all in their locked look.
    T Button<T>(string name) where T : MonoBehaviour
    {
        T b = Game.Add<T>(name);
        // Only the fields that T declares are filled and missing names are skipped, so buttons
        // with fewer sprites still work.
        foreach (string field in new[] { "off", "off1", "off2", "off3", "off4" })
            if (b.GetType().GetField(field) != null)
            {
                UISprite s = Game.Add<UISprite>(name + "-" + field);
                s.spriteName = "locked";
                sprites.Add(s);
                b.GetType().GetField(field).SetValue(b, s);
            }
        return b;
    }

    static string Sprite(Component b, string field = "off") { return ((UISprite)b.GetType().GetField(field).GetValue(b)).spriteName; }

    [Fact]
    public void StoreButtonsBuyThroughTheKeptIapManagerAndOnlyAPaidPurchaseGrants()
    {
        // The tagged IAP object is made before Main-Menu loads, and the assert after the load
        // checks that it survived the scene change, so one manager serves every button.
        GameObject iap = Game.Make("IAPController", tag: "IAP");
        iap.AddComponent<IAPManager>();
        Game.Frames(1);
        Application.LoadLevel("Main-Menu");
        Assert.True(iap);

        // The fight screen's GameManager, as far as the ultimate-kill grant reaches into it.
        GameObject fight = Game.Make("GameManager");
        var gsm = fight.AddComponent<GameStateManager>();
        var gm = fight.AddComponent<GameManager>();
        // Both components are disabled so neither runs on its own. Only the fields the grant
        // touches are set, starting at 2 kills.
        gsm.enabled = gm.enabled = false;
        gm._gsm = gsm;
        gm._gs = new GameStates { ultimateKillsRemaining = 2, _bossInfo = new List<bool>() };
        gm.KILLSHOTS_REMAINING_TEXT = Game.Add<Text>("KillsText");

        var buttons = new (Component button, string[] grants)[]
        {
            (Button<UnlockMiniGame>("UnlockMiniGame"), new string[0]),
            (Button<UnlockAlien>("UnlockAlien"), new[] { "UnlockAlien" }),
            (Button<UnlockEquipment>("UnlockEquipment"), new[] { "UnlockEq" }),
            (Button<Plus1SH>("Plus1SH"), new[] { "Plus1SH" }),
            (Button<Plus3SH>("Plus3SH"), new[] { "Plus3SH" }),
            (Button<Plus10SH>("Plus10SH"), new[] { "Plus10SH" }),
            (Button<UnlockAds>("UnlockAds"), new[] { "RemAds" }),
            (Button<UnlockAll>("UnlockAll"), new[] { "UnlockEq", "RemAds", "UnlockAlien" }),
        };
        Game.Frames(1);

        // With no armed payment every purchase is cancelled: eight cancellation logs, no key set,
        // and kills still at 2.
        foreach (var b in buttons) Game.Click(b.button);
        Assert.Empty(Owned());
        Assert.Equal(2, gm._gs.ultimateKillsRemaining);
        Assert.Equal(8, Debug.lines.Count(l => l.StartsWith("SoomlaMessage: OnMarketPurchaseCancelled")));

        var expected = new HashSet<string>();
        foreach (var b in buttons)
        {
            // PayNextPurchase pays only the next purchase, so it is armed before each click. The
            // expected set grows as a union: UnlockAll adds no new key and UnlockMiniGame grants
            // no key.
            SoomlaStore.PayNextPurchase();
            Game.Click(b.button);
            expected.UnionWith(b.grants);
            Assert.Equal(expected.OrderBy(k => k), Owned().OrderBy(k => k));
        }
        // Kills go from the starting 2 to 5, and that new total must also reach the on-screen text
        // and the saved GameState.txt JSON.
        Assert.Equal(5, gm._gs.ultimateKillsRemaining);
        Assert.Equal("Remaining : 5", gm.KILLSHOTS_REMAINING_TEXT.text);
        Assert.Contains("\"UltimateKillsRemaining\":5", File.ReadAllText(Application.persistentDataPath + "/GameState.txt"));
    }

    [Fact]
    public void PlugInEventsSetEachProductsKeyAndSpriteAndTheCheckerShowsWhatIsOwned()
    {
        var restore = Button<RestorePurchases>("RestorePurchases");
        Game.Add<TestPayment>("TestPayment");
        Game.Add<TestRestore>("TestRestore");
        // Each row holds the button, the billing product id, the key it sets, the sprite its off
        // sprite switches to, and the RestorePurchases field that should show the same sprite
        // after a restore (null where the restore button has none).
        var products = new (Component button, string product, string key, string sprite, string restored)[]
        {
            (Button<UnlockMiniGame>("UnlockMiniGame"), "MiniGameLock", "UnlockUltimateKill", "unlock mini game 022", "off4"),
            (Button<UnlockAlien>("UnlockAlien"), "UnlockAlien", "UnlockAlien", "unlock alien bodies 01", "off2"),
            (Button<UnlockEquipment>("UnlockEquipment"), "UnlockEq", "UnlockEq", "unlock equipment", "off1"),
            (Button<UnlockAds>("UnlockAds"), "RemoveAds", "RemAds", "remove pop up ads 01", "off3"),
            (Button<UnlockAll>("UnlockAll"), "UnlockWholeGame", "UnlockAlien", "unlock everything 01", "off"),
            (Button<Plus1SH>("Plus1SH"), "iap6", "Plus1SH", "1SH01", null),
            (Button<Plus3SH>("Plus3SH"), "iap7", "Plus3SH", "3SH01", null),
            (Button<Plus10SH>("Plus10SH"), "iap8", "Plus10SH", "10SH01", null),
        };
        Game.Frames(1);
        AndroidInAppPurchaseManager billing = Singletone<AndroidInAppPurchaseManager>.instance;

        // Billing purchases with no armed payment are cancelled, leaving keys unset and sprites
        // locked, with eight cancellation logs.
        foreach (var p in products) billing.purchase(p.product);
        Assert.Empty(Owned());
        Assert.All(products, p => Assert.Equal("locked", Sprite(p.button)));
        Assert.Equal(8, Debug.lines.Count(l => l == "Error: Cancel payment: Payment canceled"));

        // Three ways to grant each product: the button's setUnlock message, a paid purchase and a
        // restored-payment event. Prefs and sprites are reset before each one, so the assertions
        // see only that single grant.
        foreach (string how in new[] { "setUnlock", "PaymentEvent_Complete", "PaymentEvent_Restored" })
            foreach (var p in products)
            {
                PlayerPrefs.DeleteAll();
                foreach (UISprite s in sprites) s.spriteName = "locked";
                if (how == "setUnlock") p.button.SendMessage(how);
                else if (how == "PaymentEvent_Complete") { billing.PayNextPurchase(); billing.purchase(p.product); }
                else AndroidInAppPurchaseManager.Deliver(how, p.product, new byte[0]);
                Assert.Equal(1, PlayerPrefs.GetInt(p.key));
                Assert.Equal(p.sprite, Sprite(p.button));
                if (how == "PaymentEvent_Restored" && p.restored != null) Assert.Equal(p.sprite, Sprite(restore, p.restored));
            }
        Assert.Equal(8, Debug.lines.Count(l => l == "Success payment"));
        // 16 restore-success lines for 8 restored deliveries, and 2 failure lines for one failed
        // restore, mean each restore event is logged twice.
        Assert.Equal(16, Debug.lines.Count(l => l.StartsWith("Success restore payment: ")));
        AndroidInAppPurchaseManager.Deliver("PaymentEvent_RestoreFailed", "offline");
        Assert.Equal(2, Debug.lines.Count(l => l == "Error: Restore failed: offline"));

        PlayerPrefs.DeleteAll();
        // With prefs cleared, restore is expected to write these three keys as 0: present but not
        // owned, so Owned still ignores them.
        Game.Click(restore);
        Assert.All(new[] { "RemAds", "UnlockAlien", "UnlockEq" }, k => Assert.True(PlayerPrefs.HasKey(k) && PlayerPrefs.GetInt(k) == 0));

        PlayerPrefs.SetInt("RemAds", 1);
        PlayerPrefs.SetInt("UnlockAlien", 1);
        PlayerPrefs.SetInt("UnlockUltimateKill", 1);
        // On its first frame the checker reads prefs. With RemAds, UnlockAlien and
        // UnlockUltimateKill set, only those sprites are renamed, and the unlockeq and unlockAll
        // sprite names stay null.
        var checker = Game.Add<InappChecker>("InappChecker");
        foreach (string f in new[] { "unlockads", "unlockalien", "unlockeq", "unlockAll", "unlockMini" })
            typeof(InappChecker).GetField(f).SetValue(checker, Game.Add<UISprite>(f));
        Game.Frames(1);
        Assert.Equal(new[] { "remove pop up ads 01", "unlock alien bodies 01", null, null, "unlock mini game 022" },
            new[] { checker.unlockads, checker.unlockalien, checker.unlockeq, checker.unlockAll, checker.unlockMini }.Select(s => s.spriteName));

        // Calling showError before billing is set up should show exactly one native message with
        // this text.
        products[0].button.SendMessage("showError");
        Assert.Equal("Error: PaymnetManagerExample not yet inited", AndroidMessage.shown.Single());
    }
}
