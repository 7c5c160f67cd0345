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
        Singleton<MSTermsViewPopup>();
        // sign-in: the loader asks it before the start-up request
        Singleton<MSFacebookManager>();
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
        FeatureScreens(hud.transform, hud.transform, hud.transform);
        // monsters and items
        Singleton<MSItemManager>();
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
        Shop(hud);
        // combat
        Singleton<PZCombatManager>();
        Singleton<PZCombatScheduler>();
        Singleton<PZPuzzleManager>();
        Singleton<PZSkillManagerNew>();
    }

    /// <summary>
    /// The town's ground, and the screens of its buildings: the upgrade screen (a root of its own, as
    /// deep as its rows need; its buy, details and go-to buttons tap through to their scripts), the
    /// shop's building list and the event schedule, hidden until opened.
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
        TaskInfoScreen upgrade = town.upgradeScreen;
        TaskStateTab tab = upgrade.bottomTab;
        SceneButton.Wire(tab.buyButton, tab.buyButton.AddComponent<MSBuyButton>(), "OnBuyClicked");
        SceneButton.Wire(upgrade.improvementsPrefab.detailsButton, upgrade.improvementsPrefab, "OnDetailsClicked");
        SceneButton.Wire(upgrade.requirementsPrefab.goToRequirementButton, upgrade.requirementsPrefab, "Go");
        tab.getHelpButton.AddComponent<MSGetHelpButton>();
        tab.speedUpButton.AddComponent<MSSpeedUpButton>();

        MSBuildingMenu menu = Singleton<MSBuildingMenu>();
        menu.cardPrefab.gameObject.SetActive(false);
        menu.gameObject.SetActive(false);
        MSEventScheduleScreen schedule = Singleton<MSEventScheduleScreen>();
        schedule.transform.Find("dailyEventElement").gameObject.AddComponent<DailyEventElement>();
        schedule.gameObject.SetActive(false);
    }

    /// <summary>A prefab in a script's field: the game's prefab asset, in place of the placeholder.</summary>
    static T PrefabFrom<T>(Component script, string field, string path) where T : Component
    {
        Object.Destroy(((Component)Get(script, field)).gameObject);
        T prefab = Resources.Load<T>(path);
        Set(script, field, prefab);
        return prefab;
    }

    /// <summary>A script's serialized field, as the scene file holds it.</summary>
    static object Get(Component script, string field)
    {
        return script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(script);
    }

    static void Set(Component script, string field, object value)
    {
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(script, value);
    }

    /// <summary>A root object named after the script, carrying it.</summary>
    static T Singleton<T>() where T : Component
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }
}

/// <summary>
/// A button's handler as a scene or prefab saves it: the script and its method's name, called on a
/// click. Unlike a callback, it survives Instantiate: a copy calls its own copy of the script.
/// </summary>
public class SceneButton : MonoBehaviour
{
    public MonoBehaviour target;
    public string method;

    void OnClick() { target.SendMessage(method); }

    public static void Wire(GameObject button, MonoBehaviour target, string method)
    {
        SceneButton wiring = button.AddComponent<SceneButton>();
        wiring.target = target;
        wiring.method = method;
    }
}
