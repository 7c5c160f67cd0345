/*
 * Drives research through the research screen and through MSResearchManager directly. Buying a
 * rank charges at once and sends PerformResearchRequestProto. When its time runs out, or gems
 * speed it up, FinishPerformingResearchRequestProto marks the user research complete and the
 * node's rank moves on. Only one research runs at a time, so a second purchase first offers to
 * finish the running one for gems. Clan help is offered only in a clan, and asking for it turns
 * every help button for that research into a speed-up. Here research ids 1 and 2 are Tough Hides
 * ranks 1 and 2, and id 3 is Sharp Claws.
 */
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using Xunit;

/// <summary>Research: the screen in the goon screen, its tree, the info screen, and the manager's requests.</summary>
public class FeatureResearchTests : FeatureTest
{
    const string Screen = Goon + "ResearchScreen/";
    const string Info = Screen + "taskInfoScreen/";

    /// <summary>The research screen opened from the HUD, its domain tapped: the tree.</summary>
    void OpenTree()
    {
        Tap(Hud + "ResearchButton");
        // The domain entry is found by its clone's name under researchGrid.
        Tap(Screen + "selectResearchHelper/researchGrid/ResearchTypeEntry(Clone)");
    }

    static ResearchNodeEntry Node(string name)
    {
        // Only active nodes are searched, and First throws when none of them shows the name.
        return ResearchTree.Instance.GetComponentsInChildren<ResearchNodeEntry>().First(n => n.researchName.text == name);
    }

    /// <summary>A node tapped, then its bottom tab: the info screen of the rank that comes next.</summary>
    void OpenInfo(string name)
    {
        Tap(Node(name));
        // The toggleSibling of the tree's inActiveTab is the bottom tab, and tapping it opens the
        // info screen.
        Tap(ResearchTree.Instance.inActiveTab.toggleSibling);
    }

    void OwnResearch(int researchId, bool complete)
    {
        // The uuid "ur-" + id keeps the entries apart, and purchase time is now, so an incomplete
        // entry has its full duration left.
        server.Player.AddUserResearchs(UserResearchProto.CreateBuilder().SetUserResearchUuid("ur-" + researchId).SetUserUuid("user-1")
            .SetResearchId(researchId).SetTimePurchased(MSUtilNow()).SetComplete(complete));
    }

    /// <summary>
    /// The current time in Unix milliseconds, the unit used for TimePurchased.
    /// </summary>
    static long MSUtilNow() { return System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }

    [Fact]
    public void ARankBoughtFromTheTreeIsPaidAndSentAndFinishesWhenItsTimeIsUp()
    {
        OutOfClan();
        StartTown();
        OpenTree();
        // Ranks reached out of the ranks in the tree.
        Assert.Equal("0/2", Node("Tough Hides").researchRank.text);
        OpenInfo("Tough Hides");
        Assert.Equal("Research for Rank 1", Text(Info + "screenTitle"));
        Assert.Equal("(c) 500", Text(Info + "bottomTab/buyButton/price"));

        Tap(Info + "bottomTab/buyButton");
        PerformResearchRequestProto start = WaitSent<PerformResearchRequestProto>();
        Assert.Equal(1, start.ResearchId);
        Assert.Equal(500, start.ResourceCost);
        Assert.Equal(ResourceType.CASH, start.ResourceType);
        Assert.Equal(0, start.GemsCost);
        // Shows waits for the label, since it changes only after the purchase has gone through.
        Shows("Currently Researching!", Info + "bottomTab/title");
        Assert.True(Find("MSBuildingManager/Research House/progressBar(Clone)").activeInHierarchy);
        Tap(Info + "bottomTab/speedUpButton");
        // The speed-up opens item selection, but nothing is chosen, so the research still runs its
        // full time.
        Assert.True(MSItemManager.instance.itemSelectionPopup.gameObject.activeSelf);
        // 5000 - 500, on the client and on the server alike.
        Assert.Equal(4500, Cash);
        Assert.Equal(4500, server.Player.Sender.Cash);
        Assert.Equal("Tough Hides", Text(Screen + "activeResearchHelper/activeResearchTab/researchName"));
        Assert.Empty(Sent<FinishPerformingResearchRequestProto>());

        Later(5);
        FinishPerformingResearchRequestProto finish = WaitSent<FinishPerformingResearchRequestProto>();
        // The finish names the user research the server created at purchase.
        Assert.Equal(server.Player.UserResearchsList.Single().UserResearchUuid, finish.UserResearchUuid);
        Assert.Equal(0, finish.GemsCost);
        Shows("1/2", () => Node("Tough Hides").researchRank.text);
        Assert.True(server.Player.UserResearchsList.Single().Complete);
        // The price now shown is the next rank's, 1500.
        Assert.Equal("(c) 1500", Text(Info + "bottomTab/buyButton/price"));
        Assert.True(WaitFor(() => !Find(Screen + "activeResearchHelper").activeSelf));
    }

    [Fact]
    public void TheRunningResearchIsSpedUpWithGemsFromItsTabAndHelpIsOfferedOnlyInAClan()
    {
        // Owning a complete rank 1 makes the info screen offer rank 2, which is research id 2.
        OwnResearch(1, true);
        OutOfClan();
        StartTown();
        OpenTree();
        OpenInfo("Tough Hides");
        Assert.Equal("Research for Rank 2", Text(Info + "screenTitle"));
        Tap(Info + "bottomTab/buyButton");
        Assert.Equal(2, WaitSent<PerformResearchRequestProto>().ResearchId);
        Shows("Tough Hides", Screen + "activeResearchHelper/activeResearchTab/researchName");
        GameObject tab = Find(Screen + "activeResearchHelper/activeResearchTab");
        Assert.False(tab.transform.Find("getHelpButton").gameObject.activeSelf);

        // Gems are read before the speed-up so the deduction can be compared afterwards.
        int gems = MSResourceManager.resources[ResourceType.GEMS];
        Tap(tab.transform.Find("speedUpButton").gameObject);
        GameObject gemsRow = MSItemManager.instance.itemSelectionPopup.GetComponentsInChildren<UILabel>().Last().gameObject;
        Tap(gemsRow);
        FinishPerformingResearchRequestProto finish = WaitSent<FinishPerformingResearchRequestProto>();
        Assert.True(finish.GemsCost > 0);
        // Client and server both deduct the GemsCost that was sent, and the server started at 100.
        Assert.Equal(gems - finish.GemsCost, MSResourceManager.resources[ResourceType.GEMS]);
        Assert.Equal(100 - finish.GemsCost, server.Player.Sender.Gems);
        Assert.True(WaitFor(() => server.Player.GetUserResearchs(0).Complete));
        // Level 2 is Tough Hides at rank 2.
        Assert.Equal(2, MSResearchManager.Instance.GetCurrentResearchForResearchName("Tough Hides").Level);
    }

    [Fact]
    public void GemsFromTheInfoScreensSpeedUpDialogCloseOnlyTheDialogAndTheTreeOpensAgainWithEachNodeOnce()
    {
        OwnResearch(1, true);
        OutOfClan();
        StartTown();
        // Popups that open at start-up are closed before the tree is used.
        Tap(Hud + "soloSalesPackPopup/CloseButton");
        Tap(Hud + "uiCenterTransform/AttackedAlert(Clone)/CloseButton");
        OpenTree();
        OpenInfo("Tough Hides");
        Tap(Info + "bottomTab/buyButton");
        WaitSent<PerformResearchRequestProto>();
        Tap(Info + "bottomTab/speedUpButton");
        Tap("MSItemManager/itemSelectionPopup/grid/Gems");
        Assert.True(WaitSent<FinishPerformingResearchRequestProto>().GemsCost > 0);
        Assert.True(WaitFor(() => MSResearchManager.Instance.GetCurrentResearchForResearchName("Tough Hides").Level == 2));
        // Paying closes only the item selection popup; the info screen stays open.
        Assert.False(MSItemManager.instance.itemSelectionPopup.gameObject.activeSelf);
        Assert.True(Find(Screen + "taskInfoScreen").activeInHierarchy);

        Tap(Goon + "CloseButton");
        OpenTree();
        // Opening the tree again must not add a second node for a research.
        Assert.Single(ResearchTree.Instance.GetComponentsInChildren<ResearchNodeEntry>(), n => n.researchName.text == "Tough Hides");
    }

    [Fact]
    public void ASecondResearchBoughtWhileOneRunsChargesTheGemsThatItsDialogShowsToFinishTheFirst()
    {
        // Tough Hides runs with its 5 minutes left, within the free speed-up time
        OwnResearch(1, false);
        OutOfClan();
        StartTown();
        // Buying research 3 while research 1 runs opens the generic popup instead of sending the
        // purchase.
        MSResearchManager.Instance.BuyResearch(MSResearchManager.Instance.GetResearchById(3));
        GameObject popup = Find("MSPopupManager/GenericPopup");
        Assert.Equal("Speed research up for (g)  3 and start this research?", popup.transform.Find("message").GetComponent<UILabel>().text);
        Tap(popup.transform.Find("buttons/Speed Up").gameObject);
        // The gems charged match the 3 in the message.
        Assert.Equal(3, WaitSent<FinishPerformingResearchRequestProto>().GemsCost);
    }

    [Fact]
    public void ATopRankShowsAtMaxAndCannotBeBoughtAgain()
    {
        // A complete rank 2 is the top of Tough Hides' two ranks.
        OwnResearch(2, true);
        StartTown();
        OpenTree();
        Assert.Equal("2/2", Node("Tough Hides").researchRank.text);
        OpenInfo("Tough Hides");
        Assert.Equal("Tough Hides is at Max", Text(Info + "screenTitle"));
        Assert.Equal("Research at Max", Text(Info + "bottomTab/title"));
        Assert.False(Find(Info + "bottomTab/buyButton").activeSelf);
        Assert.False(Find(Info + "bottomTab/speedUpButton").activeSelf);
    }

    [Fact]
    public void InAClanTheRunningResearchAsksItsClanForHelpOnce()
    {
        StartTown();
        OpenTree();
        OpenInfo("Tough Hides");
        Tap(Info + "bottomTab/buyButton");
        Shows("Tough Hides", Screen + "activeResearchHelper/activeResearchTab/researchName");
        GameObject tab = Find(Screen + "activeResearchHelper/activeResearchTab");
        Tap(tab.transform.Find("getHelpButton").gameObject);
        ClanHelpNoticeProto notice = WaitSent<SolicitClanHelpRequestProto>().NoticeList.Single();
        Assert.Equal(GameActionType.PERFORMING_RESEARCH, notice.HelpType);
        // The notice names the running user research, and at most 5 clanmates can help.
        Assert.Equal(MSResearchManager.Instance.ActiveUserResearch.UserResearchUuid, notice.UserDataUuid);
        Assert.Equal(5, Sent<SolicitClanHelpRequestProto>().Single().MaxHelpers);
        // The help button gives way to the speed-up only after the request has gone.
        Assert.True(WaitFor(() => tab.transform.Find("speedUpButton").gameObject.activeSelf));
        Assert.False(tab.transform.Find("getHelpButton").gameObject.activeSelf);
    }

    [Fact]
    public void HelpAskedFromTheInfoScreenSwapsBothHelpButtonsForSpeedUps()
    {
        StartTown();
        OpenTree();
        OpenInfo("Tough Hides");
        Tap(Info + "bottomTab/buyButton");
        Shows("Tough Hides", Screen + "activeResearchHelper/activeResearchTab/researchName");
        Tap(Info + "bottomTab/getHelpButton");
        WaitSent<SolicitClanHelpRequestProto>();
        Assert.True(Find(Info + "bottomTab/speedUpButton").activeSelf);
        // The active research tab changes too, so both places agree.
        Assert.False(Find(Screen + "activeResearchHelper/activeResearchTab/getHelpButton").activeSelf);
        Assert.True(Find(Screen + "activeResearchHelper/activeResearchTab/speedUpButton").activeSelf);
    }

    [Fact]
    public void ALockedResearchShowsItsPrerequisiteChainAndWhatIsMissingAndCannotBeBought()
    {
        StartTown();
        OpenTree();
        Tap(Node("Sharp Claws"));
        // The tapped locked node shows its lock and the tapped dial, and after two frames Tough
        // Hides returns to the dark dial.
        Assert.True(Node("Sharp Claws").lockSprite.gameObject.activeSelf);
        Assert.Equal("cantresearchtapped", Node("Sharp Claws").researchNodeDial.spriteName);
        EngineHost.RunFrames(2);
        Assert.Equal("darkresearchcircle", Node("Tough Hides").researchNodeDial.spriteName);
        BottomInfoTab tab = ResearchTree.Instance.inActiveTab.toggleSibling;
        Assert.Equal("Sharp Claws", tab.researchNameLocked.text);
        Assert.Equal(BottomInfoTab.researchNotAvailable, tab.background.spriteName);

        Tap(tab);
        Assert.Equal("Research for Rank 1", Text(Info + "screenTitle"));
        Assert.Equal("Woops!", Text(Info + "bottomTab/title"));
        // One requirement is missing: a complete Tough Hides rank 2.
        Assert.Equal("You are missing 1 requirements to Research", Text(Info + "bottomTab/description"));
        // Tapping buy on a locked research sends nothing, as the empty Sent check below confirms.
        Tap(Info + "bottomTab/buyButton");
        Tap(Info + "detailButton");
        Assert.Equal("Attack Details", ResearchDetailScreen.Instance.detailScreenTitle.text);
        // Sharp Claws has a single rank, and none of it is owned.
        Assert.Equal("0/1", ResearchDetailScreen.Instance.reseachLevel.text);
        Assert.Single(ResearchDetailScreen.Instance.levelEntryGrid.GetComponentsInChildren<TaskLevelEntry>());
        Assert.Empty(Sent<PerformResearchRequestProto>());
    }

    [Theory]
    [InlineData(1, true, false)]
    [InlineData(2, false, false)]
    [InlineData(2, true, true)]
    public void AResearchIsUnlockedOnlyWhenItsPrerequisiteRankIsComplete(int ownedRank, bool complete, bool unlocked)
    {
        // Each case owns one Tough Hides rank. Sharp Claws unlocks only when rank 2 is complete; a
        // complete rank 1 or a rank 2 still running leaves 1 requirement missing.
        OwnResearch(ownedRank, complete);
        StartTown();
        ResearchProto sharpClaws = MSResearchManager.Instance.GetResearchById(3);
        Assert.Equal(unlocked, MSResearchManager.Instance.IsResearchUnlocked(sharpClaws));
        Assert.Equal(unlocked ? 0 : 1, MSResearchManager.Instance.MissingRequirements(sharpClaws));
    }
}
