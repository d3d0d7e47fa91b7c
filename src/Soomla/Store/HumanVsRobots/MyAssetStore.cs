/*
 * Describes the store catalogue handed to SoomlaStore.Initialize: eight goods, each priced at 0.99
 * through a market product ID, with no currencies or currency packs. Each good pairs a Soomla item
 * ID, which game code uses, with a market product ID, which the platform store uses. The
 * ultimate-kill good is single-use; the other seven are lifetime goods.
 */
using Soomla.Store;
using System.Collections.Generic;

namespace Soomla.Store.HumanVsRobots {
    public class MyAssetStore : IStoreAssets {

        /// <summary>
        /// These are the market product IDs, and each one must match a product set up in the
        /// platform store.
        /// </summary>
        public const string IAP_ADD_ULTIMATE_KILL = "ultimatekill";
		public const string IAP_BUY_NO_ADS = "iap2";
		public const string IAP_BUY_ALIEN = "iap3";
		public const string IAP_BUY_EQUIPMENTS = "iap4";
		public const string IAP_BUY_ALL = "iap5";
		public const string IAP_BUY_1_SH = "iap6";
		public const string IAP_BUY_3_SH = "iap7";
		public const string IAP_BUY_10_SH = "iap8";


		/// <summary>
		/// These are the Soomla item IDs. IAPManager checks purchases against the same strings,
		/// written out as literals rather than through these constants.
		/// </summary>
		public const string SOOMLA_ULTIMATE_KILL = "soomla_ultimate_kill";
		public const string SOOMLA_BUY_ALIEN = "soomla_buy_alien";
		public const string SOOMLA_BUY_EQUIPMENTS = "soomla_buy_equipments";
		public const string SOOMLA_BUY_ALL = "soomla_buy_all";
		public const string SOOMLA_BUY_1_SH = "soomla_buy_1_sh";
		public const string SOOMLA_BUY_3_SH = "soomla_buy_3_sh";
		public const string SOOMLA_BUY_10_SH = "soomla_buy_10_sh";
		public const string SOOMLA_BUY_NO_ADS = "soomla_buy_no_ads";
        
        /// <summary>
        /// Single-use, so it can be bought again and again; IAPManager adds 3 kills each time.
        /// </summary>
        public static VirtualGood IAP_ULTIMATE_KILL = new SingleUseVG(
         "Buy 3 Ultimate Kills", "Buy 3 Ultimate Kills",
         "soomla_ultimate_kill", new PurchaseWithMarket(IAP_ADD_ULTIMATE_KILL, 0.99));

		/// <summary>
		/// A lifetime good, so its purchase handler only needs to set a flag.
		/// </summary>
		public static VirtualGood BUY_ALIEN = new LifetimeVG(
				"Buy Alien Character", "Buy Alien Character",
				"soomla_buy_alien", new PurchaseWithMarket(IAP_BUY_ALIEN, 0.99));

		public static VirtualGood BUY_EQUIPMENTS = new LifetimeVG(
				"Buy Character Equipments", "Buy Character Equipments",
				"soomla_buy_equipments", new PurchaseWithMarket(IAP_BUY_EQUIPMENTS, 0.99));

		public static VirtualGood BUY_ALL = new LifetimeVG(
				"Buy ALL", "Buy ALL",
				"soomla_buy_all", new PurchaseWithMarket(IAP_BUY_ALL, 0.99));

		public static VirtualGood BUY_ONE_SH = new LifetimeVG(
				"Buy 1 SH", "Buy 1 SH",
				"soomla_buy_1_sh", new PurchaseWithMarket(IAP_BUY_1_SH, 0.99));

		public static VirtualGood BUY_THREE_SH = new LifetimeVG(
				"Buy 3 SH", "Buy 3 SH",
				"soomla_buy_3_sh", new PurchaseWithMarket(IAP_BUY_3_SH, 0.99));

		public static VirtualGood BUY_TEN_SH = new LifetimeVG(
				"Buy 10 SH", "Buy 10 SH",
				"soomla_buy_10_sh", new PurchaseWithMarket(IAP_BUY_10_SH, 0.99));

		public static VirtualGood BUY_NO_ADS = new LifetimeVG(
				"Buy NO ADS", "Buy NO ADS",
				"soomla_buy_no_ads", new PurchaseWithMarket(IAP_BUY_NO_ADS, 0.99));

				/// <summary>
				/// The category lists only the ultimate-kill item, and its ID is taken from the
				/// good itself rather than typed again.
				/// </summary>
				public static VirtualCategory GENERAL_CATEGORY = new VirtualCategory(
						"General", new List<string>( new string[]{IAP_ULTIMATE_KILL.ItemId } /* These are the IAP's ItemId*/
				                            ));


        public int GetVersion() {
            return 0;
        }

        public VirtualCurrency[] GetCurrencies() {
          return new VirtualCurrency[]{};
        }

        /// <summary>
        /// A good defined above but left out of this array is not passed to the store.
        /// </summary>
        public VirtualGood[] GetGoods() {
          return new VirtualGood[] { IAP_ULTIMATE_KILL, BUY_ALIEN,BUY_EQUIPMENTS,BUY_ALL,BUY_ONE_SH,BUY_THREE_SH,BUY_TEN_SH,BUY_NO_ADS };
        }

        public VirtualCurrencyPack[] GetCurrencyPacks() {
            return new VirtualCurrencyPack[] { };
        }

        public VirtualCategory[] GetCategories() {
            return new VirtualCategory[]{ GENERAL_CATEGORY };
        }
    }
}
