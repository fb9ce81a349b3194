// Stand-in for SOOMLA Store, with only the members the scripts call: the asset classes keep what
// they are given, for the store to read. There is no purchasing, store start-up or storage.
using System.Collections.Generic;

namespace Soomla.Store {
    public interface IStoreAssets {
        int GetVersion();
        VirtualCurrency[] GetCurrencies();
        VirtualCurrencyPack[] GetCurrencyPacks();
        VirtualCategory[] GetCategories();
        VirtualGood[] GetGoods();
    }

    public class MarketItem {
        /// <summary>
        /// This stub has only CONSUMABLE; the SOOMLA enum also has NONCONSUMABLE and SUBSCRIPTION.
        /// </summary>
        public enum Consumable { CONSUMABLE }

        public string ProductId;
        public Consumable ConsumableKind;
        public double Price;

        public MarketItem(string productId, Consumable consumable, double price) {
            ProductId = productId;
            ConsumableKind = consumable;
            Price = price;
        }
    }

    public class PurchaseWithMarket {
        public MarketItem MarketItem;

        public PurchaseWithMarket(MarketItem marketItem) {
            MarketItem = marketItem;
        }

        public PurchaseWithMarket(string productId, double price)
            : this(new MarketItem(productId, MarketItem.Consumable.CONSUMABLE, price)) {
        }
    }

    public abstract class VirtualItem {
        public string Name;
        public string Description;
        public string ItemId;

        protected VirtualItem(string name, string description, string itemId) {
            Name = name;
            Description = description;
            ItemId = itemId;
        }
    }

    public abstract class PurchasableVirtualItem : VirtualItem {
        public PurchaseWithMarket PurchaseType;

        protected PurchasableVirtualItem(string name, string description, string itemId, PurchaseWithMarket purchaseType)
            : base(name, description, itemId) {
            PurchaseType = purchaseType;
        }
    }

    public abstract class VirtualGood : PurchasableVirtualItem {
        protected VirtualGood(string name, string description, string itemId, PurchaseWithMarket purchaseType)
            : base(name, description, itemId, purchaseType) {
        }
    }

    public class LifetimeVG : VirtualGood {
        public LifetimeVG(string name, string description, string itemId, PurchaseWithMarket purchaseType)
            : base(name, description, itemId, purchaseType) {
        }
    }

    public class VirtualCurrency : VirtualItem {
        public VirtualCurrency(string name, string description, string itemId)
            : base(name, description, itemId) {
        }
    }

    public class VirtualCurrencyPack : PurchasableVirtualItem {
        public int CurrencyAmount;
        public string CurrencyItemId;

        public VirtualCurrencyPack(string name, string description, string itemId, int currencyAmount, string currencyItemId, PurchaseWithMarket purchaseType)
            : base(name, description, itemId, purchaseType) {
            CurrencyAmount = currencyAmount;
            CurrencyItemId = currencyItemId;
        }
    }

    public class VirtualCategory {
        public string Name;
        public List<string> GoodItemIds;

        public VirtualCategory(string name, List<string> goodItemIds) {
            Name = name;
            GoodItemIds = goodItemIds;
        }
    }
}
