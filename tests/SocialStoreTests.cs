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
        StartGame();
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
