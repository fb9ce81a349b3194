/*
 * Checks both scripts through the stubs: the info panel is drawn by invoking its private OnGUI
 * with standard output captured, and the store catalogue is read from new SoomlaTest objects.
 * DrawInfoPanel sets the caption the stub GUILayout reports as clicked and resets it and the
 * console afterwards, so one test's click does not reach the next. The goods test shows that a
 * later SoomlaTest changes the goods an earlier one returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Soomla;
using Soomla.Store;
using UnityEngine;
using Xunit;

// One class, so xunit runs these one at a time: they share Console.Out and SoomlaTest.goods.
public class ScriptTests {
    const string Docs = "http://itween.pixelplacement.com";

    /// <summary>
    /// Returns everything the GUI pass wrote; with null as the clicked caption no Button call
    /// returns true, because the stub compares each caption with it.
    /// </summary>
    static string DrawInfoPanel(string clicked) {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        GUILayout.clicked = clicked;
        try {
            typeof(SampleInfo).GetMethod("OnGUI", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new SampleInfo(), null);
        } finally {
            // In finally, so an OnGUI that throws still restores the shared static caption and the
            // real console.
            GUILayout.clicked = null;
            Console.SetOut(console);
        }
        return output.ToString();
    }

    [Fact]
    public void InfoPanelShowsLabelsAndButtonAndOpensNothing() {
        string panel = DrawInfoPanel(null);
        Assert.Contains("can spin, shake, punch", panel);
        Assert.Contains("For full documentation and examples visit:", panel);
        Assert.Contains("[" + Docs + "]", panel);
        Assert.DoesNotContain("OpenURL", panel);
    }

    [Fact]
    public void DocsLinkClickedOpensItsAddressOnce() {
        // Splitting on newline can leave a carriage return on each line, which TrimEnd removes;
        // the one expected line means a single click opens the address once.
        var opened = DrawInfoPanel(Docs).Split('\n').Where(line => line.StartsWith("OpenURL"));
        Assert.Equal(new[] { "OpenURL: " + Docs }, opened.Select(line => line.TrimEnd()));
    }

    [Fact]
    public void GoodsAreOneLifetimeNoAdsPerPurchaseId() {
        var first = new SoomlaTest(new[] { "noads.a", "noads.b" });
        var goods = first.GetGoods();
        Assert.Equal(new[] { "noads.a", "noads.b" }, goods.Select(good => good.ItemId));
        foreach (var good in goods) {
            Assert.IsType<LifetimeVG>(good);
            Assert.Equal("No Ads", good.Name);
            Assert.Equal(good.ItemId, good.PurchaseType.MarketItem.ProductId);
            Assert.Equal(0.99, good.PurchaseType.MarketItem.Price);
        }
        // Only constructed, yet it changes what first.GetGoods returns to this one id, so all
        // instances share the goods.
        new SoomlaTest(new[] { "noads.c" });
        Assert.Equal("noads.c", Assert.Single(first.GetGoods()).ItemId);
        Assert.Empty(new SoomlaTest(new string[0]).GetGoods());
        // A null id array fails with NullReferenceException, not with an argument check.
        Assert.Throws<NullReferenceException>(() => new SoomlaTest(null));
    }

    [Fact]
    public void CatalogueIsOneCurrencyFivePacksOneCategory() {
        IStoreAssets assets = new SoomlaTest(new string[0]);
        Assert.Equal(1, assets.GetVersion());
        var currency = Assert.Single(assets.GetCurrencies());
        Assert.Equal(("CurrencySablo1", "Sablo"), (currency.ItemId, currency.Name));
        Assert.Equal(new[] {
            ("Mini Pack", 1000, "MiniPack", 0.99),
            ("Small Pack", 3000, "SmallPack", 1.99),
            ("Medium Pack", 8000, "MediumPack", 2.99),
            ("Big Pack", 15000, "BigPack", 4.99),
            ("Whole Pack", 15920, "WholPack", 5.99),
        }, assets.GetCurrencyPacks().Select(pack => (pack.ItemId, pack.CurrencyAmount, pack.PurchaseType.MarketItem.ProductId, pack.PurchaseType.MarketItem.Price)));
        Assert.All(assets.GetCurrencyPacks(), pack => Assert.Equal("CurrencySablo1", pack.CurrencyItemId));
        var category = Assert.Single(assets.GetCategories());
        Assert.Equal("General", category.Name);
        Assert.Empty(category.GoodItemIds);
    }
}
