/*
 * Computes hero damage from the saved upgrade level and applies it to the current level's minion
 * HP and to the health bar, both held by the GameManager singleton. Ultimate attacks deal ten
 * times normal damage, and BossTimeKill turns level HP into boss countdown seconds.
 */
using UnityEngine;

public class FightManager : MonoBehaviour {

    public int heroDamage;
    public int ultimateKill;

    public float hitsToKill;
    public int bossTime;
    		
    int HP;

    void Start ()
    {
	}
	
	void Update ()
    {
	}

    public void applyDamageOnEnemy()
    {
        Singleton<GameManager>.instance.currentLevelSelected.minionHP = Singleton<GameManager>.instance.currentLevelSelected.minionHP - HeroDamage();
        // Health bar drops by damage / level HP. Example: HP 100, damage 4 gives 0.04.
        Singleton<GameManager>.instance.healthBar.fillAmount -= (float)HeroDamage() / Singleton<GameManager>.instance.HP_CURRENT_LEVEL;
        
    }
    
    public int HeroDamage()
    {
        // Damage is twice the upgrade level, e.g. updateLevel 3 gives 6.
        heroDamage = Singleton<GameManager>.instance._gs.updateLevel + (Singleton<GameManager>.instance._gs.updateLevel);
        return heroDamage;
    }

    public void UltimateKillAttackDamageOnEnemy()
    {
        Singleton<GameManager>.instance.currentLevelSelected.minionHP = Singleton<GameManager>.instance.currentLevelSelected.minionHP - UltimateKill();
        Singleton<GameManager>.instance.healthBar.fillAmount -= (float)UltimateKill() / Singleton<GameManager>.instance.HP_CURRENT_LEVEL;
        GetComponent<InputManager>().TapAreaClick();
    }

    int UltimateKill()
    {
        ultimateKill = HeroDamage() * 10; 
        return ultimateKill;
    }

    public int BossTimeKill()
    {
        // Integer division happens before the float assignment: HP 1000 at damage 8 gives 125
        // hits, 31.25 after dividing by 4, rounded to 31 seconds; zero damage throws
        // DivideByZeroException.
        hitsToKill = Singleton<GameManager>.instance.HP_CURRENT_LEVEL / HeroDamage();
        bossTime = Mathf.RoundToInt(hitsToKill / 4f);
        return bossTime;
    }
}
