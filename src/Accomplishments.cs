/*
 * Shows achievement sprites as earned by reading saved PlayerPrefs integers once in Start and
 * setting the alpha of each matching UISprite to 255f while copying its current RGB. Counters
 * unlock tiered sprites, so one stored count can light several sprites at once. Nothing is written
 * back. An absent key reads as 0, which lights nothing. A value saved later shows only after Start
 * runs again on a new instance.
 */
using UnityEngine;

public class Accomplishments : MonoBehaviour
{
	public UISprite FirstHero;
	public UISprite SecondHero;
	public UISprite FirstInHQ;
	public UISprite FullHQ;
	public UISprite SavePhoto;
	public UISprite twiter1;
	public UISprite twiter10;
	public UISprite twiter20;
	public UISprite twiter30;
	public UISprite enemydeafeated;
	public UISprite FB1;
	public UISprite FB10;
	public UISprite FB30;
	public UISprite unlockAll;
	public UISprite unlockedEq;

	private void Start()
	{
		// A value of 1 lights only FirstHero. The next check covers 2 and above, which lights both
		// hero sprites, so 0 or a negative value lights neither.
		if (PlayerPrefs.GetInt("AccomFirstHero") == 1)
		{
			this.FirstHero.color = new Color(this.FirstHero.color.r, this.FirstHero.color.g, this.FirstHero.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("AccomFirstHero") > 1)
		{
			this.FirstHero.color = new Color(this.FirstHero.color.r, this.FirstHero.color.g, this.FirstHero.color.b, 255f);
			this.SecondHero.color = new Color(this.SecondHero.color.r, this.SecondHero.color.g, this.SecondHero.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("FirstTimeInHQ") >= 1)
		{
			this.FirstInHQ.color = new Color(this.FirstInHQ.color.r, this.FirstInHQ.color.g, this.FirstInHQ.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("FullHQ") == 1)
		{
			this.FullHQ.color = new Color(this.FullHQ.color.r, this.FullHQ.color.g, this.FullHQ.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("SavePhoto") == 1)
		{
			this.SavePhoto.color = new Color(this.SavePhoto.color.r, this.SavePhoto.color.g, this.SavePhoto.color.b, 255f);
		}
		// Tiers are checked independently with >=. For example, TwitterCount 15 passes 1 and 10
		// but not 20 or 30, lighting twiter1 and twiter10.
		if (PlayerPrefs.GetInt("TwitterCount") >= 1)
		{
			this.twiter1.color = new Color(this.twiter1.color.r, this.twiter1.color.g, this.twiter1.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("TwitterCount") >= 10)
		{
			this.twiter10.color = new Color(this.twiter10.color.r, this.twiter10.color.g, this.twiter10.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("TwitterCount") >= 20)
		{
			this.twiter20.color = new Color(this.twiter20.color.r, this.twiter20.color.g, this.twiter20.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("TwitterCount") >= 30)
		{
			this.twiter30.color = new Color(this.twiter30.color.r, this.twiter30.color.g, this.twiter30.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("EnemyDefeated") >= 1)
		{
			this.enemydeafeated.color = new Color(this.enemydeafeated.color.r, this.enemydeafeated.color.g, this.enemydeafeated.color.b, 255f);
		}
		// FBCount has tiers at 1, 10 and 30 only, so a count of 25 lights FB1 and FB10.
		if (PlayerPrefs.GetInt("FBCount") >= 1)
		{
			this.FB1.color = new Color(this.FB1.color.r, this.FB1.color.g, this.FB1.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("FBCount") >= 10)
		{
			this.FB10.color = new Color(this.FB10.color.r, this.FB10.color.g, this.FB10.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("FBCount") >= 30)
		{
			this.FB30.color = new Color(this.FB30.color.r, this.FB30.color.g, this.FB30.color.b, 255f);
		}
		// All four keys must equal exactly 1, so a stored 2 for any of them keeps unlockAll unlit.
		// UnlockEq alone is enough for unlockedEq below.
		if (PlayerPrefs.GetInt("UnlockEq") == 1 && PlayerPrefs.GetInt("RemAds") == 1 && PlayerPrefs.GetInt("UnlockAlien") == 1 && PlayerPrefs.GetInt("UnlockUltimateKill") == 1)
		{
			this.unlockAll.color = new Color(this.unlockAll.color.r, this.unlockAll.color.g, this.unlockAll.color.b, 255f);
		}
		if (PlayerPrefs.GetInt("UnlockEq") == 1)
		{
			this.unlockedEq.color = new Color(this.unlockedEq.color.r, this.unlockedEq.color.g, this.unlockedEq.color.b, 255f);
		}
	}

	private void Update()
	{
	}
}
