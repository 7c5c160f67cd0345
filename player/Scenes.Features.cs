// The features area's part of TownScene (research, battle items, the PvP defence board, mini events,
// strength and its leaderboard): the screens and HUD parts that the scene file held, the prefabs that
// their scripts make copies of, and the buttons wired to the scripts' handlers as the scene wired them.
// The blank placeholders that the engine stand-in gives each serialized field are kept where they do;
// what a script reads from them (a component on an object, another scene object) is set here.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
    /// <summary>The screens hosted by the goon screen, the HUD parts and the feature popups.</summary>
    static void FeatureScreens(Transform screens, Transform hud)
    {
        ResearchScreen(screens);
        ItemFactoryScreen(screens);
        BoardBuilderScreen(screens);
        MiniEvent(screens, hud);
        Strength(screens, hud);
    }

    static void ResearchScreen(Transform parent)
    {
        MSResearchScreen screen = Screen<MSResearchScreen>(parent, "ResearchScreen");
        Prefab<ResearchTypeEntry>(screen, "researchTypePrefab", "OnResearchClick");
        screen.researchGrid.transform.SetParent(screen.selectResearchHelper.transform, false);
        TaskInfoScreen info = screen.taskInfoScreen;
        info.improvementsPrefab = Prefab<ImprovementsField>(info, "improvementsPrefab");
        info.requirementsPrefab = Prefab<RequirementsField>(info, "requirementsPrefab");
        Tap(info.detailButton, info, "OnDetailClicked");
        Tap(info.backButton, screen, "GotoResearchTreeScreen", info, "BackButtonClicked", info, "InitResearchTreeFromInfoScreen");
        TaskStateTab state = info.bottomTab;
        Tap(state.buyButton.AddComponent<MSBuyButton>(), "OnBuyClicked");
        Tap(state.getHelpButton.AddComponent<MSGetHelpButton>(), "OnGetHelpClicked");
        Tap(state.speedUpButton.AddComponent<MSSpeedUpButton>(), "OnSpeedUpClicked");

        ActiveResearchTab active = screen.activeResearchTab;
        active.transform.SetParent(screen.activeResearchHelper.transform, false);
        Replace(active, "helper", screen.activeResearchHelper);
        Replace(active, "taskInfoScreen", info);
        Tap(active, "GotoInfoScreen");
        Tap(Field<MSGetHelpButton>(active, "getHelpButton"), "OnGetHelpClicked");
        Tap(Field<MSSpeedUpButton>(active, "speedUpButton"), "OnSpeedUpClicked");

        ResearchTree tree = Add<ResearchTree>(screen.centralPanel, "ResearchTree");
        tree.researchNodeEntryPrefab = Prefab<ResearchNodeEntry>(tree, "researchNodeEntryPrefab", "OnNodeSelect");
        tree.researchNodeEntryPrefab.gameObject.AddComponent<UIWidget>();
        tree.researchRowGrid.gameObject.SetActive(false);
        Object.DestroyImmediate(tree.inActiveTab.gameObject);
        for (int i = 0; i < 2; i++)
        {
            BottomInfoTab tab = Add<BottomInfoTab>(tree, "BottomInfoTab" + (i + 1));
            Replace(tab, "taskInfoScreen", info);
            Tap(tab, "OnButtonTap");
            tree.bottomTabs.Add(tab);
        }
        Replace(tree.bottomTabs[0], "toggleSibling", tree.bottomTabs[1]);
        Replace(tree.bottomTabs[1], "toggleSibling", tree.bottomTabs[0]);
        tree.inActiveTab = tree.bottomTabs[1];
        Tap(tree.backButton, screen, "GotoResearchDomainScreen", tree, "BackButtonClicked");

        ResearchDetailScreen details = Add<ResearchDetailScreen>(screen.centralPanel, "ResearchDetailScreen");
        details.levelEntryPrefab = Prefab<TaskLevelEntry>(details, "levelEntryPrefab");
        Tap(details.backButton, screen, "GotoResearchInfoScreen", details, "OnBackButtonClicked");
    }

    static void ItemFactoryScreen(Transform parent)
    {
        MSItemFactoryScreen screen = Screen<MSItemFactoryScreen>(parent, "ItemFactoryScreen");
        BattleItemTile tile = screen.battleItemPrefab = Prefab<BattleItemTile>(screen, "battleItemPrefab", "OnTileClicked");
        tile.gameObject.AddComponent<UIWidget>();
        Tap(tile.cancelButton, tile, "OnMinusClicked");
        Tap(tile.infoButtonContainer, tile, "OnInfoButtonClicked");
        Tap(screen.allItemModeButton, screen, "ActivateAllItemsMode");
        Tap(screen.potionModeButton, screen, "ActivatePotionMode");
        Tap(screen.puzzleModeButton, screen, "ActivatePuzzleMode");
        Tap(screen.ownedItems, screen, "OpenItemsInventory");

        BattleItemQueue queue = screen.battleItemQueue;
        Tap(queue.getHelpButton.AddComponent<MSGetHelpButton>(), "OnGetHelpClicked");
        Tap(queue.speedUpButton.AddComponent<MSSpeedUpButton>(), "OnSpeedUpClicked");

        ItemSelectionPopup items = screen.itemSelectionPopop;
        items.gameObject.SetActive(false);
        Replace(items, "selfPopup", items.gameObject.AddComponent<MSPopup>());
        Field<MSFillBar>(items, "timeLeftBar").gameObject.AddComponent<UISprite>();
        GameObject edit = Field<GameObject>(items, "editButton");
        edit.AddComponent<UILabel>();
        Tap(edit, items, "ToggelEditMode");
        Tap(Add<UIWidget>(items, "CloseButton"), items, "CloseItemPopup");
        BattleItemSelectionEntry entry = Prefab<BattleItemSelectionEntry>(items, "battleItemPrefab");
        Tap(Field<UIButton>(entry, "discardButton"), entry, "OnDiscardClick");
        Tap(Field<UIButton>(entry, "button"), entry, "OnInfoClick");
        ItemInfoScreen info = Field<GameObject>(items, "infoPanel").AddComponent<ItemInfoScreen>();
        info.popup = items;
        info.icon.gameObject.AddComponent<SizeAdjust>();
        Tap(info.backButton, info, "OnBackButtonClicked");
    }

    static void BoardBuilderScreen(Transform parent)
    {
        MSBoardBuilderScreen screen = Screen<MSBoardBuilderScreen>(parent, "BoardBuilderScreen");
        Prefab<MSSimplePoolable>(screen, "boardElementPrefab").gameObject.AddComponent<MSBoardBuilderElement>();
        Prefab<MSSimplePoolable>(screen, "boardObstaclePrefab").gameObject.AddComponent<MSPvPObstacleItem>();
        Tap(Add<UIWidget>(screen, "CloseButton"), screen, "OnCloseBuilderScreen");
    }

    static void MiniEvent(Transform popups, Transform hud)
    {
        MSMiniEventPopup popup = Add<MSMiniEventPopup>(popups, "MiniEventPopup");
        popup.gameObject.SetActive(false);
        Replace(popup, "selfPopup", popup.gameObject.AddComponent<MSPopup>());
        Tap(Add<UIWidget>(popup, "CloseButton"), popup, "ClosePopup");
        foreach (string[] tab in new[] { new[] { "EventTab", "EventTabOnTap" }, new[] { "EarnPointsTab", "EarnPointTabOnTap" } })
        {
            MiniEventTab miniEventTab = Field<MiniEventTab>(popup, tab[0]);
            miniEventTab.associatedGameObjects.Add(Add<UIWidget>(miniEventTab, "Underline").gameObject);
            Tap(miniEventTab, popup, tab[1]);
        }
        MiniEventDetailsSection details = Field<MiniEventDetailsSection>(popup, "EventDetailsSection");
        Field<UI2DSprite>(details, "EventInfoImage").gameObject.AddComponent<SizeAdjust>();
        UIProgressBar bar = Field<UIProgressBar>(details, "ProgressBar");
        bar.foregroundWidget = Add<UISprite>(bar, "Foreground");
        foreach (string tier in new[] { "Tier1PrizeList", "Tier2PrizeList", "Tier3PrizeList" })
            PrizeCell(Field<MiniEventTierPrizeList>(details, tier));
        MiniEventCollectRewardSection collect = Field<GameObject>(details, "CollectRewardSection").AddComponent<MiniEventCollectRewardSection>();
        PrizeCell(collect);
        Tap(Field<UIButton>(collect, "CollectRewardButton"), collect, "CollectButtonOnTap");
        Prefab<MiniEventPointsActionCell>(Field<MiniEventPointsSection>(popup, "EventPointsSection"), "ActionPointCellPrefab");

        MSMiniEventButton button = Add<MSMiniEventButton>(hud, "MiniEventButton");
        Replace(button, "MiniEventPopup", popup);
        Field<UILabel>(button, "EventTextLabel").gameObject.AddComponent<MSUIHelper>();
        Field<UILabel>(button, "EventTimerLabel").gameObject.AddComponent<MSUIHelper>();
        Tap(button, "OnMiniEventButtonTap");
        MSMiniEventManager manager = Object.FindObjectOfType<MSMiniEventManager>();
        Replace(manager, "miniEventButton", button);
        Replace(manager, "miniEventPopup", popup);
    }

    /// <summary>A prize list's cell prefab: a widget whose icon can be resized.</summary>
    static void PrizeCell(Component list)
    {
        MiniEventPrizeTierCell cell = Prefab<MiniEventPrizeTierCell>(list, "TierCellPrefab");
        cell.gameObject.AddComponent<UIWidget>();
        Field<UI2DSprite>(cell, "PrizeIcon").gameObject.AddComponent<SizeAdjust>();
    }

    static void Strength(Transform popups, Transform hud)
    {
        MSExpBar bar = Add<MSExpBar>(hud, "ExpBar");
        Replace(bar, "selfPopup", Field<GameObject>(bar, "InfoWidget").AddComponent<MSPopup>());
        Field<GameObject>(bar, "TapWall").SetActive(false);

        MSLeaderboardPopup leaderboard = Add<MSLeaderboardPopup>(popups, "LeaderboardPopup");
        leaderboard.gameObject.SetActive(false);
        Replace(leaderboard, "selfPopup", leaderboard.gameObject.AddComponent<MSPopup>());
        Field<GameObject>(leaderboard, "InfoMessageBar").AddComponent<TweenAlpha>();
        Tap(Prefab<MSSimplePoolable>(leaderboard, "leaderboardPrefab").gameObject.AddComponent<MSLeaderboardItem>(), "RowTapped");
        Field<GameObject>(leaderboard, "tableLoadingIndicator").AddComponent<UIWidget>();
        Field<MSLeaderboardItem>(leaderboard, "MyLeaderboardItem").gameObject.AddComponent<UIWidget>();
        MSLeaderboardBubbleOptions bubble = Add<MSLeaderboardBubbleOptions>(leaderboard, "BubbleOptions");
        bubble.scrollView = Field<UIScrollView>(leaderboard, "LeaderboardScroll");
        Tap(Add<UIWidget>(bubble, "MessageButton"), bubble, "Message");
        Tap(Add<UIWidget>(bubble, "ProfileButton"), bubble, "Profile");
        Tap(Add<UIWidget>(leaderboard, "CloseButton"), leaderboard, "ClosePopup");
        MSPopupManager.instance.popups.leaderboardPopup = leaderboard;
        Tap(Add<UIWidget>(hud, "LeaderboardButton"), leaderboard, "ShowLeaderboard");

        MSStageCompleteScreen stage = Add<MSStageCompleteScreen>(popups, "StageCompleteScreen");
        stage.gameObject.SetActive(false);
        Replace(stage, "selfPopup", stage.gameObject.AddComponent<MSPopup>());
        Tap(Add<UIWidget>(stage, "ContinueButton"), stage, "CloseScreen");
    }

    // Helpers: what the scene and prefab files held, set by hand.

    /// <summary>A screen: an object under the parent carrying T, closed until its host opens it.</summary>
    static T Screen<T>(Transform parent, string name) where T : Component
    {
        T screen = Add<T>(parent, name);
        screen.gameObject.SetActive(false);
        return screen;
    }

    /// <summary>A new child object carrying T.</summary>
    static T Add<T>(Component parent, string name) where T : Component
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go.AddComponent<T>();
    }

    static T Add<T>(GameObject parent, string name) where T : Component { return Add<T>(parent.transform, name); }

    /// <summary>
    /// A prefab (an object outside the scene, that the scripts copy) carrying T, put in the field in
    /// place of its placeholder; tapping a copy runs the copy's handler, if one is named.
    /// </summary>
    static T Prefab<T>(Component owner, string field, string onTap = null) where T : Component
    {
        T prefab = Resources.Load<T>("Prefabs/" + owner.GetType().Name + "/" + field);
        Replace(owner, field, Member(owner, field).FieldType == typeof(GameObject) ? (object)prefab.gameObject : prefab);
        if (onTap != null) Tap(prefab, onTap);
        return prefab;
    }

    static T Field<T>(object owner, string field)
    {
        return (T)Member(owner, field).GetValue(owner);
    }

    /// <summary>Sets a serialized field as the scene did; the placeholder object it held goes.</summary>
    static void Replace(object owner, string field, object value)
    {
        GameObject old = Member(owner, field).GetValue(owner) is Component c ? c.gameObject : Member(owner, field).GetValue(owner) as GameObject;
        GameObject now = value is Component v ? v.gameObject : value as GameObject;
        if (old != null && old != now && old.transform.parent != null) Object.DestroyImmediate(old);
        Member(owner, field).SetValue(owner, value);
    }

    static FieldInfo Member(object owner, string field)
    {
        for (System.Type t = owner.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (f != null) return f;
        }
        throw new System.MissingFieldException(owner.GetType().Name, field);
    }

    /// <summary>A button on the object that runs the script's public method when tapped.</summary>
    static void Tap(MonoBehaviour script, string method) { Tap(script, script, method); }

    /// <summary>A button on the object that runs each script's named public method in turn.</summary>
    static void Tap(Object on, params object[] handlers)
    {
        GameObject go = on as GameObject ?? ((Component)on).gameObject;
        UIButton button = go.GetComponent<UIButton>() ?? go.AddComponent<UIButton>();
        for (int i = 0; i + 1 < handlers.Length; i += 2)
            if (handlers[i] != null) button.onClick.Add(new EventDelegate((MonoBehaviour)handlers[i], (string)handlers[i + 1]));
    }
}
