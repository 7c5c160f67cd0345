// The game's two scenes, built in code where the engine would load them from scene files (which are
// not part of the scripts): one object for each scene singleton, as the scripts come into the build.
using UnityEngine;

public static class Scenes
{
    public static void Register()
    {
        EngineHost.RegisterScene("SplashScene", SplashScene);
        EngineHost.RegisterScene("TownScene", TownScene);
    }

    /// <summary>Start-up: UMQLoader drives it (terms, connection, start-up request, TownScene).</summary>
    static void SplashScene()
    {
        Singleton<UWSNetworkManager>();
        Singleton<MSAnalyticsManager>();
        Singleton<MSTermsViewPopup>();
        Singleton<MSPopupManager>();
        Singleton<UMQLoader>();
    }

    /// <summary>The town: the managers and the HUD, loaded additively by UMQLoader.</summary>
    static void TownScene()
    {
        // core: HUD, data, pools, popups, tutorial, camera
        Singleton<MSUIManager>();
        Singleton<MSDataManager>();
        Singleton<MSPoolManager>();
        Singleton<MSSpriteUtil>();
        Singleton<MSTutorialManager>();
        Singleton<MSHudNotificationManager>();
        Singleton<MSSceneManager>();
        Singleton<MSSoundManager>();
        Singleton<MSPrefabList>();
        Singleton<MSTownCamera>();
        // town: resources, buildings, grid, hospital, quests, achievements, events
        Singleton<MSResourceManager>();
        Singleton<MSGridManager>().cityCamera.tag = "MainCamera";
        TownScreens(Singleton<MSBuildingManager>());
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
        Singleton<MSItemManager>();
        Singleton<MSMonsterManager>();
        Singleton<MSRequestManager>();
        Singleton<MSEnhancementManager>();
        Singleton<MSEvolutionManager>();
        Singleton<MSMiniJobManager>();
        // clans, chat, sign-in
        Singleton<MSClanManager>();
        Singleton<MSChatManager>();
        Singleton<MSFacebookManager>();
        Singleton<MSClanEventManager>();
        // combat
        Singleton<PZCombatManager>();
        Singleton<PZCombatScheduler>();
        Singleton<PZPuzzleManager>();
        Singleton<PZSkillManagerNew>();
    }

    /// <summary>
    /// The town's ground, and the screens of its buildings: the upgrade screen (a root of its own, as
    /// deep as its rows need; its buy button taps through to its script), the shop's building list and
    /// the event schedule, hidden until opened.
    /// </summary>
    static void TownScreens(MSBuildingManager town)
    {
        GameObject ground = new GameObject("CityGround");
        ground.SetActive(false);
        ground.AddComponent<MSCityBackground>();
        ground.GetComponentInChildren<SpriteRenderer>(true).sprite = Resources.Load<Sprite>("cityground");
        ground.AddComponent<MSGround>();
        ground.SetActive(true);

        Object.Destroy(town.upgradeScreen.gameObject);
        town.upgradeScreen = Singleton<TaskInfoScreen>();
        TaskStateTab tab = town.upgradeScreen.bottomTab;
        MSBuyButton buy = tab.buyButton.AddComponent<MSBuyButton>();
        UIEventListener.Get(tab.buyButton).onClick += go => buy.OnBuyClicked();
        tab.getHelpButton.AddComponent<MSGetHelpButton>();
        tab.speedUpButton.AddComponent<MSSpeedUpButton>();

        MSBuildingMenu menu = Singleton<MSBuildingMenu>();
        menu.cardPrefab.gameObject.SetActive(false);
        menu.gameObject.SetActive(false);
        MSEventScheduleScreen schedule = Singleton<MSEventScheduleScreen>();
        schedule.transform.Find("dailyEventElement").gameObject.AddComponent<DailyEventElement>();
        schedule.gameObject.SetActive(false);
    }

    /// <summary>A root object named after the script, carrying it.</summary>
    static T Singleton<T>() where T : Component
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }
}
