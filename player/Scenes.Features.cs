// The features area's part of TownScene (research, battle items, the PvP defence board, mini events,
// strength and its leaderboard): the screens and HUD parts that the scene file held, the prefabs that
// their scripts copy, and the buttons wired to the scripts' handlers as the scene wired them. The blank
// placeholders that the engine stand-in gives each serialized field stay where they do; what a script
// reads from them (a component on an object, another scene object) is set here.
using UnityEngine;

public static partial class Scenes
{
    /// <summary>
    /// The screens that the goon screen hosts (research, the item factory, the PvP board), opened by
    /// the HUD's buttons for each, the feature popups, and the HUD parts.
    /// </summary>
    static void FeatureScreens(Transform popups, Transform hud)
    {
        // The goon screen comes from the popup manager's popups; the three screens below are built
        // as its children, and the HUD buttons open it in a given mode.
        MSGoonScreen goonScreen = MSPopupManager.instance.popups.goonScreen;
        // Reuses an MSPopup already on the goon screen, else adds one; all three HUD trigger
        // buttons below point at this one popup.
        MSPopup goonPopup = goonScreen.GetComponent<MSPopup>() ?? goonScreen.gameObject.AddComponent<MSPopup>();
        // A close button is added only when none exists under the screen, inactive children
        // included (the true argument), so there is never a second one.
        if (goonScreen.GetComponentInChildren<MSClosePopupButton>(true) == null) Add<MSClosePopupButton>(goonScreen.transform, "CloseButton");
        ResearchScreen(goonScreen.transform);
        ItemFactoryScreen(goonScreen.transform);
        BoardBuilderScreen(goonScreen.transform);
        // modes and names are parallel arrays: index i pairs a mode with the name of the HUD
        // button that opens it. For example, index 1 gives ItemFactoryButton opening MAKE_ITEM, so
        // both arrays must keep the same length and order.
        var modes = new[] { GoonScreenMode.RESEARCH, GoonScreenMode.MAKE_ITEM, GoonScreenMode.PVP_BOARD };
        string[] names = { "ResearchButton", "ItemFactoryButton", "DefenseBoardButton" };
        for (int i = 0; i < modes.Length; i++)
        {
            var button = Add<Meteor.Treasure.City.MSTriggerGoonPopup>(hud, names[i]);
            button.popup = goonPopup;
            // The mode field is named by a string, so renaming the field would not show up as a
            // compile error.
            Set(button, "mode", modes[i]);
        }
        // The mini event popup and the strength parts (exp bar, leaderboard, stage-complete
        // screen) follow; neither uses the goon screen.
        MiniEvent(popups, hud);
        Strength(popups, hud);
    }

    static void ResearchScreen(Transform parent)
    {
        MSResearchScreen screen = Screen<MSResearchScreen>(parent, "ResearchScreen");
        // The type entry prefab is loaded from Resources; the object the screen's field held is
        // destroyed and the field set to the loaded prefab.
        ResearchTypeEntry type = Resources.Load<ResearchTypeEntry>("Prefabs/ResearchTypeEntry");
        // As with the other prefabs here, the FirstUse guard means the prefab's wiring is added
        // only once.
        if (FirstUse(type)) SceneButton.Wire(type.gameObject, type, "OnResearchClick");
        Object.Destroy(screen.researchTypePrefab);
        screen.researchTypePrefab = type.gameObject;
        // SetParent with false keeps the grid's local values, so it takes the select helper's
        // space.
        screen.researchGrid.transform.SetParent(screen.selectResearchHelper.transform, false);
        TaskInfoScreen info = screen.taskInfoScreen;
        // These three task info fields have their objects destroyed and are set to null.
        Clear(info, "propertyDetailScreen", "buildingTile", "currentBuilding");
        // PrefabFrom is given the field to fill and the Resources path; on first use the row's
        // buildingDetailScreen is cleared and its details button wired.
        ImprovementsField row = PrefabFrom<ImprovementsField>(info, "improvementsPrefab", "Prefabs/ImprovementsField");
        if (FirstUse(row))
        {
            Clear(row, "buildingDetailScreen");
            SceneButton.Wire(row.detailsButton, row, "OnDetailsClicked");
        }
        PrefabFrom<RequirementsField>(info, "requirementsPrefab", "Prefabs/RequirementsField");
        SceneButton.Wire(info.detailButton.gameObject, info, "OnDetailClicked");
        // Three target and handler pairs, in order: the screen goes to the research tree, then the
        // info screen's own back handler runs, then InitResearchTreeFromInfoScreen.
        Wire(info.backButton, screen, "GotoResearchTreeScreen", info, "BackButtonClicked", info, "InitResearchTreeFromInfoScreen");
        TaskStateTab state = info.bottomTab;
        // Each bottom-tab button first gets its own handler component on the same object, and is
        // then wired to that component.
        Wire(state.buyButton, state.buyButton.AddComponent<MSBuyButton>(), "OnBuyClicked");
        Wire(state.getHelpButton, state.getHelpButton.AddComponent<MSGetHelpButton>(), "OnGetHelpClicked");
        Wire(state.speedUpButton, state.speedUpButton.AddComponent<MSSpeedUpButton>(), "OnSpeedUpClicked");

        ActiveResearchTab active = screen.activeResearchTab;
        // The active tab moves under its helper, and Replace sets its helper and taskInfoScreen
        // fields to the screen's own objects.
        active.transform.SetParent(screen.activeResearchHelper.transform, false);
        Replace(active, "helper", screen.activeResearchHelper);
        Replace(active, "taskInfoScreen", info);
        Wire(active, active, "GotoInfoScreen");
        // The tab's get-help and speed-up buttons are read by field name and wired to themselves,
        // each being both target and handler owner.
        Wire((Component)Get(active, "getHelpButton"), Get(active, "getHelpButton"), "OnGetHelpClicked");
        Wire((Component)Get(active, "speedUpButton"), Get(active, "speedUpButton"), "OnSpeedUpClicked");

        // The research tree is a new object under the central panel.
        ResearchTree tree = Add<ResearchTree>(screen.centralPanel.transform, "ResearchTree");
        ResearchNodeEntry node = PrefabFrom<ResearchNodeEntry>(tree, "researchNodeEntryPrefab", "Prefabs/ResearchNodeEntry");
        if (FirstUse(node))
        {
            // On first use, a node prefab gets a widget and a hidden lock sprite before its select
            // handler is wired.
            node.gameObject.AddComponent<UIWidget>();
            node.lockSprite.gameObject.SetActive(false);
            SceneButton.Wire(node.gameObject, node, "OnNodeSelect");
        }
        Clear(tree, "currentSelectedNode");
        tree.researchRowGrid.gameObject.SetActive(false);
        // Makes BottomInfoTab1 and BottomInfoTab2, each tied to the info screen and appended to
        // bottomTabs. The indexes 0 and 1 below assume the list held no tabs before this loop.
        for (int i = 0; i < 2; i++)
        {
            BottomInfoTab tab = Add<BottomInfoTab>(tree.transform, "BottomInfoTab" + (i + 1));
            Replace(tab, "taskInfoScreen", info);
            Wire(tab, tab, "OnButtonTap");
            tree.bottomTabs.Add(tab);
        }
        // Each tab's toggleSibling points at the other, and the second tab starts as the tree's
        // inactive tab.
        Replace(tree.bottomTabs[0], "toggleSibling", tree.bottomTabs[1]);
        Replace(tree.bottomTabs[1], "toggleSibling", tree.bottomTabs[0]);
        Replace(tree, "inActiveTab", tree.bottomTabs[1]);
        Wire(tree.backButton, screen, "GotoResearchDomainScreen", tree, "BackButtonClicked");

        // Also under the central panel; its back button sends the screen to the info screen, then
        // runs the detail screen's own back handler.
        ResearchDetailScreen details = Add<ResearchDetailScreen>(screen.centralPanel.transform, "ResearchDetailScreen");
        PrefabFrom<TaskLevelEntry>(details, "levelEntryPrefab", "Prefabs/TaskLevelEntry");
        Wire(details.backButton, screen, "GotoResearchInfoScreen", details, "OnBackButtonClicked");
    }

    static void ItemFactoryScreen(Transform parent)
    {
        MSItemFactoryScreen screen = Screen<MSItemFactoryScreen>(parent, "ItemFactoryScreen");
        // On first use the tile prefab gets a widget, its myPrefab field is cleared, and its tile,
        // minus and info buttons are wired.
        BattleItemTile tile = PrefabFrom<BattleItemTile>(screen, "battleItemPrefab", "Prefabs/BattleItemTile");
        if (FirstUse(tile))
        {
            tile.gameObject.AddComponent<UIWidget>();
            Clear(tile, "myPrefab");
            SceneButton.Wire(tile.gameObject, tile, "OnTileClicked");
            SceneButton.Wire(tile.cancelButton, tile, "OnMinusClicked");
            SceneButton.Wire(tile.infoButtonContainer, tile, "OnInfoButtonClicked");
        }
        // Each filter button switches the screen to one item mode.
        Wire(screen.allItemModeButton, screen, "ActivateAllItemsMode");
        Wire(screen.potionModeButton, screen, "ActivatePotionMode");
        Wire(screen.puzzleModeButton, screen, "ActivatePuzzleMode");

        BattleItemQueue queue = screen.battleItemQueue;
        // The queue grid's parentTransform is cleared, and the grid is set to horizontal placement
        // with direction (1, 0), along x.
        Clear(queue.queuedItemGrid, "parentTransform");
        queue.queuedItemGrid.placement = Placement.Horizontal;
        queue.queuedItemGrid.direction = new Vector2(1, 0);
        Wire(queue.getHelpButton, queue.getHelpButton.AddComponent<MSGetHelpButton>(), "OnGetHelpClicked");
        Wire(queue.speedUpButton, queue.speedUpButton.AddComponent<MSSpeedUpButton>(), "OnSpeedUpClicked");

        // The entry prefab this returns is not needed for the factory screen.
        ItemPopup(screen.itemSelectionPopop);
        // The inventory button opens the popup, then fills it.
        screen.ownedItems.gameObject.AddComponent<MSTriggerPopupButton>().popup = screen.itemSelectionPopop.GetComponent<MSPopup>();
        Wire(screen.ownedItems, screen, "OpenItemsInventory");
    }

    /// <summary>An item selection popup (the factory's, or the battle's) with its buttons and info panel;
    /// gives its entry prefab, which every such popup shares.</summary>
    static BattleItemSelectionEntry ItemPopup(ItemSelectionPopup items)
    {
        // The popup starts hidden, and its selfPopup field is set to a new MSPopup on itself.
        items.gameObject.SetActive(false);
        Replace(items, "selfPopup", items.gameObject.AddComponent<MSPopup>());
        ((MSFillBar)Get(items, "timeLeftBar")).gameObject.AddComponent<UISprite>();
        // The edit button gets a label before it is wired to ToggelEditMode.
        GameObject edit = (GameObject)Get(items, "editButton");
        edit.AddComponent<UILabel>();
        SceneButton.Wire(edit, items, "ToggelEditMode");
        Wire(Add<UIWidget>(items.transform, "CloseButton"), items, "CloseItemPopup");
        BattleItemSelectionEntry entry = PrefabFrom<BattleItemSelectionEntry>(items, "battleItemPrefab", "Prefabs/BattleItemSelectionEntry");
        // the entry prefab is shared by the factory's popup and the battle's: its buttons are made once
        if (FirstUse(entry))
        {
            SceneButton.Wire(((Component)Get(entry, "discardButton")).gameObject, entry, "OnDiscardClick");
            SceneButton.Wire(((Component)Get(entry, "button")).gameObject, entry, "OnInfoClick");
            // Both useButton and buyWithGemsButton get a sprite and a child label before they are
            // wired.
            foreach (string button in new[] { "useButton", "buyWithGemsButton" })
            {
                Field<GameObject>(entry, button).AddComponent<UISprite>();
                Add<UILabel>(Field<GameObject>(entry, button), "label");
            }
            Wire(Field<GameObject>(entry, "useButton"), entry, "OnItemUse");
            Wire(Field<GameObject>(entry, "buyWithGemsButton"), entry, "OnItemBuyAndUse");
        }
        // The info panel's new ItemInfoScreen points back at this popup, and its icon gets a
        // SizeAdjust.
        ItemInfoScreen info = ((GameObject)Get(items, "infoPanel")).AddComponent<ItemInfoScreen>();
        Replace(info, "popup", items);
        info.icon.gameObject.AddComponent<SizeAdjust>();
        Wire(info.backButton, info, "OnBackButtonClicked");
        // Handed back to the caller; ItemFactoryScreen discards it.
        return entry;
    }

    static void BoardBuilderScreen(Transform parent)
    {
        MSBoardBuilderScreen screen = Screen<MSBoardBuilderScreen>(parent, "BoardBuilderScreen");
        // On first use, the element prefab gains an MSBoardBuilderElement, and the obstacle prefab
        // an MSPvPObstacleItem whose root field is then cleared.
        MSSimplePoolable element = PrefabFrom<MSSimplePoolable>(screen, "boardElementPrefab", "Prefabs/BoardElement");
        if (FirstUse(element)) element.gameObject.AddComponent<MSBoardBuilderElement>();
        MSSimplePoolable obstacle = PrefabFrom<MSSimplePoolable>(screen, "boardObstaclePrefab", "Prefabs/BoardObstacle");
        if (FirstUse(obstacle)) Clear(obstacle.gameObject.AddComponent<MSPvPObstacleItem>(), "root");
        Wire(Add<UIWidget>(screen.transform, "CloseButton"), screen, "OnCloseBuilderScreen");
    }

    static void MiniEvent(Transform popups, Transform hud)
    {
        // Created hidden under the popups root, with its selfPopup field set to a new MSPopup on
        // itself.
        MSMiniEventPopup popup = Add<MSMiniEventPopup>(popups, "MiniEventPopup");
        popup.gameObject.SetActive(false);
        Replace(popup, "selfPopup", popup.gameObject.AddComponent<MSPopup>());
        Wire(Add<UIWidget>(popup.transform, "CloseButton"), popup, "ClosePopup");
        // Each pair names a tab field and the popup handler for a tap on it, such as EventTab
        // calling EventTabOnTap; each tab also gets an Underline widget in associatedGameObjects.
        foreach (string[] tab in new[] { new[] { "EventTab", "EventTabOnTap" }, new[] { "EarnPointsTab", "EarnPointTabOnTap" } })
        {
            var miniEventTab = (MiniEventTab)Get(popup, tab[0]);
            miniEventTab.associatedGameObjects.Add(Add<UIWidget>(miniEventTab.transform, "Underline").gameObject);
            Wire(miniEventTab, popup, tab[1]);
        }
        var details = (MiniEventDetailsSection)Get(popup, "EventDetailsSection");
        // The time left and each tier's label sit in boxes of their own, which the sections show and move.
        Box(details, "TimeLeft", "EventInfoTimeLeft");
        // The points section's time-left label is boxed the same way; the two TimeLeft boxes share
        // a name but sit under different objects.
        Box((Component)Get(popup, "EventPointsSection"), "TimeLeft", "EventInfoTimeLeft");
        // For example, tier 2 gives a Tier2Indicator box holding Tier2IndicatorLabel and
        // Tier2IndicatorTickmark.
        for (int tier = 1; tier <= 3; tier++) Box(details, "Tier" + tier + "Indicator", "Tier" + tier + "IndicatorLabel", "Tier" + tier + "IndicatorTickmark");
        ((Component)Get(details, "EventInfoImage")).gameObject.AddComponent<SizeAdjust>();
        var bar = (UIProgressBar)Get(details, "ProgressBar");
        // The bar's foreground is a new UISprite child, set as its foregroundWidget.
        bar.foregroundWidget = Add<UISprite>(bar.transform, "Foreground");
        foreach (string tier in new[] { "Tier1PrizeList", "Tier2PrizeList", "Tier3PrizeList" })
            PrizeCell((Component)Get(details, tier));
        // The tickmarks and the collect section start hidden; the section is hidden before its
        // script is added.
        for (int tier = 1; tier <= 3; tier++) ((Component)Get(details, "Tier" + tier + "IndicatorTickmark")).gameObject.SetActive(false);
        ((GameObject)Get(details, "CollectRewardSection")).SetActive(false);
        MiniEventCollectRewardSection collect = ((GameObject)Get(details, "CollectRewardSection")).AddComponent<MiniEventCollectRewardSection>();
        // The collect section gets a prize cell prefab like the tier lists, and its button is
        // wired to CollectButtonOnTap.
        PrizeCell(collect);
        Wire((Component)Get(collect, "CollectRewardButton"), collect, "CollectButtonOnTap");
        PrefabFrom<MiniEventPointsActionCell>((Component)Get(popup, "EventPointsSection"), "ActionPointCellPrefab", "Prefabs/MiniEventPointsActionCell");

        // The HUD button points at the popup, its two labels get MSUIHelper, and the badge count
        // label moves under its badge container.
        MSMiniEventButton button = Add<MSMiniEventButton>(hud, "MiniEventButton");
        Replace(button, "MiniEventPopup", popup);
        ((Component)Get(button, "EventTextLabel")).gameObject.AddComponent<MSUIHelper>();
        ((Component)Get(button, "EventTimerLabel")).gameObject.AddComponent<MSUIHelper>();
        ((Component)Get(button, "BadgeCountLabel")).transform.SetParent(((GameObject)Get(button, "BadgeContainer")).transform, false);
        Wire(button, button, "OnMiniEventButtonTap");
        // There is no null check here, so an MSMiniEventManager must already be in the scene; its
        // button and popup fields are set to the ones made above.
        MSMiniEventManager manager = Object.FindObjectOfType<MSMiniEventManager>();
        Replace(manager, "miniEventButton", button);
        Replace(manager, "miniEventPopup", popup);
    }

    /// <summary>A new child of the script's object holding the objects of those fields.</summary>
    static void Box(Component script, string name, params string[] fields)
    {
        // Makes a UIWidget child named by name, and each listed field's object moves under it
        // keeping its local values (false); every field must hold a Component.
        Transform box = Add<UIWidget>(script.transform, name).transform;
        foreach (string field in fields) ((Component)Get(script, field)).transform.SetParent(box, false);
    }

    /// <summary>A prize list's cell prefab: a widget whose icon can be resized.</summary>
    static void PrizeCell(Component list)
    {
        MiniEventPrizeTierCell cell = PrefabFrom<MiniEventPrizeTierCell>(list, "TierCellPrefab", "Prefabs/MiniEventPrizeTierCell");
        // Once the cell has a UIWidget, a later call returns early, so it never gets a second
        // widget or SizeAdjust.
        if (cell.GetComponent<UIWidget>() != null) return;
        cell.gameObject.AddComponent<UIWidget>();
        ((Component)Get(cell, "PrizeIcon")).gameObject.AddComponent<SizeAdjust>();
    }

    static void Strength(Transform popups, Transform hud)
    {
        // The exp bar's info widget starts hidden and becomes its selfPopup; the tap wall, also
        // hidden, carries an MSClosePopupButton.
        MSExpBar bar = Add<MSExpBar>(hud, "ExpBar");
        var info = (GameObject)Get(bar, "InfoWidget");
        info.SetActive(false);
        Replace(bar, "selfPopup", info.AddComponent<MSPopup>());
        ((GameObject)Get(bar, "TapWall")).SetActive(false);
        ((GameObject)Get(bar, "TapWall")).AddComponent<MSClosePopupButton>();

        // Created hidden under the popups root, with a new MSPopup as its selfPopup.
        MSLeaderboardPopup leaderboard = Add<MSLeaderboardPopup>(popups, "LeaderboardPopup");
        leaderboard.gameObject.SetActive(false);
        Replace(leaderboard, "selfPopup", leaderboard.gameObject.AddComponent<MSPopup>());
        ((GameObject)Get(leaderboard, "InfoMessageBar")).AddComponent<TweenAlpha>();
        ((GameObject)Get(leaderboard, "tableLoadingIndicator")).AddComponent<UIWidget>();
        ((Component)Get(leaderboard, "MyLeaderboardItem")).gameObject.AddComponent<UIWidget>();
        // On first use, a tap on the row goes to an MSLeaderboardItem added to the row itself.
        MSSimplePoolable row = PrefabFrom<MSSimplePoolable>(leaderboard, "leaderboardPrefab", "Prefabs/LeaderboardItem");
        if (FirstUse(row))
        {
            SceneButton.Wire(row.gameObject, row.gameObject.AddComponent<MSLeaderboardItem>(), "RowTapped");
            row.gameObject.AddComponent<UIDragScrollView>();
        }
        Wire(Add<UIWidget>(leaderboard.transform, "CloseButton"), leaderboard, "ClosePopup");
        // The bubble options know the scroll view and the popup's transform, and their two buttons
        // call Message and Profile.
        MSLeaderboardBubbleOptions bubble = Add<MSLeaderboardBubbleOptions>(leaderboard.transform, "BubbleOptions");
        Replace(bubble, "scrollView", (UIScrollView)Get(leaderboard, "LeaderboardScroll"));
        Replace(bubble, "PanelParent", leaderboard.transform);
        Wire(Add<UIWidget>(bubble.transform, "MessageButton"), bubble, "Message");
        Wire(Add<UIWidget>(bubble.transform, "ProfileButton"), bubble, "Profile");
        // The rows scroll, a column of them, in the clipped panel (the grid's panel), a drag on a row moving
        // them; the loading row at the grid's end asks for the next page once it is scrolled into view.
        var scroll = (UIScrollView)Get(leaderboard, "LeaderboardScroll");
        // Soft clipping on a region centred at (0, -500), 600 wide and 1200 tall; NGUI's
        // baseClipRegion holds the centre x and y, then the width and height.
        scroll.panel.clipping = UIDrawCall.Clipping.SoftClip;
        scroll.panel.baseClipRegion = new Vector4(0f, -500f, 600f, 1200f);
        Replace(leaderboard, "gridPanel", scroll.panel);
        var grid = (UIGrid)Get(leaderboard, "grid");
        // The grid is set to a vertical column and moved under the scroll view, keeping its local
        // values.
        grid.arrangement = UIGrid.Arrangement.Vertical;
        grid.transform.SetParent(scroll.transform, false);
        // The popup manager's leaderboardPopup field is set to this popup.
        Replace(MSPopupManager.instance.popups, "leaderboardPopup", leaderboard);
        // The leaderboard button opens the popup, then loads it.
        Add<MSTriggerPopupButton>(hud, "LeaderboardButton").popup = leaderboard.GetComponent<MSPopup>();
        // Found by name, so this must follow the Add above; the trigger and this wiring sit on the
        // same LeaderboardButton object.
        Wire(hud.Find("LeaderboardButton"), leaderboard, "ShowLeaderboard");

        // The stage-complete screen, in the city's part, opens as the city comes back once its flag is set;
        // what it shows is its popup.
        MSStageCompleteScreen stage = Add<MSStageCompleteScreen>(Object.FindObjectOfType<MSSceneManager>().cityParent, "StageCompleteScreen");
        // Its labels and reward icon move under the hidden panel so they show and hide with it;
        // the continue button calls CloseScreen.
        var panel = (MSPopup)Get(stage, "selfPopup");
        panel.gameObject.SetActive(false);
        foreach (string field in new[] { "sectionNameLabel", "itemNameLabel", "rewardIcon" }) ((Component)Get(stage, field)).transform.SetParent(panel.transform, false);
        Wire(Add<UIWidget>(panel.transform, "ContinueButton"), stage, "CloseScreen");
    }

    /// <summary>Fields that the scene left empty: their placeholders go.</summary>
    static void Clear(Component script, params string[] fields)
    {
        // Each named field must hold a Component; its object is destroyed and the field is set to
        // null.
        foreach (string field in fields)
        {
            // DestroyImmediate removes the object at once, before the next step runs, unlike the
            // deferred Destroy used for the research type prefab.
            Object.DestroyImmediate(((Component)Get(script, field)).gameObject);
            Set(script, field, null);
        }
    }
}
