/*
 * Tests the battle item factory reached from the HUD: tiles in its grid queue items, the queue
 * panel shows the timer, speed-up and clan help, and the owned-items popup lists, details and
 * discards items. Taps go by paths built from the nested path constants. Assertions check
 * displayed cash and labels, the requests the test server received and the server's player state
 * afterwards. Queuing or removing an item changes cash on the client at once, while the server
 * hears of it only at the queue's next sync. A CreateBattleItemRequestProto carries new or removed
 * items with the net cash change, and a CompleteBattleItemRequestProto reports finished items.
 */
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using Xunit;

/// <summary>Battle items: the item factory in the goon screen, its queue, the inventory, and the manager's requests.</summary>
public class FeatureBattleItemTests : FeatureTest
{
    /// <summary>
    /// The queue path nests under the factory path, which nests under the goon screen path.
    /// </summary>
    const string Factory = Goon + "ItemFactoryScreen/";
    const string Queue = Factory + "battleItemQueue/";

    void OpenFactory() { Tap(Hud + "ItemFactoryButton"); }

    /// <summary>
    /// Returns the first tile in the item grid whose name label matches, and throws if no tile
    /// shows that name.
    /// </summary>
    static BattleItemTile Tile(string name)
    {
        return Find(Factory + "itemsGrid").GetComponentsInChildren<BattleItemTile>().First(t => t.battleItemName.text == name);
    }

    /// <summary>
    /// A queued tile's object name is its place in the queue as a string, and the removal test
    /// shows the names renumbering after a cancel.
    /// </summary>
    static BattleItemTile[] Queued() { return Find(Queue + "queuedItemGrid").GetComponentsInChildren<BattleItemTile>(); }

    void CloseAll() { Tap(Goon + "CloseButton"); }

    /// <summary>
    /// Refusals are read from the text of the popup manager's error label.
    /// </summary>
    static string Message { get { return MSPopupManager.instance.errorLabel.text; } }

    /// <summary>The user starts with no items (their power would count against the factory's limit).</summary>
    void NoItemsOwned() { server.Player.ClearBattleItem(); }

    [Fact]
    public void AnItemQueuedFromItsTileIsPaidForAndMadeWhenItsTimeIsUp()
    {
        StartTown();
        OpenFactory();
        Assert.Equal("2", Text(Factory + "ownedItems"));
        Assert.Equal(" (4/10 POWER)", Text(Factory + "title"));
        // One Board Shuffle lowers cash by 150, to 4850, and puts a single tile named "1" with a
        // 5m timer in the queue.
        Tap(Tile("Board Shuffle"));
        Assert.Equal(4850, Cash);
        Assert.Equal("1", Queued().Single().name);
        Assert.Equal("5m", Text(Queue + "timeLabel"));
        // Nothing is sent on queuing. The create request goes out only once time passes.
        Assert.Empty(Sent<CreateBattleItemRequestProto>());

        // After the 5m has passed, the create request carries item id 2 and -150. The complete
        // request then reports priority 1 without speed-up, owned items go from 2 to 3, and the
        // server's cash matches the client's.
        Later(5);
        CreateBattleItemRequestProto create = WaitSent<CreateBattleItemRequestProto>();
        Assert.Equal(2, create.BiqfuNewList.Single().BattleItemId);
        Assert.Equal(-150, create.CashChange);
        CompleteBattleItemRequestProto complete = WaitSent<CompleteBattleItemRequestProto>();
        Assert.False(complete.IsSpeedup);
        Assert.Equal(1, complete.BiqfuCompletedList.Single().Priority);
        Shows("3", Factory + "ownedItems");
        Assert.Empty(Queued());
        Assert.Equal(4850, server.Player.Sender.Cash);
        Assert.Equal(1, server.Player.BattleItemList.Single(i => i.BattleItemId == 2).Quantity);
        Assert.Empty(server.Player.BattleItemQueueList);
    }

    [Fact]
    public void ALockedItemAndOneOverThePowerLimitAreRefusedWithTheirReasons()
    {
        StartTown();
        OpenFactory();
        // Orb Hammer is locked behind research, so tapping it only sets the error message. Two
        // Board Shuffles are accepted, but the third is refused by the power limit, and neither
        // cash nor the queue changes.
        Tap(Tile("Orb Hammer"));
        Assert.Equal("Research Sharp Claws Rank 1 to unlock this Item!", Message);
        Tap(Tile("Board Shuffle"));
        Tap(Tile("Board Shuffle"));
        Assert.Equal(4700, Cash);
        Tap(Tile("Board Shuffle"));
        Assert.Equal("You need higher Power Limit to create Board Shuffle Upgrade your Item Factory!", Message);
        Assert.Equal(4700, Cash);
        Assert.Equal(2, Queued().Length);
    }

    [Fact]
    public void RemovingAQueuedItemRefundsItsOwnCostAndTheItemsBehindMoveUp()
    {
        NoItemsOwned();
        // A completed research record is added so that Orb Hammer can be queued here.
        server.Player.AddUserResearchs(UserResearchProto.CreateBuilder().SetUserResearchUuid("ur-3").SetUserUuid("user-1").SetResearchId(3).SetComplete(true));
        StartTown();
        OpenFactory();
        // The four items cost 700 in all (two at 150, two at 200), and the first sync reports
        // -700. Once the first item is made, the queue shows "2 3 4".
        foreach (string item in new[] { "Board Shuffle", "Orb Hammer", "Board Shuffle", "Orb Hammer" }) Tap(Tile(item));
        Assert.Equal(4300, Cash);
        Later(5);
        Assert.Equal(-700, WaitSent<CreateBattleItemRequestProto>().CashChange);
        WaitSent<CompleteBattleItemRequestProto>();
        Shows("2 3 4", () => string.Join(" ", Queued().Select(t => t.name)));

        // Cancelling the Board Shuffle named "3" refunds only its own 150, taking cash from 4300
        // to 4450. The Orb Hammer behind it takes the name "3".
        Tap(Queued().Single(t => t.name == "3").cancelButton);
        Assert.Equal(4450, Cash);
        Assert.Equal(new[] { "2", "3" }, Queued().Select(t => t.name));
        Assert.Equal("Orb Hammer", Queued()[1].battleItemProto.Name);
        // The next sync reports +150 with no new items. After the following completion, the server
        // holds one Orb Hammer (id 3) at priority 3 and cash equal to the client's.
        Later(5);
        CreateBattleItemRequestProto removal = WaitSent<CreateBattleItemRequestProto>(2);
        Assert.Equal(150, removal.CashChange);
        Assert.Empty(removal.BiqfuNewList);
        WaitSent<CompleteBattleItemRequestProto>(2);
        Assert.Equal(4450, server.Player.Sender.Cash);
        Assert.Equal(3, server.Player.BattleItemQueueList.Single().Priority);
        Assert.Equal(3, server.Player.BattleItemQueueList.Single().BattleItemId);
    }

    [Fact]
    public void AnItemAddedOrRemovedByItsOwnRequestIsNotSentAgainByTheNextQueueChange()
    {
        NoItemsOwned();
        StartTown();
        MSBattleItemsManager items = MSBattleItemsManager.Instance;
        // The manager's coroutines are started directly. After an add and its own request,
        // SetBattleItemQueueDirty must send a sync with no new items and no cash change, so the
        // item is not sent twice. The removal half checks the same with the delete list.
        items.StartCoroutine(items.AddBattleItemToQueue(MSDataManager.instance.Get<BattleItemProto>(2), 1));
        Assert.Equal(-150, WaitSent<CreateBattleItemRequestProto>().CashChange);
        Assert.True(WaitFor(() => items.battleItemQueueForUser.Count == 1));
        items.StartCoroutine(items.SetBattleItemQueueDirty());
        CreateBattleItemRequestProto sync = WaitSent<CreateBattleItemRequestProto>(2);
        Assert.Empty(sync.BiqfuNewList);
        Assert.Equal(0, sync.CashChange);

        items.StartCoroutine(items.RemoveFromBattleItemQueue(items.battleItemQueueForUser[0]));
        Assert.Equal(150, WaitSent<CreateBattleItemRequestProto>(3).CashChange);
        Assert.True(WaitFor(() => items.battleItemQueueForUser.Count == 0));
        items.StartCoroutine(items.SetBattleItemQueueDirty());
        sync = WaitSent<CreateBattleItemRequestProto>(4);
        Assert.Empty(sync.BiqfuDeleteList);
        Assert.Equal(0, sync.CashChange);
    }

    [Fact]
    public void SwitchingTabsLeavesTheQueuedTilesInTheQueue()
    {
        StartTown();
        OpenFactory();
        // A Health Potion is queued from the potion tab. Switching through the other tabs keeps it
        // in the queue, and the all-items tab lists the three items in that order.
        Tap(Factory + "potionModeButton");
        Tap(Tile("Health Potion"));
        Tap(Factory + "allItemModeButton");
        Tap(Factory + "puzzleModeButton");
        Tap(Factory + "allItemModeButton");
        Assert.Equal("Health Potion", Queued().Single().battleItemProto.Name);
        Assert.Equal(new[] { "Health Potion", "Board Shuffle", "Orb Hammer" },
            Find(Factory + "itemsGrid").GetComponentsInChildren<BattleItemTile>().Select(t => t.battleItemName.text));
    }

    [Fact]
    public void TheQueueIsSpedUpWithGemsAndHelpIsOfferedOnlyInAClan()
    {
        // Out of a clan the help button stays hidden. Speed-up pays gems through the item
        // selection popup's last label, which completes both items in one request.
        OutOfClan();
        StartTown();
        OpenFactory();
        Tap(Tile("Board Shuffle"));
        Tap(Tile("Board Shuffle"));
        Assert.False(Find(Queue + "getHelpButton").activeSelf);
        Tap(Queue + "speedUpButton");
        Tap(MSItemManager.instance.itemSelectionPopup.GetComponentsInChildren<UILabel>().Last());
        CompleteBattleItemRequestProto complete = WaitSent<CompleteBattleItemRequestProto>();
        Assert.True(complete.IsSpeedup);
        Assert.True(complete.GemsForSpeedup > 0);
        Assert.Equal(2, complete.BiqfuCompletedCount);
        Shows("4", Factory + "ownedItems");
        // The server's gems fall from 100 by exactly the speed-up cost, and owned items rise from
        // 2 to 4.
        Assert.Equal(100 - complete.GemsForSpeedup, server.Player.Sender.Gems);
        Assert.Empty(Queued());
    }

    [Fact]
    public void InAClanTheItemBeingMadeAsksItsClanForHelp()
    {
        StartTown();
        OpenFactory();
        Tap(Tile("Board Shuffle"));
        // In a clan the help button is shown. The notice names the battle item help type, item id
        // 2 and user data "1", the name of the queued tile, and afterwards only the speed-up
        // button remains.
        Assert.True(Find(Queue + "getHelpButton").activeSelf);
        Tap(Queue + "getHelpButton");
        ClanHelpNoticeProto notice = WaitSent<SolicitClanHelpRequestProto>().NoticeList.Single();
        Assert.Equal(GameActionType.CREATE_BATTLE_ITEM, notice.HelpType);
        Assert.Equal(2, notice.StaticDataId);
        Assert.Equal("1", notice.UserDataUuid);
        Assert.True(WaitFor(() => Find(Queue + "speedUpButton").activeSelf && !Find(Queue + "getHelpButton").activeSelf));
    }

    [Fact]
    public void AHelpedItemEndsEarlyAndTheItemBehindItStartsWhenItFinished()
    {
        StartTown();
        OpenFactory();
        Tap(Tile("Board Shuffle"));
        Tap(Tile("Board Shuffle"));
        Tap(Queue + "getHelpButton");
        WaitSent<SolicitClanHelpRequestProto>();
        // A clanmate's help, pushed as the server pushes it: 60 s off the item being made.
        ClanHelpProto asked = server.Player.ClanData.ClanHelpingsList.Single(help => help.HelpType == GameActionType.CREATE_BATTLE_ITEM);
        // The player's own help entry comes back with one helper added, handled as a pushed
        // response.
        MSClanManager.instance.HandleGiveClanHelpResponseProto(GiveClanHelpResponseProto.CreateBuilder().SetStatus(ResponseStatus.SUCCESS)
            .SetSender(MinimumUserProto.CreateBuilder().SetUserUuid("mate-1").SetName("Mira")).AddClanHelps(asked.ToBuilder().AddHelperUuids("mate-1")).Build());

        // With the help, four minutes finish the first item. The second item's timer then holds
        // between 4 and 5 minutes in milliseconds, so it started when the first finished, and five
        // more minutes complete priority 2.
        Later(4);
        Assert.Equal(1, WaitSent<CompleteBattleItemRequestProto>().BiqfuCompletedList.Single().Priority);
        Assert.InRange(MSBattleItemsManager.Instance.currentQueueTimer.timeLeft, 4 * 60000, 5 * 60000);
        Later(5);
        Assert.Equal(2, WaitSent<CompleteBattleItemRequestProto>(2).BiqfuCompletedList.Single().Priority);
    }

    [Fact]
    public void OwnedItemsAreListedShownInDetailAndDiscardedOneAtATime()
    {
        StartTown();
        OpenFactory();
        // The owned-items popup has one entry, two Health Potions. Its info panel shows name,
        // owned count and power, and the back button returns to the list.
        Tap(Factory + "ownedItems");
        BattleItemSelectionEntry entry = Find(Factory + "itemSelectionPopop").GetComponentsInChildren<BattleItemSelectionEntry>().Single();
        Assert.Equal("Health Potion", entry.transform.Find("nameLabel").GetComponent<UILabel>().text);
        Assert.Equal("2", entry.transform.Find("amount").GetComponent<UILabel>().text);

        Tap(entry.transform.Find("button").gameObject);
        ItemInfoScreen info = Find(Factory + "itemSelectionPopop/infoPanel").GetComponent<ItemInfoScreen>();
        Assert.Equal("Health Potion", info.itemName.text);
        Assert.Equal("2", info.itemsOwned.text);
        Assert.Equal("2", info.itemPower.text);
        Tap(info.backButton);

        // Confirming the discard in the generic popup lowers the count to 1, both in the entry and
        // on the factory's owned label.
        Tap(entry.transform.Find("discardButton").gameObject);
        Tap(Find("MSPopupManager/GenericPopup/buttons/Discard"));
        Assert.Equal("1", entry.transform.Find("amount").GetComponent<UILabel>().text);
        Assert.Equal("1", Text(Factory + "ownedItems"));

        // The discard goes to the server with the queue's next update: when its first item is made.
        CloseAll();
        OpenFactory();
        Tap(Tile("Board Shuffle"));
        Later(5);
        Assert.Equal(1, WaitSent<DiscardBattleItemRequestProto>().DiscardedBattleItemIdsList.Single());
        Assert.Equal(1, server.Player.BattleItemList.Single(i => i.BattleItemId == 1).Quantity);
    }
}
