/*
 * Supplies a store's catalog of assets: one currency, five currency packs sold through the market,
 * one category with no item ids, and goods built from purchase ids passed to the constructor. The
 * packs refer to the currency through its item id string rather than through the currency object.
 * The goods array is static, so every instance hands out the goods of the most recently
 * constructed instance.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Soomla;
using Soomla.Store;

namespace Soomla {
    public class SoomlaTest : Soomla.Store.IStoreAssets{

		/// <summary>
		/// Shared by all instances and replaced on each construction; GetGoods hands it out
		/// unchanged.
		/// </summary>
		public static VirtualGood[] goods;
		/// <summary>
		/// Builds one good per purchase id, in the same order; for {"a","b"}, the goods have item
		/// ids "a" and "b", and an empty array yields no goods.
		/// </summary>
		public SoomlaTest(string[] purchases){
			goods = new VirtualGood[purchases.Length];

			for (int i=0; i<purchases.Length; i++) {
				// The purchase id serves both as the good's item id and as its market product id,
				// priced at 0.99.
				goods[i] = new LifetimeVG( 
					"No Ads",                                         // name
					"Test purchase of MANAGED item.",                 // description
					purchases[i],                                    // item id
					new PurchaseWithMarket (new MarketItem(purchases[i],MarketItem.Consumable.CONSUMABLE, 0.99))
				);
				Debug.Log("purchaseID:" +purchases[i]);
			}
			Debug.Log("Constructor Ends ..!");
			Debug.Log("Soomla Test Num of Purchase items in Goods Array- " + goods.Length);
			
			
		}
        /// <summary>
        /// Each pack below names its currency by this id string.
        /// </summary>
        public static string SABLO_CURRENCY_ITEM_ID = "CurrencySablo1";
        public static string MINI_PACK_PRODUCT_ID = "MiniPack";
        public static string SMALL_PACK_PRODUCT_ID = "SmallPack";
        public static string MEDIUM_PACK_PRODUCT_ID = "MediumPack";
        public static string BIG_PACK_PRODUCT_ID = "BigPack";
        public static string WHOL_PACK_PRODUCT_ID = "WholPack";
        
        public static VirtualCurrency SABLO_CURRENCY = new VirtualCurrency(
            "Sablo",                                     // name
            "Sablo Currency Description",                // description
            SABLO_CURRENCY_ITEM_ID                          // item id
        );

        // packs
        public static VirtualCurrencyPack MINI_PACK = new VirtualCurrencyPack(
            "Mini Pack Diamonds",                         // name
            "This Pack Contains 1000 Diamonds",           // description
            "Mini Pack",                                  // item id
            1000,                                           // number of currencies in the pack
            SABLO_CURRENCY_ITEM_ID,                          // the currency associated with this pack
            new PurchaseWithMarket(MINI_PACK_PRODUCT_ID, 0.99)
        );
        
        /// <summary>
        /// A pack's item id (for example "Small Pack") is a different string from its market
        /// product id (SMALL_PACK_PRODUCT_ID, "SmallPack").
        /// </summary>
        public static VirtualCurrencyPack SMALL_PACK = new VirtualCurrencyPack(
            "Small Pack Diamonds",                         // name
            "This Pack Contains 3000 Diamonds",           // description
            "Small Pack",                                  // item id
            3000,                                           // number of currencies in the pack
            SABLO_CURRENCY_ITEM_ID,                          // the currency associated with this pack
            new PurchaseWithMarket(SMALL_PACK_PRODUCT_ID, 1.99)
        );
        
        public static VirtualCurrencyPack MEDIUM_PACK = new VirtualCurrencyPack(
            "Medium Pack Diamonds",                         // name
            "This Pack Contains 8000 Diamonds",           // description
            "Medium Pack",                                  // item id
            8000,                                           // number of currencies in the pack
            SABLO_CURRENCY_ITEM_ID,                          // the currency associated with this pack
            new PurchaseWithMarket(MEDIUM_PACK_PRODUCT_ID, 2.99)
        );
        
        public static VirtualCurrencyPack BIG_PACK = new VirtualCurrencyPack(
            "Big Pack Diamonds",                         // name
            "This Pack Contains 15000 Diamonds",           // description
            "Big Pack",                                  // item id
            15000,                                           // number of currencies in the pack
            SABLO_CURRENCY_ITEM_ID,                          // the currency associated with this pack
            new PurchaseWithMarket(BIG_PACK_PRODUCT_ID, 4.99)
        );
        
        /// <summary>
        /// Largest pack: 15920 currency units for 5.99.
        /// </summary>
        public static VirtualCurrencyPack WHOL_PACK = new VirtualCurrencyPack(
            "Whol Pack Diamonds",                         // name
            "This Pack Contains 15920 Diamonds",           // description
            "Whole Pack",                                  // item id
            15920,                                           // number of currencies in the pack
            SABLO_CURRENCY_ITEM_ID,                          // the currency associated with this pack
            new PurchaseWithMarket(WHOL_PACK_PRODUCT_ID, 5.99)
        );


        // category
        public static VirtualCategory GENERAL_CATEGORY = new VirtualCategory(
            "General",
            new List<string>(new string[]{})
        );
        
        /// <summary>
        /// Always returns the constant 1.
        /// </summary>
        public int GetVersion() {
            return 1;
        }
        
        /// <summary>
        /// A new array is built on each call, but it holds the shared static currency object.
        /// </summary>
        public VirtualCurrency[] GetCurrencies() {
            return new VirtualCurrency[]{SABLO_CURRENCY};
        }
        
        /// <summary>
        /// Lists the packs from smallest to largest, in the order they are declared above.
        /// </summary>
        public VirtualCurrencyPack[] GetCurrencyPacks() {
            return new VirtualCurrencyPack[]{
                MINI_PACK,
                SMALL_PACK,
                MEDIUM_PACK,
                BIG_PACK,
                WHOL_PACK
            };
        }

        /// <summary>
        /// Its only category holds an empty list of item ids.
        /// </summary>
        public Soomla.Store.VirtualCategory[] GetCategories() {
            return new VirtualCategory[]{GENERAL_CATEGORY};
        }

		/// <summary>
		/// Returns the shared array itself rather than a copy, so a caller that writes into it
		/// changes the goods seen by every instance.
		/// </summary>
		public Soomla.Store.VirtualGood[] GetGoods() {
			Debug.Log ("Get Goods call !");
            return goods;
        }
    }
}
