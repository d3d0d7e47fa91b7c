// Stand-in for the SOOMLA store plug-in (Soomla.Store). It knows the goods of the assets it was initialised with
// and answers every purchase unpaid: BuyItem raises the start and cancel events and grants nothing. Only a
// test's own call to PayNextPurchase makes the next purchase go through, with the market and item-purchased events.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Soomla.Store
{
    public interface IStoreAssets
    {
        int GetVersion();
        VirtualCurrency[] GetCurrencies();
        VirtualGood[] GetGoods();
        VirtualCurrencyPack[] GetCurrencyPacks();
        VirtualCategory[] GetCategories();
    }

    public abstract class PurchaseType { }

    public class PurchaseWithMarket : PurchaseType
    {
        public string ProductId;
        public double Price;
        public PurchaseWithMarket(string productId, double price) { ProductId = productId; Price = price; }
    }

    public abstract class VirtualItem
    {
        public string Name, Description, ItemId;
        protected VirtualItem(string name, string description, string itemId) { Name = name; Description = description; ItemId = itemId; }
    }

    public abstract class PurchasableVirtualItem : VirtualItem
    {
        public PurchaseType PurchaseType;
        protected PurchasableVirtualItem(string name, string description, string itemId, PurchaseType purchaseType)
            : base(name, description, itemId) { PurchaseType = purchaseType; }
    }

    public abstract class VirtualGood : PurchasableVirtualItem
    {
        protected VirtualGood(string name, string description, string itemId, PurchaseType purchaseType)
            : base(name, description, itemId, purchaseType) { }
    }

    // Bought any number of times; each purchase adds one to the balance.
    public class SingleUseVG : VirtualGood
    {
        public SingleUseVG(string name, string description, string itemId, PurchaseType purchaseType)
            : base(name, description, itemId, purchaseType) { }
    }

    // Owned once: the balance stays at one.
    public class LifetimeVG : VirtualGood
    {
        public LifetimeVG(string name, string description, string itemId, PurchaseType purchaseType)
            : base(name, description, itemId, purchaseType) { }
    }

    public class VirtualCurrency : VirtualItem
    {
        public VirtualCurrency(string name, string description, string itemId) : base(name, description, itemId) { }
    }

    public class VirtualCurrencyPack : PurchasableVirtualItem
    {
        public VirtualCurrencyPack(string name, string description, string itemId, PurchaseType purchaseType)
            : base(name, description, itemId, purchaseType) { }
    }

    public class VirtualCategory
    {
        public string Name;
        public List<string> GoodItemIds;
        public VirtualCategory(string name, List<string> goodItemIds) { Name = name; GoodItemIds = goodItemIds; }
    }

    public class VirtualItemNotFoundException : Exception
    {
        public VirtualItemNotFoundException(string itemId) : base("Virtual item was not found: " + itemId) { }
    }

    public static class StoreEvents
    {
        public static Action OnSoomlaStoreInitialized = delegate { };
        public static Action<PurchasableVirtualItem> OnMarketPurchaseStarted = delegate { };
        public static Action<PurchasableVirtualItem, string, Dictionary<string, string>> OnMarketPurchase = delegate { };
        public static Action<PurchasableVirtualItem> OnMarketPurchaseCancelled = delegate { };
        public static Action<PurchasableVirtualItem> OnItemPurchaseStarted = delegate { };
        public static Action<PurchasableVirtualItem, string> OnItemPurchased = delegate { };
        public static Action OnRestoreTransactionsStarted = delegate { };
        public static Action<bool> OnRestoreTransactionsFinished = delegate { };
    }

    public static class SoomlaStore
    {
        internal static IStoreAssets assets;
        internal static bool payNext;


        public static void Initialize(IStoreAssets storeAssets)
        {
            assets = storeAssets;
            // Balances go back to zero on every Initialize here, whereas the SOOMLA store keeps
            // them in its local storage across runs.
            StoreInventory.balances.Clear();
            StoreEvents.OnSoomlaStoreInitialized();
        }

        // For tests only: the next market purchase is paid.
        public static void PayNextPurchase() { payNext = true; }
    }

    public static class StoreInventory
    {
        internal static readonly Dictionary<string, int> balances = new Dictionary<string, int>();

        static PurchasableVirtualItem Find(string itemId)
        {
            if (SoomlaStore.assets == null) throw new InvalidOperationException("SoomlaStore is not initialized");
            PurchasableVirtualItem item = SoomlaStore.assets.GetGoods().Cast<PurchasableVirtualItem>()
                .Concat(SoomlaStore.assets.GetCurrencyPacks()).FirstOrDefault(i => i.ItemId == itemId);
            if (item == null) throw new VirtualItemNotFoundException(itemId);
            return item;
        }

        public static void BuyItem(string itemId)
        {
            PurchasableVirtualItem item = Find(itemId);
            // Every item takes this market path whatever its PurchaseType, and the events are
            // raised one after another before BuyItem returns; OnItemPurchaseStarted is never
            // raised, whereas the SOOMLA store raises it first and hears back from the market
            // later.
            StoreEvents.OnMarketPurchaseStarted(item);
            if (!SoomlaStore.payNext)
            {
                StoreEvents.OnMarketPurchaseCancelled(item);
                return;
            }
            SoomlaStore.payNext = false;
            StoreEvents.OnMarketPurchase(item, "", new Dictionary<string, string>());
            // A currency pack only raises its own balance by one here, whereas the SOOMLA store
            // adds the pack's currency amount to that currency's balance.
            balances[itemId] = item is LifetimeVG ? 1 : GetItemBalance(itemId) + 1;
            StoreEvents.OnItemPurchased(item, "");
        }

        public static int GetItemBalance(string itemId)
        {
            Find(itemId);
            return balances.TryGetValue(itemId, out int b) ? b : 0;
        }
    }
}
