// The tap-fight screen (TapSuperHero): GameManager, GameStateManager, InputManager and FightManager on one object,
// with the uGUI objects GameManager references, loading DataBank.txt and GameState.txt.
using System.IO;
using System.Reflection;
using System.Text.Json;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FightTests : GameTest
{
    GameObject fight;
    GameManager gm;
    Text firstTimeText;

    /// <summary>
    /// Path of the saved game state in the persistent folder, which is the file the asserts read
    /// back after each action.
    /// </summary>
    static string Saved { get { return Path.Combine(Application.persistentDataPath, "GameState.txt"); } }

    /// <summary>
    /// Builds the saved-state JSON with defaults of update level 1, no coins, three ultimate kills
    /// and ten unbeaten bosses. For example, State(10) gives gameLevel 10 with those defaults.
    /// </summary>
    static string State(int level, int update = 1, int coins = 0, int kills = 3, string bosses = "false,false,false,false,false,false,false,false,false,false")
    {
        return "{\"GameState\":{\"updateLevel\":" + update + ",\"gameLevel\":" + level + ",\"totalCoins\":" + coins +
            ",\"BossStatus\":[" + bosses + "],\"UltimateKillsRemaining\":" + kills + ",\"AllLevelCompleted\":false}}";
    }

    /// <summary>
    /// Parses the saved file fresh on each call, so it shows what the game has written by that
    /// point.
    /// </summary>
    static JsonElement Save() { return JsonDocument.Parse(File.ReadAllText(Saved)).RootElement.GetProperty("GameState"); }
    /// <summary>
    /// GetInt32 throws if the key is missing or its value is not a whole number, so a wrong field
    /// name fails the test.
    /// </summary>
    static int Save(string key) { return Save().GetProperty(key).GetInt32(); }

    // The scene: camera, store object, and the fight object with the objects its fields point at. A saved state is
    // what an earlier run left in the persistent folder.
    void Scene(string savedState = null)
    {
        // With a saved state, the persistent folder gets the bundled DataBank.txt plus the given
        // GameState.txt, and the first-start key is set to 1, so the scene starts as a later run.
        if (savedState != null)
        {
            File.Copy(Path.Combine(Application.streamingAssetsPath, "DataBank.txt"), Path.Combine(Application.persistentDataPath, "DataBank.txt"), true);
            File.WriteAllText(Saved, savedState);
            PlayerPrefs.SetInt("GameStartedForFirstTime", 1);
        }
        Game.Add<Camera>("Main Camera").tag = "MainCamera";
        Game.Make("IAP", tag: "IAP").AddComponent<Soomla.Store.HumanVsRobots.IAPManager>();
        fight = Game.Make("GameManager");
        gm = fight.AddComponent<GameManager>();
        firstTimeText = Game.Add<Text>("FirstTimeText");
        fight.AddComponent<GameStateManager>().text = firstTimeText;
        fight.AddComponent<InputManager>();
        fight.AddComponent<FightManager>();
        // Reflection links each public GameObject field of GameManager except IAPController to a
        // new object of the same name. Each Image or Text field gets that component on a new
        // object.
        foreach (FieldInfo f in typeof(GameManager).GetFields())
            if (f.FieldType == typeof(GameObject) && f.Name != "IAPController") f.SetValue(gm, Game.Make(f.Name));
            else if (f.FieldType == typeof(Image) || f.FieldType == typeof(Text)) f.SetValue(gm, Game.Make(f.Name).AddComponent(f.FieldType));
        // These are the components the game reads from the objects just linked, such as the
        // enemy's sprite, the timer text and the upgrade button's state and colour.
        gm.Enemy.AddComponent<Image>();
        gm.COUNTDOWN_TIMER.AddComponent<Text>();
        gm.upgradeDamageButton.AddComponent<Button>();
        gm.upgradeDamageButton.AddComponent<Image>();
        gm.AdColonyGO.AddComponent<AdColonyController>();
        // These three start hidden, so the asserts can see whether the game turns them on.
        foreach (GameObject g in new[] { gm.fightBossButton, gm.collectiveCoins, gm.UnityAdsPopPanel }) g.SetActive(false);
        // Four frames of 0.1 s let the scripts set the scene up before any assert runs.
        Game.Frames(4);
    }

    void Send(string message, int times = 1)
    {
        // SendMessage calls the method of that name on every component of the fight object, in the
        // same way a UI button event would.
        for (int i = 0; i < times; i++) fight.SendMessage(message);
    }

    [Fact]
    public void FirstRunCopiesTheBundledFilesAndBuildsLevelOneALaterRunReadsTheSavedOnes()
    {
        // With no saved state, the game copies the bundled files itself, and the rest of this
        // block checks that copy and level 1.
        Scene();
        string bundled = Path.Combine(Application.streamingAssetsPath, "GameState.txt");
        Assert.Equal(File.ReadAllText(bundled).Trim(), File.ReadAllText(Saved).Trim());
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "DataBank.txt")));
        Assert.Equal("0", gm.Enemy.GetComponent<Image>().sprite.name);
        Assert.Equal("BG1", gm.BG.sprite.name);
        Assert.Equal(new[] { "0", "5", "001", "1/10", "10 Coins", "Remaining : 3" }, new[] { gm.coinsCollected_TEXT.text,
            gm.HP_CURRENT_LEVEL_TEXT.text, gm.CURRENT_LEVEL_TEXT.text, gm.TOTAL_LEVELS_TEXT.text, gm.NEXT_UPGRADE_TEXT.text, gm.KILLSHOTS_REMAINING_TEXT.text });
        Assert.False(gm.bossTimerGO.activeSelf || gm.bossText.activeSelf || gm.fightBossButton.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("GameStartedForFirstTime"));

        // Later: boss 1 beaten, on the second world's boss level with update level 2 (HP 100, 4 a hit: 25 hits, 6 s).
        Application.LoadLevel("TapSuperHero");
        // The state is written after the level load and before the new scene, so the second
        // Scene() starts from it.
        File.WriteAllText(Saved, State(20, update: 2, coins: 7, kills: 2, bosses: "true,false,false,false,false,false,false,false,false,false"));
        Scene();
        Assert.Equal("9", gm.Enemy.GetComponent<Image>().sprite.name);
        Assert.Equal("BG2", gm.BG.sprite.name);
        Assert.Equal(new[] { "7", "100", "002", "10/10", "40 Coins", "Remaining : 2", "6" }, new[] { gm.coinsCollected_TEXT.text,
            gm.HP_CURRENT_LEVEL_TEXT.text, gm.CURRENT_LEVEL_TEXT.text, gm.TOTAL_LEVELS_TEXT.text, gm.NEXT_UPGRADE_TEXT.text,
            gm.KILLSHOTS_REMAINING_TEXT.text, gm.COUNTDOWN_TIMER.GetComponent<Text>().text });
        Assert.True(gm.bossTimerGO.activeSelf && gm.bossText.activeSelf && gm.fightBossButton.activeSelf);
    }

    [Fact]
    public void TapsHurtTheEnemyThenCollectItsCoinsAndMoveOnSavingEachLevelUntilAllAreDone()
    {
        Scene(State(99, update: 50)); // 100 a hit; level 99 has 495 HP, level 100 has 500
        // A hit of 100 takes level 99 from 495 to 395, and the enemy shrinks and an explosion is
        // spawned.
        Send("TapAreaClick");
        Game.Frames(1);
        Assert.True(gm.Enemy.transform.localScale.x < 1f);
        Assert.NotNull(GameObject.Find("spikyExplosion(Clone)"));
        Assert.Equal("395", gm.HP_CURRENT_LEVEL_TEXT.text);
        // The bar shows lost health as 1 - 100/495, which is about 0.798.
        Assert.Equal(1f - 100f / 495f, gm.healthBar.fillAmount, 4);

        // After six taps of 100 in all, the 495 HP are covered. The asserts expect 99 coins from
        // level 99, the boss slot 10/10 with a full bar, and level 100 saved.
        Send("TapAreaClick", 5);
        Assert.Equal("99", gm.coinsCollected_TEXT.text);
        Assert.True(gm.collectiveCoins.activeSelf);
        Assert.Equal("10/10", gm.TOTAL_LEVELS_TEXT.text);
        Assert.Equal(1f, gm.healthBar.fillAmount);
        Assert.Equal(100, Save("gameLevel"));
        Assert.Equal(99, Save("totalCoins"));

        Sprite boss = gm.Enemy.GetComponent<Image>().sprite;
        // Level 100 has 500 HP, so five taps of 100 kill it. The coins reach 99 + 100 = 199, and
        // the save is marked as all completed.
        Send("TapAreaClick", 6);
        Assert.True(Save().GetProperty("AllLevelCompleted").GetBoolean());
        Assert.Equal(199, Save("totalCoins"));
        Assert.Equal("011", gm.CURRENT_LEVEL_TEXT.text);
        // The level picked and saved is the one on screen: its enemy, its place in the world and its full HP.
        int picked = Save("gameLevel");
        Assert.NotEqual(boss, gm.Enemy.GetComponent<Image>().sprite);
        // Slot numbers run 1 to 10 within a world, so level 20 shows 10/10 and level 11 shows
        // 1/10.
        Assert.Equal((picked % 10 == 0 ? 10 : picked % 10) + "/10", gm.TOTAL_LEVELS_TEXT.text);
        Assert.Equal(gm._db.levelInfo[picked.ToString()].minionHP, gm.currentLevelSelected.minionHP);
        // After ten more frames the enemy is back to full size and the coin display is hidden.
        Game.Frames(10);
        Assert.Equal(1f, gm.Enemy.transform.localScale.x);
        Assert.False(gm.collectiveCoins.activeSelf);
        // A tap right after this does not change the coin total.
        Send("TapAreaClick");
        Assert.Equal("199", gm.coinsCollected_TEXT.text);
    }

    [Fact]
    public void ABossNotBeatenInTimeSendsThePlayerBackUntilFightBossBeatsIt()
    {
        Scene(State(10)); // 50 HP, 2 a hit: 25 hits, 6 s
        Assert.True(gm.fightBossButton.activeSelf && gm.bossTimerGO.activeSelf);
        Assert.Equal("6", gm.COUNTDOWN_TIMER.GetComponent<Text>().text);
        // Eleven frames of 0.1 s are 1.1 s, so the 6 s boss timer shows 5 and its bar 5/6.
        Game.Frames(11);
        Assert.Equal("5", gm.COUNTDOWN_TIMER.GetComponent<Text>().text);
        Assert.Equal(5f / 6f, gm.bossTimerBar.fillAmount, 4);

        // Fifty-five more frames bring the total to 6.6 s, past the 6 s limit.
        Game.Frames(55);
        Assert.False(gm.bossTimerGO.activeSelf);
        Assert.True(gm.fightBossButton.activeSelf);
        // The boss is lost, so the player is back in world 1 on some level from 1 to 9. That
        // level's HP is 5 times its slot number, for example 5 × 3 = 15.
        Assert.Matches("^[1-9]/10$", gm.TOTAL_LEVELS_TEXT.text);
        Assert.Equal("001", gm.CURRENT_LEVEL_TEXT.text);
        Assert.Equal(5 * (gm.TOTAL_LEVELS_TEXT.text[0] - '0') + "", gm.HP_CURRENT_LEVEL_TEXT.text);

        Send("FightWithBoss");
        Assert.Equal("10/10", gm.TOTAL_LEVELS_TEXT.text);
        Assert.True(gm.bossTimerGO.activeSelf);
        // Twenty-six taps of 2 deal 52, which is past the boss's 50 HP. Winning hides the
        // fight-boss button, moves on to world 2 level 11, and saves the first boss as beaten.
        Send("TapAreaClick", 26);
        Assert.False(gm.fightBossButton.activeSelf);
        Assert.Equal("1/10", gm.TOTAL_LEVELS_TEXT.text);
        Assert.Equal("002", gm.CURRENT_LEVEL_TEXT.text);
        Assert.Equal(11, Save("gameLevel"));
        Assert.True(Save().GetProperty("BossStatus")[0].GetBoolean());
    }

    [Fact]
    public void UpgradeSpendsTheShownCostRaisesTheDamageAndSaves()
    {
        Scene(State(5, coins: 10)); // 25 HP; the first upgrade costs 10, the next 40
        Assert.Equal("10 Coins", gm.NEXT_UPGRADE_TEXT.text);
        Send("TapAreaClick");
        // With 10 coins and a cost of 10, the upgrade button is enabled and drawn in white.
        Assert.True(gm.upgradeDamageButton.GetComponent<Button>().enabled);
        Assert.Equal(Color.white, gm.upgradeDamageButton.GetComponent<Image>().color);

        // Upgrading spends all 10 coins and raises the update level to 2, and both values are
        // saved at once.
        Send("UpgradeHeroDamage");
        Assert.Equal("0", gm.coinsCollected_TEXT.text);
        Assert.Equal("Next : 40 Coins", gm.NEXT_UPGRADE_TEXT.text);
        Assert.Equal(2, Save("updateLevel"));
        Assert.Equal(0, Save("totalCoins"));

        Send("TapAreaClick");
        // The first tap took 25 to 23 at 2 a hit. After the upgrade a tap deals 4, so 23 - 4 = 19.
        Assert.Equal("19", gm.HP_CURRENT_LEVEL_TEXT.text);
        // With 0 coins against the next cost of 40, the button is disabled and greyed to 122/255.
        Assert.False(gm.upgradeDamageButton.GetComponent<Button>().enabled);
        Assert.Equal(new Color(122f / 255f, 122f / 255f, 122f / 255f, 1f), gm.upgradeDamageButton.GetComponent<Image>().color);
    }

    [Fact]
    public void UltimateKillDealsTenHitsAndATapThenWithNoneLeftAsksTheStoreWhichAnswersUnpaid()
    {
        Scene(State(31, kills: 1)); // 155 HP, 2 a hit
        // Ten hits plus one tap at 2 each deal 22, so 155 - 22 = 133, and the one remaining kill
        // is used and saved.
        Send("UltimateKillClicked");
        Assert.Equal("133", gm.HP_CURRENT_LEVEL_TEXT.text);
        Assert.Equal(133f / 155f, gm.healthBar.fillAmount, 4);
        Assert.Equal("Remaining : 0", gm.KILLSHOTS_REMAINING_TEXT.text);
        Assert.Equal(0, Save("UltimateKillsRemaining"));
        Assert.NotNull(GameObject.Find("ultimateKillExplosion(Clone)"));

        // With no kills left, the click goes to the store. The test store reports the purchase as
        // cancelled, so HP and the kill count stay as they were.
        Send("UltimateKillClicked");
        Assert.Contains("SoomlaMessage: OnMarketPurchaseCancelledsoomla_ultimate_kill", Debug.lines);
        Assert.Equal("133", gm.HP_CURRENT_LEVEL_TEXT.text);
        Assert.Equal("Remaining : 0", gm.KILLSHOTS_REMAINING_TEXT.text);
        Assert.Equal(0, Save("UltimateKillsRemaining"));
    }

    [Fact]
    public void EscapeAsksBeforeLeavingAndLeavingOrQuittingSaves()
    {
        Scene();
        Assert.Equal("0", firstTimeText.text);
        // Escape is held for one frame and released on the next, which is enough to open the exit
        // popup.
        Input.SetKey(KeyCode.Escape, true);
        Game.Frames(1);
        Input.SetKey(KeyCode.Escape, false);
        Game.Frames(1);
        Assert.True(gm.ExitPopupPanel.activeSelf);
        Send("ExitPopupNoClick");
        Assert.False(gm.ExitPopupPanel.activeSelf);

        gm.UnityAdsPopPanel.SetActive(true);
        // Finishing the ad closes its panel, and the coin total stays at 0.
        UnityAdsHelper._handleFinished();
        Assert.False(gm.UnityAdsPopPanel.activeSelf);
        Assert.Equal("0", gm.coinsCollected_TEXT.text);

        // The save file is deleted before quitting and before choosing Yes, so the file that
        // reappears shows that each of these paths writes the state.
        File.Delete(Saved);
        Host.Quit();
        Assert.Equal(1, Save("gameLevel"));
        File.Delete(Saved);
        Send("ExitPopupYesClick");
        Assert.Equal(1, Save("gameLevel"));
        Assert.Equal("Main-Menu", Application.loadedLevelName);
        // Unity's bool conversion is false for a destroyed object, which shows that loading
        // Main-Menu removed the fight object.
        Assert.False(fight);
    }
}
