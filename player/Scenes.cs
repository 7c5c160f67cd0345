// The game's two scenes, built in code where the engine would load them from scene files (which are
// not part of the scripts): one object for each scene singleton, as the scripts come into the build.
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
    public static void Register()
    {
        EngineHost.RegisterScene("SplashScene", SplashScene);
        EngineHost.RegisterScene("TownScene", TownScene);
        SocialPrefabs();
    }

    /// <summary>Start-up: UMQLoader drives it (terms, connection, start-up request, TownScene).</summary>
    static void SplashScene()
    {
        Singleton<UWSNetworkManager>();
        // core state: the analytics manager instantiates its attribution tracker from a prefab
        // carrying the tracker's component
        Singleton<MSAnalyticsManager>().AdjustPrefab.AddComponent<com.adjust.sdk.Adjust>();
        Built<MSTermsViewPopup>(TermsPopup);
        Built<MSPopupManager>(PopupScreens);
        // sign-in: the loader asks it before the start-up request
        Singleton<MSFacebookManager>();
        // the language: the game's, and its select popup (the loader's button opens it)
        Singleton<MSLocalizationManager>();
        Built<MSLanguageSelectPopup>(LanguageSelect);
        Splash(Singleton<UMQLoader>());
    }

    /// <summary>The town: the managers and the HUD, loaded additively by UMQLoader.</summary>
    static void TownScene()
    {
        // core: HUD, data, pools, popups, tutorial (the town camera is on the city's camera)
        MSUIManager hud = Built<MSUIManager>(Hud);
        Singleton<MSDataManager>();
        RunningTimers(hud.transform);
        Singleton<MSPoolManager>();
        Singleton<MSSpriteUtil>();
        Built<MSTutorialManager>(Tutorial);
        Singleton<MSHudNotificationManager>();
        Built<MSSceneManager>(CityAndPuzzle);
        Singleton<MSSoundManager>();
        Singleton<MSPrefabList>();
        // town: resources, buildings, grid, hospital, quests, achievements, events
        LevelUpPopup(Singleton<MSResourceManager>(), hud);
        Camera cityCamera = Singleton<MSGridManager>().cityCamera;
        cityCamera.tag = "MainCamera";
        cityCamera.gameObject.AddComponent<MSTownCamera>();
        MSBuildingManager town = Singleton<MSBuildingManager>();
        TownScreens(town, hud.transform);
        Tutorials(town);
        Singleton<MSAchievementManager>();
        Singleton<MSQuestManager>();
        Singleton<MSEventManager>();
        Singleton<MSHospitalManager>();
        // features: research, battle items, PvP board, mini events, leaderboard
        Singleton<MSResearchManager>();
        Singleton<MSBattleItemsManager>();
        Singleton<MSBoardBuilderManager>();
        Singleton<MSMiniEventManager>();
        // monsters and items
        MonsterScreens(hud.transform, Singleton<MSItemManager>());
        // features: the screens that go into the goon screen above, the popups, the HUD parts
        FeatureScreens(hud.transform, hud.transform);
        Singleton<MSMonsterManager>();
        Singleton<MSRequestManager>();
        Singleton<MSEnhancementManager>();
        Singleton<MSEvolutionManager>();
        Singleton<MSMiniJobManager>();
        // clans, chat, sign-in
        Singleton<MSClanManager>();
        Chat(Singleton<MSChatManager>());
        Singleton<MSClanEventManager>();
        Singleton<MSHelpShiftHelper>();
        MSShopManager shop = Shop(hud);
        ShopTrigger(hud, shop);
        Wire(hud.transform.Find("ShopButton"), shop, "RefreshShop");
        HudButtons(hud);
        RateUs();
        GameServices(hud);
        // controls: the touch input, the retreat question, the popups' back buttons
        Controls(hud);
        // combat
        PZCombatManager combat = Singleton<PZCombatManager>();
        Singleton<PZCombatScheduler>();
        PZPuzzleManager puzzle = Singleton<PZPuzzleManager>();
        PZSkillManagerNew skills = Singleton<PZSkillManagerNew>();
        BattleScreen(combat, puzzle, skills);
        Dungeons();
        TutorialHud(hud.transform);
    }

    /// <summary>
    /// The battle screen, hidden until a battle starts: the two units, the board (gems "Board/Gem x,y" to
    /// tap, one then a neighbour, as a finger swipes), the turn display, the skill, item and swap buttons,
    /// the skill banners and the win/lose popup; and the board's gem and tile prefabs.
    /// </summary>
    static void BattleScreen(PZCombatManager combat, PZPuzzleManager puzzle, PZSkillManagerNew skills)
    {
        GameObject battle = new GameObject("Battle");
        battle.SetActive(false);
        PZSkillVisualManager visuals = battle.AddComponent<PZSkillVisualManager>();
        Replace(combat, "battleScreen", battle);
        Replace(combat, "activePlayer", Unit(battle, "Player"));
        Replace(combat, "activeEnemy", Unit(battle, "Enemy"));
        Replace(visuals, "playerUnit", combat.activePlayer);
        Replace(visuals, "enemyUnit", combat.activeEnemy);
        UILabel enemyCount = Add<UILabel>(battle, "EnemyCount");
        enemyCount.gameObject.AddComponent<PZMobsterCounter>();
        Replace(combat, "enemyCountLabel", enemyCount);
        Replace(combat, "messageLabel", Add<UILabel>(battle, "Message"));
        PZTurnDisplay turns = Add<PZTurnDisplay>(battle, "TurnDisplay");
        turns.playerIcons = IconSlots(turns, "PlayerIcon");
        turns.enemyIcons = IconSlots(turns, "EnemyIcon");
        PZTurnsLeftCounter counter = Add<PZTurnsLeftCounter>(battle, "TurnsLeft");
        Replace(counter, "ParentAlphaTween", counter.gameObject.AddComponent<TweenAlpha>());
        Replace(counter, "isActivePlayer", true);
        PZScrollingBackground background = Add<PZScrollingBackground>(battle, "Background");
        foreach (bool top in new[] { true, false })
            foreach (bool left in new[] { true, false })
            {
                PZBackground part = Add<SpriteRenderer>(background, "Part").gameObject.AddComponent<PZBackground>();
                Replace(part, "top", top);
                Replace(part, "left", left);
            }

        UIPanel board = Add<UIPanel>(battle, "Board");
        board.gameObject.AddComponent<PZClearGems>();
        board.gameObject.AddComponent<PZScalePuzzleBoard>();
        Replace(puzzle, "boardPanel", board);
        Replace(puzzle, "dropIcon", Add<UISprite>(battle, "DropIcon").gameObject);
        puzzle.dropIcon.GetComponent<UISprite>().spriteName = "dropicon";
        puzzle.dropIcon.SetActive(false);
        PZGem gem = Add<PZGem>(puzzle, "Gem");
        gem.gameObject.SetActive(false);
        Replace(gem, "sprite", gem.gameObject.AddComponent<UISprite>());
        Replace(puzzle, "gemPrefab", gem);
        PZGemBackground tile = Add<PZGemBackground>(puzzle, "Tile");
        tile.gameObject.SetActive(false);
        Replace(tile, "sprite", tile.gameObject.AddComponent<UISprite>());
        Replace(puzzle, "backgroundPrefab", tile);

        UISprite skillButton = Add<UISprite>(battle, "SkillButton");
        skillButton.spriteName = "skillbutton";
        Wire(skillButton, combat, "OnPlayerSkillButton");
        Replace(combat, "playerSkillLabel", Add<UILabel>(skillButton, "Label"));
        Replace(combat, "enemySkillLabel", Add<UILabel>(battle, "EnemySkill"));
        PZSkillTutorial tutorial = battle.AddComponent<PZSkillTutorial>();
        Replace(tutorial, "opponentSkillButton", combat.enemySkillLabel.gameObject);
        foreach (string side in new[] { "leftDialogueUI", "rightDialogueUI" }) Field<MSDialogueUI>(tutorial, side).gameObject.SetActive(false);
        PZBattleItemsPopup items = Add<PZBattleItemsPopup>(battle, "ItemsButton");
        items.gameObject.AddComponent<UISprite>().spriteName = "itemsbutton";
        Wire(items, items, "OnClickBattleItem");
        ItemSelectionPopup itemPopup = Field<ItemSelectionPopup>(items, "BattleSelectPopUp");
        itemPopup.transform.SetParent(battle.transform, false);
        Replace(itemPopup, "screenMode", ItemPopupSelectionMode.BATTLE_ITEMS_COMBAT);
        ItemPopup(itemPopup);
        BattleItemAnimator(battle);
        LifeStealParticle();
        PZSwapButton swap = Add<PZSwapButton>(battle, "SwapButton");
        swap.gameObject.AddComponent<UISprite>().spriteName = "swapbutton";
        Replace(combat, "swapButton", swap);
        Add<UISprite>(battle, "RetreatButton").gameObject.AddComponent<PZCityModeButton>().GetComponent<UISprite>().spriteName = "retreatbutton";
        PZQuitPvPButton quit = Add<PZQuitPvPButton>(battle, "QuitButton");
        quit.gameObject.AddComponent<UISprite>().spriteName = "quitbutton";
        Replace(combat, "quitButton", quit);
        SkillBanner(skills.playerSkillAnimator, battle, "PlayerSkillBanner");
        SkillBanner(skills.enemySkillAnimator, battle, "EnemySkillBanner");

        PZWinLosePopup winLose = Add<PZWinLosePopup>(battle, "WinLosePopup");
        winLose.titleLabel.name = "Title";
        winLose.rewardsLabel.name = "Rewards";
        UILabel done = Add<UILabel>(winLose, "DoneButton");
        done.text = "Done";
        Wire(done, winLose, "OnDoneButton");
        winLose.gameObject.SetActive(false);
        Replace(combat, "winLosePopup", winLose);
    }

    static PZCombatUnit Unit(GameObject battle, string name)
    {
        PZCombatUnit unit = Add<PZCombatUnit>(battle, name);
        unit.nameLabel.name = "Name";
        unit.healthLabel.name = "Health";
        unit.damageLabel.name = "Damage";
        unit.skillAnim.gameObject.AddComponent<SpriteRenderer>();
        return unit;
    }

    /// <summary>The turn display's skill icon slots of one side.</summary>
    static PZSkillEffectIndicator[] IconSlots(PZTurnDisplay turns, string name)
    {
        var slots = new PZSkillEffectIndicator[3];
        for (int i = 0; i < slots.Length; i++) slots[i] = Add<PZSkillEffectIndicator>(turns, name + (i + 1));
        return slots;
    }

    /// <summary>A skill banner on the battle screen, with the tweens that play it in and out.</summary>
    static void SkillBanner(PZSkillAnimator banner, GameObject battle, string name)
    {
        banner.name = name;
        banner.transform.SetParent(battle.transform, false);
        banner.inAlphaTween = Tween<TweenAlpha>(banner.gameObject);
        banner.outAlphaTween = banner.inAlphaTween;
        banner.outPosition = Tween<TweenPosition>(banner.gameObject);
        banner.BGInTween = Tween<TweenScale>(Add<UISprite>(banner, "Background").gameObject);
        banner.CharacterInTween = Tween<TweenPosition>(Field<UI2DSprite>(banner, "character").gameObject);
        banner.TextInScaleTween = Tween<TweenScale>(Field<UILabel>(banner, "skillLabel").gameObject);
        banner.gameObject.SetActive(false);
    }

    /// <summary>
    /// The town's ground, and the screens of its buildings: the upgrade screen (a popup, a root of its
    /// own, as deep as its rows need; its buy, details and go-to buttons tap through to their scripts,
    /// its back button closes it, its rows sharing its level details screen, which its own back button
    /// closes; its unlock tiles framed by a sprite), the upgrade button of the selected building's task
    /// bar (opening the popup), the
    /// leaderboard's building on the map, the HUD's free builders, the shop's building list and the
    /// event schedule, hidden until opened.
    /// </summary>
    static void TownScreens(MSBuildingManager town, Transform hud)
    {
        GameObject ground = new GameObject("CityGround");
        ground.SetActive(false);
        ground.AddComponent<MSCityBackground>();
        ground.GetComponentInChildren<SpriteRenderer>(true).sprite = Resources.Load<Sprite>("cityground");
        ground.AddComponent<MSGround>();
        ground.SetActive(true);

        Object.DestroyImmediate(town.upgradeScreen.gameObject);
        town.upgradeScreen = Singleton<TaskInfoScreen>();
        TaskInfoScreen upgrade = town.upgradeScreen;
        Replace(upgrade, "helper", upgrade.gameObject.AddComponent<MSUIHelper>());
        MSPopup upgradePopup = upgrade.gameObject.AddComponent<MSPopup>();
        upgrade.backButton.gameObject.AddComponent<MSClosePopupButton>();
        upgrade.buildingTile.gameObject.AddComponent<UISprite>();
        upgrade.gameObject.SetActive(false);
        TaskStateTab tab = upgrade.bottomTab;
        SceneButton.Wire(tab.buyButton, tab.buyButton.AddComponent<MSBuyButton>(), "OnBuyClicked");
        ImprovementsField row = upgrade.improvementsPrefab;
        SceneButton.Wire(row.detailsButton, row, "OnDetailsClicked");
        Object.Destroy(row.buildingDetailScreen.gameObject);
        row.buildingDetailScreen = upgrade.propertyDetailScreen;
        BuildingDetailScreen details = upgrade.propertyDetailScreen;
        Replace(details, "helper", details.gameObject.AddComponent<MSUIHelper>());
        details.gameObject.SetActive(false);
        SceneButton.Wire(details.backButton.gameObject, details, "OnBackButtonClicked");
        details.InitInstance();
        SceneButton.Wire(upgrade.requirementsPrefab.goToRequirementButton, upgrade.requirementsPrefab, "Go");
        tab.getHelpButton.AddComponent<MSGetHelpButton>();
        tab.speedUpButton.AddComponent<MSSpeedUpButton>();

        MSTaskBar bar = Singleton<MSTaskBar>();
        MSTaskButton upgradeButton = new GameObject("UpgradeButton").AddComponent<MSTaskButton>();
        upgradeButton.transform.SetParent(bar.transform, false);
        upgradeButton.gameObject.AddComponent<UIButton>().onClick.Add(new EventDelegate(() => town.ShowUpgradeScreen(town.selected)));
        Replace(upgradeButton.gameObject.AddComponent<MSTriggerPopupButton>(), "popup", upgradePopup);
        bar.taskButtons.Add(upgradeButton);
        bar.CloseTaskBar();
        Singleton<MSTutorialArrow>();
        Singleton<MSLeaderboard>();
        GameObject builders = new GameObject("BuildersLabel");
        builders.transform.SetParent(hud, false);
        builders.AddComponent<UILabel>();
        builders.AddComponent<MSBuildersAvailableLabel>();

        MSBuildingMenu menu = Singleton<MSBuildingMenu>();
        menu.cardPrefab.gameObject.SetActive(false);
        menu.gameObject.SetActive(false);
        MSEventScheduleScreen schedule = Singleton<MSEventScheduleScreen>();
        schedule.transform.Find("dailyEventElement").gameObject.AddComponent<DailyEventElement>();
        schedule.gameObject.SetActive(false);
    }
}

