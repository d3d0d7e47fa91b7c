/*
 * Runs the level loop of a tap-to-fight game as a singleton that other scripts reach through
 * instance. Start asks GameStateManager for the data bank. MyDataBankLoaded stores the bank and
 * then requests the saved game state, and MyGameStateLoaded stores that state and builds the
 * level, so the bank is in place before loadCurrentLevel reads it. Each level copies its entry
 * from the bank and picks an enemy sprite and background; levels that are multiples of ten run a
 * boss countdown. A failed boss fight swaps in a random earlier level until FightWithBoss reloads
 * the saved one.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Threading;
using System;
using System.Collections.Generic;

public class GameConstants
{
    public const string DATA_BANK_FILE_NAME = "DataBank.txt";
    public const string GAME_STATE_FILE_NAME = "GameState.txt";
}

/// <summary>
/// levelInfo is keyed by the level number as a decimal string, e.g. "23"; _updateInfo holds upgrade
/// prices and is read at index updateLevel - 1.
/// </summary>
public class DataBank
{
    public Dictionary<string, levelSelect> levelInfo;
    public List<int> _updateInfo;
}

public class GameManager : Singleton<GameManager>
{
    public delegate void DataBankLoaded(bool isLoaded, DataBank loadedData);
    public delegate void FileLoadedIntoPersistant(string filename);
    public delegate void GameStateLoaded(bool isLoaded, GameStates loadedData);
    
    public GameStates _gs;
    public GameStateManager _gsm;
    public DataBank _db;
    public levelSelect currentLevelSelected;
    public updateInfo _update;
    public bossStatusInfo _bossStatus;
    public FightManager _fightManager;
    public MonoHelpers _monoHelper;

    /// <summary>
    /// currentLevel normally equals the saved gameLevel, but GenerateRandomLevels replaces it with
    /// an earlier level while gameLevel stays unchanged.
    /// </summary>
    public int currentLevel, currentEnemy;
    int counter;

    public int timerValue;

    public Image BG;
    public GameObject Enemy;
    public Image currentEnemyImage;
    public Image currentBG;
    /// <summary>
    /// Full HP of the loaded level, kept fixed while minionHP falls; it is the divisor for the
    /// health bar and for boss time.
    /// </summary>
    public int HP_CURRENT_LEVEL;
    public Image healthBar;
    public Image bossTimerBar;
    public GameObject Timer;
    public GameObject spikyExplosion;
    public GameObject LastHitExplosion;
    public GameObject BGChangeExplosion;
    public GameObject ultimateKillExplosion;
    public GameObject ultimateKillButton;
    public GameObject upgradeDamageButton;
    public GameObject fightBossButton;
    public GameObject bossText;
    public GameObject collectiveCoins;
    public GameObject bossTimerGO;
    public GameObject UnityAdsPopPanel;
    public GameObject ExitPopupPanel;
    public Text HP_CURRENT_LEVEL_TEXT;
    public Text CURRENT_LEVEL_TEXT;
    public Text coinsCollected_TEXT;
    public Text TOTAL_LEVELS_TEXT;
    public Text UNITY_ADS_POPUP_TEXT;
    public Text KILLSHOTS_REMAINING_TEXT;
    public Text NEXT_UPGRADE_TEXT;
    public GameObject COUNTDOWN_TIMER;
    public GameObject AdMobController;
    public GameObject AdColonyGO;

    public bool isGameStateLoaded;
    public TweenScale tweenEnemy;

    /// <summary>
    /// Starting number of seconds, so each countdown tick removes 1/start of the boss bar.
    /// </summary>
    int countDownTimerValue;
    public Sprite[] spriteArray;    
    public GameObject IAPController;

    /// <summary>
    /// Each GetUniqueNumber call first refills possibleNumbers with 1 to 10 and then drains it back
    /// to empty.
    /// </summary>
    List<int> possibleNumbers = new List<int>();
    List<int> uniqueEnemyList = new List<int>();

    void Awake()
    {
    }
	// Use this for initialization
    void Start()
    {
        // Sliced sprites of the monster sheet; getCurrentLevelEnemy picks from them by index.
        spriteArray = Resources.LoadAll<Sprite>("MONSTERSHEET_2048");
        _monoHelper = new MonoHelpers();
        _gsm = GetComponent<GameStateManager>();

        _gsm.LoadDataBankFirstTime();
        AdColonyGO.GetComponent<AdColonyController>().Initialize();
        IAPController = GameObject.FindGameObjectWithTag("IAP");
        InvokeRepeating("ShowVideoEveryMin", 60f, 60f);
    }

    void ShowVideoEveryMin()
    {
        
    }
	
	// Update is called once per frame
	void Update ()
    {        
	}


    void OnApplicationQuit()
    {
        print("Going to Shut Down");

        _gsm.WriteData();

    }

    public void MyFileLoaded (string fileName)
    {
        
    }            
    
    public void MyDataBankLoaded (bool isLoaded, DataBank databank)
    {
        GameManager.instance._db = databank;
        Debug.Log("Data Bank Loaded Finally");
        // The state is requested only now because building the level from it reads _db.
        _gsm.ReadGameStateFirstTime();        
    }

    public void MyGameStateLoaded (bool isLoaded, GameStates gameState)
    {
        GameManager.instance._gs = gameState;
        Debug.Log("GameStateLoaded !!");
        isGameStateLoaded = true;
        currentLevelSelected = new levelSelect();
        _fightManager = new FightManager();
        _update = new updateInfo();
        _bossStatus = new bossStatusInfo();
        loadCurrentLevel();
        DisplayUI();
        PlayerPrefs.SetInt("GameStartedForFirstTime", 1);


        // The boss flag index is the world number minus one: gameLevel 30 gives ceil(3.0) - 1 = 2,
        // and an uncleared boss shows the fight button.
        if (currentLevel % 10 == 0)
        {
            if (!_gs._bossInfo[(int.Parse((Mathf.Ceil(GameManager.instance._gs.gameLevel / 10f) - 1f).ToString()))])
            {
                fightBossButton.SetActive(true);
            }
        }

    }

    void DisplayUI()
    {
        coinsCollected_TEXT.text = GameManager.instance._gs.totalCoinsCollected.ToString();        
        HP_CURRENT_LEVEL_TEXT.text = GameManager.instance.currentLevelSelected.minionHP.ToString();

        if (!GameManager.instance._gs.AllLevelCompleted)
        {
            // The world number is ceil(level / 10) in three digits, so level 23 shows "003" and
            // level 95 shows "010".
            CURRENT_LEVEL_TEXT.text = int.Parse(Mathf.Ceil(GameManager.instance._gs.gameLevel / 10f).ToString()).ToString("000");
        }
        else
        {
            // After all levels are done, the world label reads "011".
            CURRENT_LEVEL_TEXT.text = "0" + 11;
        }

    }


    IEnumerator tweenBossText()
    {
        // Shrinks the label to 0.8 over 0.25 s, waits 1.25 s, starts the scale back to 1 and hides
        // the label.
        TweenScale.Begin(instance.bossText, 0.25f, new Vector3(0.8f,0.8f,0.8f));
        yield return new WaitForSeconds(1.25f);
        TweenScale.Begin(instance.bossText, 0.25f, new Vector3(1f, 1f, 1f));
        instance.bossText.SetActive(false);
    }

    public void loadCurrentLevel()
    {
        
        currentLevel = GameManager.instance._gs.gameLevel;
        
        // All four fields come from the bank entry keyed by the level string; a level with no
        // entry throws KeyNotFoundException.
        currentLevelSelected.levelID = _db.levelInfo[GameManager.instance.currentLevel.ToString()].levelID;
        currentLevelSelected.worldBG = _db.levelInfo[GameManager.instance.currentLevel.ToString()].worldBG;
        currentLevelSelected.coinsReward = _db.levelInfo[GameManager.instance.currentLevel.ToString()].coinsReward;
        currentLevelSelected.minionHP = _db.levelInfo[GameManager.instance.currentLevel.ToString()].minionHP;        
        
        Debug.Log("Current Level is " + currentLevel);

        // Position within the world: levelID 23 shows "3/10", and levelID 30 shows "10/10" instead
        // of "0/10".
        if (GameManager.instance.currentLevelSelected.levelID % 10 != 0)
        {
            GameManager.instance.TOTAL_LEVELS_TEXT.text = GameManager.instance.currentLevelSelected.levelID % 10 + "/10";
        }
        else
        {
            GameManager.instance.TOTAL_LEVELS_TEXT.text = 10 + "/10";
        }
        HP_CURRENT_LEVEL = GameManager.instance.currentLevelSelected.minionHP;
        getCurrentLevelEnemy(currentLevel);
        loadBackGround(currentLevelSelected.worldBG);

        if (currentLevelSelected.levelID % 10 == 0)
        {
            bossTimerGO.SetActive(true);
            bossTimerBar.fillAmount = 1;
            StartTimer();
        }
        else
        {
            bossTimerGO.SetActive(false);
        }

       if (currentLevel % 10 == 0)
        {
            bossText.SetActive(true);
            StartCoroutine("tweenBossText");
        }
        else
        {
            bossText.SetActive(false);
        }
    }

    void getCurrentLevelEnemy(int level)
    {
        // Index of the group of ten levels: level 23 gives 2, and level 30 gives 3.
        int set = (level-(level%10))/10;

        // level % 8 never exceeds 7, so this branch covers last digits 1 to 8.
        if (level % 8 <= 7 && level % 10 != 9 && level % 10 != 0)
        {
            int level_to_record = level % 10;

            // Digits 5 to 8 fold onto 1 to 4, so level 27 (set 2, digit 7 becomes 3) reads index 3
            // + 10 - 1 = 12, the same sprite as level 23.
            if (level_to_record % 8 > 4 || level_to_record % 8 < 1)
            {
                level_to_record = level_to_record - 4;
            }
            else
            { }

            Enemy.GetComponent<Image>().sprite = spriteArray[level_to_record+set*5-1];
        }
        else if (level % 10 == 9)
        {
            // Last digit 9 reads index set * 5, the sprite of digit 1 in the same group; level 19
            // gives index 5.
            Enemy.GetComponent<Image>().sprite = spriteArray[set*5];
        }
        else
        {
            // Multiples of ten read level / 2 - 1, so level 20 gives 9, the fifth sprite of the
            // group of levels 11 to 19.
            Enemy.GetComponent<Image>().sprite = spriteArray[level/2-1];
        }
        // Restores full opacity while keeping the current tint.
        GameManager.instance.Enemy.GetComponent<Image>().color = new Color(GameManager.instance.Enemy.GetComponent<Image>().color.r, GameManager.instance.Enemy.GetComponent<Image>().color.g, GameManager.instance.Enemy.GetComponent<Image>().color.b, 1);
        // Requires an updateLevel of at least 1 that stays within the price list.
        GameManager.instance.NEXT_UPGRADE_TEXT.text = GameManager.instance._db._updateInfo[GameManager.instance._gs.updateLevel - 1] + " Coins";
        GameManager.instance.KILLSHOTS_REMAINING_TEXT.text = "Remaining : " + GameManager.instance._gs.ultimateKillsRemaining.ToString();
    }

    void loadBackGround(int _currentBG)
    {
        // Entering the first level of a world, last digit 1, spawns the explosion at the origin
        // with z -7.
        if(currentLevel % 10 == 1)
        {

            Vector3 rayPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            rayPoint.z = -7;
            Instantiate(instance.BGChangeExplosion, new Vector3(0, 0, rayPoint.z), Quaternion.identity);
        }
        // The background sprite is loaded from Resources by name, e.g. worldBG 3 loads "BG3".
        BG.GetComponent<Image>().sprite = Resources.Load<Sprite>("BG" + _currentBG);
    }

    public void StartTimer()
    {
        // Seconds come from FightManager.BossTimeKill, e.g. HP 1000 at damage 8 gives 31.
        timerValue = _fightManager.BossTimeKill();
        countDownTimerValue = timerValue;
        Debug.Log("Timer Value IS " + timerValue);
        COUNTDOWN_TIMER.GetComponent<Text>().text = timerValue.ToString();
        Invoke("countDownTimer", 1f);
        // The verdict runs once after timerValue seconds, separately from the one-second ticks.
        Invoke("CheckIfBossKilled", timerValue);
    }

    void countDownTimer()
    {
        // A zero start schedules no tick, so the division below never runs with a zero divisor.
        if (timerValue > 0)
        {
            bossTimerBar.GetComponent<Image>().fillAmount -= 1f / (countDownTimerValue);
            timerValue--;
            COUNTDOWN_TIMER.GetComponent<Text>().text = timerValue.ToString();
            Invoke("countDownTimer", 1f);
        }
        
    }
    
    public bool CheckIfBossKilled()
    {
        bossTimerGO.SetActive(false);
        if (currentLevel % 10 == 0)
        {
            // On success, the world's boss flag is marked cleared.
            if (currentLevelSelected.minionHP <= 0)
            {
                _gs._bossInfo[(int.Parse((Mathf.Ceil(GameManager.instance._gs.gameLevel / 10f) - 1f).ToString()))] = true;
                Debug.Log("LEVEL CLEARED");
                return true;
            }
            else
            {
                Debug.Log("LEVEL FAILED");
                fightBossButton.SetActive(true);
                // On failure, the health bar is refilled and a random earlier level replaces the
                // boss.
                healthBar.fillAmount = 1f;
                GenerateRandomLevels();
                return false;
            }
        }        
        return false;
    }

    public void GenerateRandomLevels()
    {
         // Integer Range excludes its maximum: gameLevel 30 gives 21 to 29, so the saved boss
         // level itself is never drawn.
         currentLevel = UnityEngine.Random.Range(GameManager.instance._gs.gameLevel - 9, GameManager.instance._gs.gameLevel);
         currentLevelSelected.levelID = _db.levelInfo[GameManager.instance.currentLevel.ToString()].levelID;
         currentLevelSelected.worldBG = _db.levelInfo[GameManager.instance.currentLevel.ToString()].worldBG;
         currentLevelSelected.coinsReward = _db.levelInfo[GameManager.instance.currentLevel.ToString()].coinsReward;
         currentLevelSelected.minionHP = _db.levelInfo[GameManager.instance.currentLevel.ToString()].minionHP;         
         HP_CURRENT_LEVEL = GameManager.instance.currentLevelSelected.minionHP;
         getCurrentLevelEnemy(currentLevel);
         loadBackGround(currentLevelSelected.worldBG);
         DisplayUI();
         GameManager.instance.TOTAL_LEVELS_TEXT.text = GameManager.instance.currentLevelSelected.levelID % 10 + "/10";
         
    }

    public void FightWithBoss()
    {
        // Refills the bar and rebuilds the level from the saved gameLevel, which brings the boss
        // back.
        healthBar.GetComponent<Image>().fillAmount = 1f;
        loadCurrentLevel();

    }        

    public void DisplayCollectiveCoins()
    {
        StartCoroutine("displayCooolectiveCoins");
    }

    /// <summary>
    /// Shows the coin display for one second, then hides it.
    /// </summary>
    IEnumerator displayCooolectiveCoins()
    {
        collectiveCoins.SetActive(true);
        yield return new WaitForSeconds(1);
        collectiveCoins.SetActive(false);

    }

   /// <summary>
   /// Fills the pool with 1 to 10 and draws all ten without replacement, leaving uniqueEnemyList as
   /// a shuffle of 1 to 10.
   /// </summary>
   public void GetUniqueNumber()
    {
        uniqueEnemyList.Clear();
        int minNumber = 1;
        int maxNumber = 10;
        int selectNumber = 10;       

        for (int i = minNumber; i <= maxNumber; i++)
        {
            possibleNumbers.Add(i);
        }

        System.Random ran = new System.Random();

        for (int i = 0; i < selectNumber; i++)
        {
            // Any remaining entry may be picked.
            int u = ran.Next(0, possibleNumbers.Count);
            uniqueEnemyList.Add(possibleNumbers[u]);
            possibleNumbers.RemoveAt(u);
        }

        for (int i = 0; i < uniqueEnemyList.Count; i++)
        {
            Debug.Log(uniqueEnemyList[i]);
        }
    }
    }
