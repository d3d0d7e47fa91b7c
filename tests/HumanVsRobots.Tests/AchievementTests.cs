/*
 * Checks the two achievement scripts against progress saved in PlayerPrefs. Progress writes the
 * counters, the Accomplishments screen then lights each badge whose goal is reached, and
 * ShowingAccomplishments switches on a popup for each newly reached goal, keeps it for 30 frames
 * and records in "ani1" to "ani15" which ones have popped. Both scripts get their sprite or popup
 * fields filled by reflection through Badges, with objects named after the fields. After a scene
 * load the first popup object survives, a second copy is destroyed, and raising two counters pops
 * only the two goals that are new.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class AchievementTests : GameTest
{
    // Progress as the game saves it: one hero, HQ visited, a photo, ten tweets, thirty shares, equipment, ads, aliens.
    static void Progress()
    {
        foreach (var k in new[] { ("AccomFirstHero", 1), ("FirstTimeInHQ", 2), ("SavePhoto", 1), ("TwitterCount", 10), ("FBCount", 30),
            ("UnlockEq", 1), ("RemAds", 1), ("UnlockAlien", 1) })
            PlayerPrefs.SetInt(k.Item1, k.Item2);
    }

    static FieldInfo[] Badges<T>(System.Type kind) { return typeof(T).GetFields().Where(f => f.FieldType == kind).ToArray(); }

    [Fact]
    public void BadgesLightForReachedKeysAndEachNewAchievementPopsUpOnceForThreeSeconds()
    {
        Progress();
        string[] reached = { "FirstHero", "FirstInHQ", "SavePhoto", "twiter1", "twiter10", "FB1", "FB10", "FB30", "unlockedEq" };
        var screen = Game.Add<Accomplishments>("Accomplishments");
        foreach (FieldInfo f in Badges<Accomplishments>(typeof(UISprite)))
        {
            UISprite badge = Game.Add<UISprite>(f.Name);
            // Every badge starts at alpha 0.4, the value an unreached badge must keep after the
            // first frame.
            badge.color = new Color(1, 1, 1, 0.4f);
            f.SetValue(screen, badge);
        }
        Game.Frames(1);
        Assert.All(Badges<Accomplishments>(typeof(UISprite)),
            f => Assert.Equal(reached.Contains(f.Name) ? 255f : 0.4f, ((UISprite)f.GetValue(screen)).color.a));

        var popups = Game.Add<ShowingAccomplishments>("Popups");
        foreach (FieldInfo f in Badges<ShowingAccomplishments>(typeof(GameObject)))
        {
            GameObject popup = Game.Make(f.Name, popups.gameObject);
            popup.SetActive(false);
            f.SetValue(popups, popup);
        }
        string Shown() { return string.Join(" ", Badges<ShowingAccomplishments>(typeof(GameObject)).Where(f => ((GameObject)f.GetValue(popups)).activeSelf).Select(f => f.Name)); }

        Game.Frames(1);
        Assert.Equal("FirstHero FirstInHQ SavePhoto twiter1 twiter10 FB1 FB10 FB30 unlockEq", Shown());
        // Frame 1 showed the popups and these 29 frames keep them up; the 31st frame below hides
        // them all.
        Game.Frames(29);
        Assert.Equal("FirstHero FirstInHQ SavePhoto twiter1 twiter10 FB1 FB10 FB30 unlockEq", Shown());
        Game.Frames(1);
        Assert.Equal("", Shown());
        // Nine ones, one for each popup shown above; the later check shows that earlier goals do
        // not pop up again.
        Assert.Equal(new[] { 1, 0, 1, 0, 1, 1, 1, 0, 0, 0, 1, 1, 1, 0, 1 }, Enumerable.Range(1, 15).Select(i => PlayerPrefs.GetInt("ani" + i)));

        Application.LoadLevel("HeadQuaterScene");
        GameObject second = Game.Add<ShowingAccomplishments>("Popups").gameObject;
        // The first script's object is still alive after LoadLevel, while the new copy's object
        // already tests false as destroyed.
        Assert.True(popups.gameObject && !second);
        PlayerPrefs.SetInt("TwitterCount", 20);
        PlayerPrefs.SetInt("UnlockUltimateKill", 1);
        Game.Frames(1);
        Assert.Equal("twiter20 unlockAll", Shown());
    }
}
