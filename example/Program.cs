// The start: does the hosts' part for both scripts, with the stand-ins of stubs/.
// Usage: [--click CAPTION] [purchase id ...]
using System;
using System.Collections.Generic;
using System.Reflection;
using Soomla;
using Soomla.Store;
using UnityEngine;

var purchases = new List<string>(args);
int click = purchases.IndexOf("--click");
if (click >= 0) {
    GUILayout.clicked = purchases[click + 1];
    purchases.RemoveRange(click, 2);
}

// Unity's part: one GUI pass, calling the private OnGUI by its name.
typeof(SampleInfo).GetMethod("OnGUI", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new SampleInfo(), null);

// SOOMLA Store's part: read the assets the game hands it.
IStoreAssets assets = new SoomlaTest(purchases.ToArray());
Console.WriteLine("version: " + assets.GetVersion());
foreach (var currency in assets.GetCurrencies()) {
    Console.WriteLine("currency: " + currency.ItemId + ", " + currency.Name);
}
foreach (var pack in assets.GetCurrencyPacks()) {
    var market = pack.PurchaseType.MarketItem;
    Console.WriteLine("pack: " + pack.ItemId + ", " + pack.CurrencyAmount + " " + pack.CurrencyItemId + ", " + market.ProductId + " at " + market.Price);
}
foreach (var category in assets.GetCategories()) {
    Console.WriteLine("category: " + category.Name + ", goods: [" + string.Join(", ", category.GoodItemIds) + "]");
}
foreach (var good in assets.GetGoods()) {
    var market = good.PurchaseType.MarketItem;
    Console.WriteLine("good: " + good.ItemId + ", " + good.Name + ", " + market.ProductId + " at " + market.Price);
}
