/*
 * Drives the shop's in-app purchases through the UI, from the tapped card to the server's answer.
 * Whether a tap reaches the server depends on the store's purchase state: before
 * SoomlaStore.TestSetPurchased marks a product paid, the tests run frames and check that no
 * InAppPurchaseRequestProto went out and nothing was granted. After it, the tap sends a request,
 * and the grant must appear in the client's managers, in the server's player and in the reward
 * popup. Each test starts from StartCity and reads its results back from the shop, the popups and
 * the managers the purchase fills.
 */
using System.Linq;
using com.lorvolin.proto;
using Soomla.Store;
using UnityEngine;
using Xunit;

/// <summary>Store jobs: the shop's gem packs, purchases verified by the server, the push permission, the help desk.</summary>
public class SocialStoreTests : SocialTest
{
    [Fact]
    public void AnUnpaidPurchaseGrantsNothingWhileAPaidOneIsVerifiedAndGrantsItsGems()
    {
        StartCity();
        Tap(MSUIManager.instance.transform.Find("ShopButton"));
        MSGemsIAPCard card = Assert.Single(Shown<MSGemsIAPCard>(MSShopManager.Instance));
        Assert.Equal("gems.small", card.productId);
        Assert.Equal("100", card.transform.Find("amountLabel").GetComponent<UILabel>().text);
        int gems = MSResourceManager.resources[ResourceType.GEMS], serverGems = server.Player.Sender.Gems;

        // With the product still unpaid, the tap must neither send a request nor leave the
        // purchase flow running. The ten frames give a wrongly sent request time to show up.
        Tap(card);
        EngineHost.RunFrames(10);
        Assert.Null(LastRequest<InAppPurchaseRequestProto>());
        Assert.False(MSIAPManager.IsDoingInApp);
        Assert.Equal(gems, MSResourceManager.resources[ResourceType.GEMS]);

        // Once the product is marked paid, the same tap produces a receipt, and the receipt's
        // prefix names the product.
        SoomlaStore.TestSetPurchased("gems.small");
        Tap(card);
        Assert.True(WaitForRequest<InAppPurchaseRequestProto>());
        Assert.StartsWith("test-receipt:gems.small:", LastRequest<InAppPurchaseRequestProto>().Receipt);
        // The grant comes with the server's answer rather than on the tap, so the test polls. The
        // 100 is the amount the card's label showed, added both here and on the server's player.
        Assert.True(WaitFor(() => MSResourceManager.resources[ResourceType.GEMS] == gems + 100));
        Assert.Equal(serverGems + 100, server.Player.Sender.Gems);
        // The reward popup lists exactly one card for the gems just granted.
        MSSalesItemCard reward = Assert.Single(Shown<MSSalesItemCard>(UnityEngine.Object.FindObjectOfType<MSRewardPopup>()));
        Assert.Equal("100 GEMS", reward.itemName.text);
    }
}

/// <summary>
/// Sale offers reached from the shop, from the HUD's buttons and from the sale alert shown at
/// launch, each bought only once its product is marked paid.
/// </summary>
public class SocialSaleTests : SocialTest
{
    [Fact]
    public void TheShopsMoneyTreeOfferPlantsAPaidTreeInTheCity()
    {
        StartCity();
        Tap(MSUIManager.instance.transform.Find("ShopButton"));
        MoneyTreeCard card = Assert.Single(Shown<MoneyTreeCard>(MSShopManager.Instance));
        // The money tree card shows its output and how many days it lasts, taken from the offer.
        Assert.Equal("Produces 48", card.producesLabel.text);
        Assert.Equal("Lasts for 7 Days.", card.daysLabel.text);

        SoomlaStore.TestSetPurchased("moneytree");
        Tap(card.iapButton);
        // The tree appears only when the purchase has been granted, which is when the whiteboard
        // flag flips. It is then the server's newest structure and arrives already complete, with
        // no build time.
        Assert.True(WaitFor(() => MSWhiteboard.hasMoneyTree));
        MSBuilding tree = MSBuildingManager.instance.GetBuildingWithName("Money Tree");
        Assert.Equal(server.Structures.Last().UserStructUuid, tree.structUUID);
        Assert.True(tree.userStructProto.IsComplete);
    }

    [Fact]
    public void TheHudsSaleAndCashButtonsOpenTheShopFilled()
    {
        StartCity();
        Transform hud = MSUIManager.instance.transform;
        MSPopup shop = EngineHost.FindByPath("MSShopManager").GetComponent<MSPopup>();
        // The SALE! label shows that a sale is on, so the sale button is live.
        Assert.Equal("SALE!", hud.Find("SaleButton/SaleLabel").GetComponent<UILabel>().text);
        Tap(hud.Find("SaleButton"));
        Assert.True(MSPopupManager.instance.IsThisTopLayer(shop));
        Assert.Equal(2, Shown<MSSalesPackCard>(shop).Length);
        // The popups are closed and the shop is reset here, so that the cash shortcut's tap has to
        // open the shop again on its own.
        MSActionManager.Popup.CloseAllPopups();
        MSShopManager.Instance.Reset();
        Assert.False(MSPopupManager.instance.IsThisTopLayer(shop));
        Tap(hud.Find("CashShortcut"));
        Assert.True(MSPopupManager.instance.IsThisTopLayer(shop));
        // The cash shortcut fills the shop with the single gems card rather than the two sale
        // packs.
        Assert.Single(Shown<MSGemsIAPCard>(shop));
    }

    [Fact]
    public void ASalePackShowsAtLaunchAndInTheShopAndItsPaidPurchaseGrantsAndShowsItsItems()
    {
        StartCity();
        MSSoloSalePackAlertPopup alert = MSUIManager.instance.GetComponentInChildren<MSSoloSalePackAlertPopup>(true);
        // The launch alert fills its button with the product after start-up, so the test waits for
        // the product id before tapping.
        Assert.True(WaitFor(() => alert.GetComponentInChildren<MSIAPButton>(true).productId == "sale.starter"));
        Tap(alert.GetComponentInChildren<MSIAPButton>(true));
        // The product is still unpaid, so after ten frames no request may have gone out.
        EngineHost.RunFrames(10);
        Assert.Null(LastRequest<InAppPurchaseRequestProto>());

        Tap(MSUIManager.instance.transform.Find("ShopButton"));
        MSSalesPackCard card = Shown<MSSalesPackCard>(MSShopManager.Instance).First();
        Assert.Equal("INCLUDES THESE 2 ITEMS", card.itemGridTitle.text);
        // The product carries the sale's uuid, and the purchase request below must send that same
        // value as its Uuid.
        Assert.Equal("sale-1", MSIAPManager.GetProductById("sale.starter").saleUuid);
        MSRewardPopup rewards = UnityEngine.Object.FindObjectOfType<MSRewardPopup>();
        // The reward popup must start hidden, so that showing it later proves the purchase opened
        // it.
        Assert.False(rewards.selfPopup.gameObject.activeSelf);

        SoomlaStore.TestSetPurchased("sale.starter");
        Tap(card.iapButton);
        Assert.True(WaitForRequest<InAppPurchaseRequestProto>());
        Assert.Equal("sale-1", LastRequest<InAppPurchaseRequestProto>().Uuid);
        Assert.True(WaitFor(() => rewards.selfPopup.gameObject.activeSelf));
        // Each card reads the item's name plus its quantity, in the order the pack lists them.
        Assert.Equal(new[] { "15m x5", "1K x2" }, Shown<MSSalesItemCard>(rewards).Select(c => c.itemName.text + " " + c.itemQuantity.text));
        // Item 1's count must agree between the client's item manager and the server's player
        // after the grant.
        Assert.Equal(7, MSItemManager.instance.userItems.Single(i => i.itemId == 1).quantity);
        Assert.Equal(7, server.Player.UserItemsList.Single(i => i.ItemId == 1).Quantity);
        Tap(rewards.selfPopup.transform.Find("CloseButton"));
        Assert.False(rewards.selfPopup.gameObject.activeSelf);
    }

    [Fact]
    public void APaidPurchaseFromTheLaunchsSaleAlertBeforeTheShopOpenedShowsItsItemsAndLaterPurchasesStillReachTheHud()
    {
        StartCity();
        // The purchase is made from the launch alert while the shop has never been opened.
        MSIAPButton buy = MSUIManager.instance.GetComponentInChildren<MSSoloSalePackAlertPopup>(true).GetComponentInChildren<MSIAPButton>(true);
        Assert.True(WaitFor(() => buy.productId == "sale.starter"));
        MSRewardPopup rewards = UnityEngine.Object.FindObjectOfType<MSRewardPopup>();

        SoomlaStore.TestSetPurchased("sale.starter");
        Tap(buy);
        Assert.True(WaitFor(() => rewards.selfPopup.gameObject.activeSelf));
        Assert.Equal(new[] { "15m x5", "1K x2" }, Shown<MSSalesItemCard>(rewards).Select(c => c.itemName.text + " " + c.itemQuantity.text));
        Tap(rewards.selfPopup.transform.Find("CloseButton"));

        // After the alert's purchase, a later gems purchase through the shop must still raise the
        // HUD's gem count by the card's 100.
        int gems = MSResourceManager.resources[ResourceType.GEMS];
        Tap(MSUIManager.instance.transform.Find("ShopButton"));
        SoomlaStore.TestSetPurchased("gems.small");
        Tap(Assert.Single(Shown<MSGemsIAPCard>(MSShopManager.Instance)));
        Assert.True(WaitFor(() => MSResourceManager.resources[ResourceType.GEMS] == gems + 100));
    }
}
