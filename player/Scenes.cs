// The game's two scenes, built in code where the engine would load them from scene files (which are
// not part of the scripts): one object for each scene singleton, as the scripts come into the build.
using UnityEngine;

public static partial class Scenes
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
        // core state: the analytics manager instantiates its attribution tracker from a prefab
        // carrying the tracker's component
        Singleton<MSAnalyticsManager>().AdjustPrefab.AddComponent<com.adjust.sdk.Adjust>();
        Singleton<MSTermsViewPopup>();
        Singleton<MSPopupManager>();
        Singleton<UMQLoader>();
    }

    /// <summary>The town: the managers and the HUD, loaded additively by UMQLoader.</summary>
    static void TownScene()
    {
        // core: HUD, data, pools, popups, tutorial, camera
        MSUIManager hud = Singleton<MSUIManager>();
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
        Singleton<MSBuildingManager>();
        Singleton<MSAchievementManager>();
        Singleton<MSQuestManager>();
        Singleton<MSEventManager>();
        Singleton<MSHospitalManager>();
        Singleton<MSGridManager>();
        // features: research, battle items, PvP board, mini events, leaderboard
        Singleton<MSResearchManager>();
        Singleton<MSBattleItemsManager>();
        Singleton<MSBoardBuilderManager>();
        Singleton<MSMiniEventManager>();
        FeatureScreens(hud.transform, hud.transform);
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

    /// <summary>A root object named after the script, carrying it.</summary>
    static T Singleton<T>() where T : Component
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }
}
