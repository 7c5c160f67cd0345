// The game's two scenes, built in code where the engine would load them from scene files (which are
// not part of the scripts): one object for each scene singleton, as the scripts come into the build.
using UnityEngine;

static class Scenes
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
        Singleton<MSUIManager>();
        Singleton<MSDataManager>();
        Singleton<MSPoolManager>();
        Singleton<MSSpriteUtil>();
        Singleton<MSResourceManager>();
        Singleton<MSItemManager>();
        Singleton<MSBuildingManager>();
        Singleton<MSMonsterManager>();
        Singleton<MSClanManager>();
        Singleton<MSChatManager>();
        Singleton<MSAchievementManager>();
        Singleton<MSQuestManager>();
        Singleton<MSRequestManager>();
        Singleton<MSEnhancementManager>();
        Singleton<MSEvolutionManager>();
        Singleton<MSMiniJobManager>();
        Singleton<MSFacebookManager>();
        Singleton<MSTutorialManager>();
        Singleton<MSHudNotificationManager>();
        Singleton<MSResearchManager>();
        Singleton<MSBattleItemsManager>();
        Singleton<MSBoardBuilderManager>();
        Singleton<MSMiniEventManager>();
        Singleton<MSEventManager>();
        Singleton<MSHospitalManager>();
        Singleton<MSClanEventManager>();
        Singleton<MSSceneManager>();
        Singleton<MSSoundManager>();
        Singleton<MSPrefabList>();
        Singleton<MSGridManager>();
        Singleton<MSTownCamera>();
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
