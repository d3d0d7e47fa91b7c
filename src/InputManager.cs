using UnityEngine;
using System.Collections;

/// <summary>
/// Handles taps, ultimate kills, damage upgrades, the exit popup and the rewarded video payout for
/// the fight scene.
/// </summary>
public class InputManager : MonoBehaviour
{

		//for random reward video ad
		private int coins;
		/// <summary>
		/// Coins given by OnAdFinished; nothing shown here assigns it, so the reward is this
		/// field's current value.
		/// </summary>
		private int randomCoinsToAdd;
		
		// Use this for initialization

	void Start ()
		{
				Singleton<GameManager>.instance.ExitPopupPanel.SetActive (false);

				if (PlayerPrefs.GetInt ("RemAds") == 0) {
						// Starts a polling loop with CheckIfAdAvailable and
						// CheckIfVideoAdAvailable; each waits 60 s, so one full cycle takes 120 s.
						Invoke ("CheckIfAdAvailable", 60f);				
				}


				//for random reward video ad
				UnityAdsHelper._handleFinished = new System.Action (OnAdFinished);

				// Removes any object carried over under that name so the scene does not keep a
				// second copy.
				Destroy (GameObject.Find ("DontDestroyOnLoad"));

		}
	
		// Update is called once per frame
		void Update ()
		{
				// The Escape key, which is the Android back button, opens the exit confirmation
				// instead of quitting at once.
				if (Input.GetKeyUp (KeyCode.Escape))
						Singleton<GameManager>.instance.ExitPopupPanel.SetActive (true);
		}


		public void ExitPopupNoClick ()
		{
				Singleton<GameManager>.instance.ExitPopupPanel.SetActive (false);
		}

		public void ExitPopupYesClick ()
		{
				// Saves progress before the scene changes, because state held in this scene is
				// dropped on load.
				Singleton<GameManager>.instance._gsm.WriteData ();
				Application.LoadLevel ("Main-Menu");
		}

		IEnumerator tweenEnemy ()
		{
				// Shrinks the enemy to 0.8 for 0.25 s and then restores it, giving a hit pulse on
				// each tap.
				TweenScale.Begin (Singleton<GameManager>.instance.Enemy, 0.25f, new Vector3 (0.8f, 0.8f, 0.8f));

				yield return new WaitForSeconds (0.25f);

				TweenScale.Begin (Singleton<GameManager>.instance.Enemy, 0.25f, new Vector3 (1f, 1f, 1f));
		}

		public void TapAreaClick ()
		{
				StartCoroutine ("tweenEnemy");

				// Converts the tap to world space; z = -7 places the effect in front of the enemy.
				Vector3 spikyExpPos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				spikyExpPos.z = -7f;

				// Spawning the spiky explosion effect 
				Instantiate (Singleton<GameManager>.instance.spikyExplosion, spikyExpPos, Quaternion.identity);

				// minionHP is read again after the damage call because applyDamageOnEnemy lowers
				// it; the label only changes while the minion is still alive.
				if (Singleton<GameManager>.instance.currentLevelSelected.minionHP > 0) {
						// if the minion is not dead
						// Displaying the number of hits remaining to kill the minion
						GetComponent<FightManager> ().applyDamageOnEnemy ();

						if (Singleton<GameManager>.instance.currentLevelSelected.minionHP > 0)
								Singleton<GameManager>.instance.HP_CURRENT_LEVEL_TEXT.text = Singleton<GameManager>.instance.currentLevelSelected.minionHP.ToString ();
				} else {
						// if the minion is dead
						// increasing the number of collected coins
						coins = Singleton<GameManager>.instance._gs.totalCoinsCollected + (Singleton<GameManager>.instance.currentLevelSelected.coinsReward);
						
						// The reward is added on the tap after the one that brought HP to 0.
						Singleton<GameManager>.instance._gs.totalCoinsCollected = coins;

						// spawning the last hit explosion explosion effect
						Vector3 lastHitExpPos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
						lastHitExpPos.z = -7f;
						
						Instantiate (
								Singleton<GameManager>.instance.LastHitExplosion, 
								lastHitExpPos, 
								Quaternion.identity);



						Singleton<GameManager>.instance.DisplayCollectiveCoins ();


						Singleton<GameManager>.instance.coinsCollected_TEXT.text = coins.ToString ();

						// checking whether the minion killed is the boss
						if (Singleton<GameManager>.instance.currentLevelSelected.levelID % 10 == 0) {
								// turning off the boss on level wining message
								Singleton<GameManager>.instance.bossText.SetActive (false);


								if (Singleton<GameManager>.instance.CheckIfBossKilled ()) {
										Singleton<GameManager>.instance.fightBossButton.SetActive (false);
										//level up
										UpgradeNextLevel ();
								} else {
										Singleton<GameManager>.instance.GenerateRandomLevels ();
								}
						} else {
								// if the minion killed by the player is not a boss
								if (Singleton<GameManager>.instance._gs.gameLevel % 10 == 0) {

										// Boss flag index is ceil(gameLevel / 10) - 1. For
										// example, gameLevel 20 gives ceil(2.0) - 1 = 1, and
										// gameLevel 35 gives 3.
										if (Singleton<GameManager>.instance._gs._bossInfo[int.Parse (
										    (Mathf.Ceil (Singleton<GameManager>.instance._gs.gameLevel / 10f) - 1).ToString ())]) {
												//level up
												UpgradeNextLevel ();
										} else {
												Singleton<GameManager>.instance.GenerateRandomLevels ();
										}


								} else {
										
										UpgradeNextLevel ();
								}




						}





						// Refills the health bar for whichever level is loaded next.
						Singleton<GameManager>.instance.healthBar.fillAmount = 1f;



						// updating the current level
						if (!Singleton<GameManager>.instance._gs.AllLevelCompleted) {
								// Shows the ten-level stage number. For example, gameLevel 35
								// gives ceil(3.5) = 4, which displays as "004", and 95 as "010".
								Singleton<GameManager>.instance.CURRENT_LEVEL_TEXT.text = 
			int.Parse (Mathf.Ceil (Singleton<GameManager>.instance._gs.gameLevel / 10f).ToString ()).ToString ("000");
						} else {
								// After all levels are done the label is "011", as in GameManager.DisplayUI.
								Singleton<GameManager>.instance.CURRENT_LEVEL_TEXT.text = 
			"0" + 11;
						}



						// Progress inside a stage. For example, level ID 23 shows "3/10", and a
						// boss level such as 30 shows "10/10".
						if (Singleton<GameManager>.instance.currentLevelSelected.levelID % 10 != 0) 
								Singleton<GameManager>.instance.TOTAL_LEVELS_TEXT.text =
				Singleton<GameManager>.instance.currentLevelSelected.levelID % 10 + "/10";
						else
								Singleton<GameManager>.instance.TOTAL_LEVELS_TEXT.text =
				10 + "/10";




				}




				// if the required number of coins for upgrade is achived
				// unlock the upgrade button
				if (Singleton<GameManager>.instance._gs.totalCoinsCollected >=
			Singleton<GameManager>.instance._db._updateInfo[Singleton<GameManager>.instance._gs.updateLevel - 1]) {
						Singleton<GameManager>.instance.upgradeDamageButton.GetComponent<UnityEngine.UI.Button> ().enabled = true;
						Singleton<GameManager>.instance.upgradeDamageButton.GetComponent<UnityEngine.UI.Image> ().color = new Color (1f, 1f, 1f, 1f);
				} else {
						// lock the buttons to prevent updates
						Singleton<GameManager>.instance.upgradeDamageButton.GetComponent<UnityEngine.UI.Button> ().enabled = false;
						// A grey tint (122/255) marks the button as disabled.
						Singleton<GameManager>.instance.upgradeDamageButton.GetComponent<UnityEngine.UI.Image> ().color = new Color (122f / 255f, 122f / 255f, 122f / 255f, 1f);
				}
		}

		void UpgradeNextLevel ()
		{
				// upgrade the level
				if (Singleton<GameManager>.instance._gs.gameLevel < 100) {
						Singleton<GameManager>.instance._gs.gameLevel++;
						
						// load the current level setting
						Singleton<GameManager>.instance.loadCurrentLevel ();
				} else {
						Singleton<GameManager>.instance._gs.AllLevelCompleted = true;

						// The integer Random.Range excludes its upper bound, so this picks from 1
						// to 99.
						Singleton<GameManager>.instance._gs.gameLevel = Random.Range (1, 100);

						Singleton<GameManager>.instance.loadCurrentLevel ();
				}

				Singleton<GameManager>.instance._gsm.WriteData ();
		}

		void GenerateRandomLevel ()
		{
				// Picks from 1 to levelID - 1. When levelID is 1, Unity returns 1.
				int levelToLoad = Random.Range (1, Singleton<GameManager>.instance.currentLevelSelected.levelID);
				
				Debug.Log ("RandomLevel Value " + levelToLoad);
				
				
				
				
				Singleton<GameManager>.instance.currentLevel = levelToLoad;
				Singleton<GameManager>.instance.loadCurrentLevel ();
		}

		public void UpgradeHeroDamage ()
		{
				Debug.Log ("UPGRADING HERO DAMAGE");

				// if there are enough coins to upgrade
				if (Singleton<GameManager>.instance._gs.totalCoinsCollected >=
			Singleton<GameManager>.instance._db._updateInfo[Singleton<GameManager>.instance._gs.updateLevel - 1]) {
						// deduct the upgrade cost 
						Singleton<GameManager>.instance._gs.totalCoinsCollected =
			Singleton<GameManager>.instance._gs.totalCoinsCollected -
				Singleton<GameManager>.instance._db._updateInfo[Singleton<GameManager>.instance._gs.updateLevel - 1];
						
						// upadating the coins text
						coins = Singleton<GameManager>.instance._gs.totalCoinsCollected;
						Singleton<GameManager>.instance.coinsCollected_TEXT.text = coins.ToString ();
						
						// update the next upgrade cost 
						Singleton<GameManager>.instance.NEXT_UPGRADE_TEXT.text =
			"Next : " + Singleton<GameManager>.instance._db._updateInfo[Singleton<GameManager>.instance._gs.updateLevel].ToString () + " Coins";
			
			
						
						// upgrade the level where all the update values are stored
						Singleton<GameManager>.instance._gs.updateLevel += 1;                                          //Store value of current level
						Singleton<GameManager>.instance._gsm.WriteData ();
				}
		}


		public void UltimateKillClicked ()
		{
				if (Singleton<GameManager>.instance._gs.ultimateKillsRemaining > 0) {
						Vector3 ultimateKillExpPos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
						ultimateKillExpPos.z = -7f;

						// Spawning the ultimate explosion effect 
						Instantiate (Singleton<GameManager>.instance.ultimateKillExplosion, 
			             new Vector3 (0f, 0f, ultimateKillExpPos.z), 
			             Quaternion.identity);
						
						
						// fighting with enemy
						GetComponent<FightManager> ().UltimateKillAttackDamageOnEnemy ();
						
						
						Singleton<GameManager>.instance._gs.ultimateKillsRemaining--;
						
						Singleton<GameManager>.instance.KILLSHOTS_REMAINING_TEXT.text =
			"Remaining : " + Singleton<GameManager>.instance._gs.ultimateKillsRemaining.ToString ();
						
						// Each use is saved at once, so the remaining count survives leaving the
						// scene.
						Singleton<GameManager>.instance._gsm.WriteData ();
						
						Singleton<GameManager>.instance.HP_CURRENT_LEVEL_TEXT.text =
			Singleton<GameManager>.instance.currentLevelSelected.minionHP.ToString ();
				} else {
						Debug.Log ("You ran out of Ultimate Kills");
						// With no kills left, this asks the IAP object to start a purchase by
						// message name; the receiver must have a method called buyUltimateKills.
						Singleton<GameManager>.instance.IAPController.SendMessage ("buyUltimateKills");
				}
		}

		public void NoThanksClick ()
		{
				Singleton<GameManager>.instance.UnityAdsPopPanel.SetActive (false);
	
		}

		public void ShowUniyAdClick ()
		{
				Singleton<GameManager>.instance.UnityAdsPopPanel.SetActive (false);





		}

		//////////////////////////////////////////////
		///  Give reward to the player after the ad is played
		//////////////////////////////////////////////
		///
		public void OnAdFinished ()
		{
				coins = Singleton<GameManager>.instance._gs.totalCoinsCollected + randomCoinsToAdd;

				Singleton<GameManager>.instance._gs.totalCoinsCollected = coins;

				Singleton<GameManager>.instance.coinsCollected_TEXT.text = coins.ToString ();

				Singleton<GameManager>.instance.UnityAdsPopPanel.SetActive (false);

		}

		private void CheckIfAdAvailable ()
		{
				Invoke ("CheckIfVideoAdAvailable", 60f);

		}

		private void CheckIfVideoAdAvailable ()
		{
				// The loop stops once ads have been removed, because no further Invoke is
				// scheduled.
				if (PlayerPrefs.GetInt ("RemAds") == 0) {
						Debug.Log ("In video ad function");
			
						Invoke ("CheckIfAdAvailable", 60f);
				}
		}

	

}
