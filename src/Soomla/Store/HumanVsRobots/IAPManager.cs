/*
 * Keeps one store listener that lives across scenes. On Start it subscribes its handlers to the
 * Soomla store events, then initializes the store with MyAssetStore, so the handlers are attached
 * before initialization runs. The buy methods pass Soomla item IDs to StoreInventory.BuyItem.
 * OnItemPurchased maps each completed item ID either to a PlayerPrefs flag or, for ultimate kills,
 * to the game state held by GameManager. The remaining handlers only log.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Soomla.Store.HumanVsRobots
{
		public class IAPManager : MonoBehaviour {
		
		private GameObject gameManagerObject;
				public static IAPManager instance = null;

				void Awake()
				{
						// The first instance wins. A duplicate in a later scene destroys only this
						// component, not its GameObject.
						if (instance == null) 
						{
								instance = this;
								DontDestroyOnLoad (gameObject);
						} 
						else 
						{
								Destroy (this);
						}
				}
		// Use this for initialization
		void Start () 
		{
						gameManagerObject = GameObject.FindGameObjectWithTag ("GameController");
				StoreEvents.OnSoomlaStoreInitialized += onSoomlaStoreInitialized;
				StoreEvents.OnMarketPurchaseStarted += OnMarketPurchaseStarted;
				StoreEvents.OnMarketPurchase += OnMarketPurchase;
				StoreEvents.OnMarketPurchaseCancelled += OnMarketPurchaseCancelled;
				
				StoreEvents.OnItemPurchaseStarted += OnItemPurchaseStarted;
				StoreEvents.OnItemPurchased += OnItemPurchased;
				
				StoreEvents.OnRestoreTransactionsStarted += OnRestoreTransactionsStarted;
				StoreEvents.OnRestoreTransactionsFinished += OnRestoreTransactionsFinished;

				
				// The item IDs in MyAssetStore must match the string literals used in the buy
				// methods and in OnItemPurchased.
				SoomlaStore.Initialize(new MyAssetStore());

		}

				public void buyUltimateKills()
				{
						Debug.Log ("In IAP Manager Function, Buy Ultimate Kills");
						// The ID is a plain string literal, so a mismatch with MyAssetStore's
						// SOOMLA_* constants is not caught at compile time.
						StoreInventory.BuyItem("soomla_ultimate_kill");
				}

				public void buyAlien()
				{
						Debug.Log ("Buy Alien Character");
						StoreInventory.BuyItem("soomla_buy_alien");
				}

				public void buyEquipment()
				{
						Debug.Log ("Buy Character Equipments");
						StoreInventory.BuyItem("soomla_buy_equipments");
				}

				public void buyAll()
				{
						Debug.Log ("Buy ALL");
						StoreInventory.BuyItem("soomla_buy_all");
				}

				public void buy1SH()
				{
						Debug.Log ("Buy 1 SH");
						StoreInventory.BuyItem("soomla_buy_1_sh");
				}

				public void buy3SH()
				{
						Debug.Log ("Buy 3 SH");
						StoreInventory.BuyItem("soomla_buy_3_sh");
				}

				public void buy10SH()
				{
						Debug.Log ("Buy 10 SH");
						StoreInventory.BuyItem("soomla_buy_10_sh");
				}

				public void buyNoAds()
				{
						Debug.Log ("Buy No Ads");
						StoreInventory.BuyItem("soomla_buy_no_ads");
				}

				public void onSoomlaStoreInitialized() {
						// Logs the balance that Soomla holds for the item. The count the game
						// shows is the separate ultimateKillsRemaining field.
						int balance = StoreInventory.GetItemBalance("soomla_ultimate_kill");
						Debug.Log("SoomlaMessage: onSoomlaStoreInitialized: " + balance);
				}

				public void OnItemPurchaseStarted(PurchasableVirtualItem pvi) {
						Debug.Log("SoomlaMessage: OnItemPurchaseStarted: " + pvi.ItemId);
				}

				public void OnItemPurchased(PurchasableVirtualItem pvi, string name) {
						Debug.Log("SoomlaMessage: OnItemPurchased: " + pvi.ItemId);
						
						// Each check compares against a distinct ID, so a purchase matches at most
						// one branch. An ID with no branch is only logged.
						if(pvi.ItemId=="soomla_ultimate_kill")
						{
								// Adds 3 per purchase, saves through WriteData, then refreshes the
								// label. For example, 2 remaining becomes 5 and the text reads
								// "Remaining : 5".
								Singleton<GameManager>.instance._gs.ultimateKillsRemaining+=3;
								Singleton<GameManager>.instance._gsm.WriteData();
								Singleton<GameManager>.instance.KILLSHOTS_REMAINING_TEXT.text="Remaining : "+Singleton<GameManager>.instance._gs.ultimateKillsRemaining;
						}

						if(pvi.ItemId=="soomla_buy_alien")
						{
								// Unlocks are stored as the value 1. AdMobScript and
								// AdColonyController treat any nonzero RemAds as "no ads".
								PlayerPrefs.SetInt("UnlockAlien",1);
						}

						if(pvi.ItemId=="soomla_buy_equipments")
						{
								PlayerPrefs.SetInt("UnlockEq",1);
						}

						// The bundle sets the same three flags as buying the alien, the equipment
						// and no-ads separately.
						if(pvi.ItemId=="soomla_buy_all")
						{
								PlayerPrefs.SetInt("UnlockEq",1);
								PlayerPrefs.SetInt("RemAds",1);
								PlayerPrefs.SetInt("UnlockAlien",1);
						}

						if(pvi.ItemId=="soomla_buy_1_sh")
						{
								// Each of the 1, 3 and 10 purchases sets its own flag to 1 rather
								// than adding to a count, so buying the same one again leaves the
								// stored value unchanged.
								PlayerPrefs.SetInt("Plus1SH",1);
						}

						if(pvi.ItemId=="soomla_buy_3_sh")
						{
								PlayerPrefs.SetInt("Plus3SH",1);
						}

						if(pvi.ItemId=="soomla_buy_10_sh")
						{
								PlayerPrefs.SetInt("Plus10SH",1);
						}

						if(pvi.ItemId=="soomla_buy_no_ads")
						{
								// AdMobScript's request methods and AdColonyController.Initialize
								// check this flag on their next call.
								PlayerPrefs.SetInt("RemAds",1);
						}
				}

				public void OnMarketPurchaseStarted(PurchasableVirtualItem pvi) {
						Debug.Log("SoomlaMessage: OnMarketPurchaseStarted" +pvi.ItemId);
				}

				/// <summary>
				/// Logs only; all unlocking is done in OnItemPurchased.
				/// </summary>
				public void OnMarketPurchase(PurchasableVirtualItem pvi, string name, Dictionary<string, string> dict) {
						Debug.Log("SoomlaMessage: OnMarketPurchase" +pvi.ItemId);
				}
				public void OnMarketPurchaseCancelled(PurchasableVirtualItem pvi) {
						Debug.Log("SoomlaMessage: OnMarketPurchaseCancelled" +pvi.ItemId);
				}
				
				public void OnRestoreTransactionsStarted() {
						Debug.Log("SoomlaMessage: OnRestoreTransactionsStarted");
				}
				
				/// <summary>
				/// Logs the outcome only; nothing is unlocked here.
				/// </summary>
				public void OnRestoreTransactionsFinished(bool success) {
						Debug.Log("SoomlaMessage: OnRestoreTransactionsFinished" +success);
				}
				
				

		}
}
