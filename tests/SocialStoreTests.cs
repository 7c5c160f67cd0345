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

        Tap(card);
        EngineHost.RunFrames(10);
        Assert.Null(LastRequest<InAppPurchaseRequestProto>());
        Assert.False(MSIAPManager.IsDoingInApp);
        Assert.Equal(gems, MSResourceManager.resources[ResourceType.GEMS]);

        SoomlaStore.TestSetPurchased("gems.small");
        Tap(card);
        Assert.True(WaitForRequest<InAppPurchaseRequestProto>());
        Assert.StartsWith("test-receipt:gems.small:", LastRequest<InAppPurchaseRequestProto>().Receipt);
        Assert.True(WaitFor(() => MSResourceManager.resources[ResourceType.GEMS] == gems + 100));
        Assert.Equal(serverGems + 100, server.Player.Sender.Gems);
        MSSalesItemCard reward = Assert.Single(Shown<MSSalesItemCard>(UnityEngine.Object.FindObjectOfType<MSRewardPopup>()));
        Assert.Equal("100 GEMS", reward.itemName.text);
    }
}

public class SocialSaleTests : SocialTest
{
    [Fact]
    public void TheShopsMoneyTreeOfferPlantsAPaidTreeInTheCity()
    {
        StartCity();
        Tap(MSUIManager.instance.transform.Find("ShopButton"));
        MoneyTreeCard card = Assert.Single(Shown<MoneyTreeCard>(MSShopManager.Instance));
        Assert.Equal("Produces 48", card.producesLabel.text);
        Assert.Equal("Lasts for 7 Days.", card.daysLabel.text);

        SoomlaStore.TestSetPurchased("moneytree");
        Tap(card.iapButton);
        Assert.True(WaitFor(() => MSWhiteboard.hasMoneyTree));
        MSBuilding tree = MSBuildingManager.instance.GetBuildingWithName("Money Tree");
        Assert.Equal(server.Structures.Last().UserStructUuid, tree.structUUID);
        Assert.True(tree.userStructProto.IsComplete);
    }

    [Fact]
    public void TheHudsSaleAndCashButtonsOpenTheShop()
    {
        StartCity();
        Transform hud = MSUIManager.instance.transform;
        MSPopup shop = EngineHost.FindByPath("MSShopManager").GetComponent<MSPopup>();
        Assert.Equal("SALE!", hud.Find("SaleButton/SaleLabel").GetComponent<UILabel>().text);
        Tap(hud.Find("SaleButton"));
        Assert.True(MSPopupManager.instance.IsThisTopLayer(shop));
        MSActionManager.Popup.CloseAllPopups();
        Assert.False(MSPopupManager.instance.IsThisTopLayer(shop));
        Tap(hud.Find("CashShortcut"));
        Assert.True(MSPopupManager.instance.IsThisTopLayer(shop));
    }

    [Fact]
    public void ASalePackShowsAtLaunchAndInTheShopAndItsPaidPurchaseShowsItsItems()
    {
        server.Player.AddSalesPackages(SalesPackageProto.CreateBuilder().SetUuid("sale-1").SetSalesPackageId(1).SetName("Starter Pack")
            .SetSalesProductId("sale.starter").SetPriority(1).SetPrice(499).SetTimeStart(Now - 1000).SetTimeEnd(Now + 86400000)
            .AddSdip(SalesDisplayItemProto.CreateBuilder().SetSalesItemId(1).SetSalesPackageId(1)
                .SetReward(RewardProto.CreateBuilder().SetTyp(RewardProto.Types.RewardType.ITEM).SetStaticDataId(1).SetAmt(5))));
        StartCity();
        MSSoloSalePackAlertPopup alert = MSUIManager.instance.GetComponentInChildren<MSSoloSalePackAlertPopup>(true);
        Assert.True(WaitFor(() => alert.GetComponentInChildren<MSIAPButton>(true).productId == "sale.starter"));

        Tap(MSUIManager.instance.transform.Find("ShopButton"));
        MSSalesPackCard card = Assert.Single(Shown<MSSalesPackCard>(MSShopManager.Instance));
        Assert.Equal("INCLUDES THESE 1 ITEMS", card.itemGridTitle.text);
        Assert.Equal("sale-1", MSIAPManager.GetProductById("sale.starter").saleUuid);

        SoomlaStore.TestSetPurchased("sale.starter");
        card.iapButton.OnIAPButtonClick();
        Assert.True(WaitForRequest<InAppPurchaseRequestProto>());
        Assert.Equal("sale-1", LastRequest<InAppPurchaseRequestProto>().Uuid);
        Assert.True(WaitFor(() => Shown<MSSalesItemCard>(UnityEngine.Object.FindObjectOfType<MSRewardPopup>()).Length == 1));
    }
}
