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
        // The prefabs that scripts load by path, each with its script.
        Resources.Load<MSAttackAlertPopup>("Prefabs/AttackedAlert");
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

    /// <summary>
    /// The chat as its screen would hold it: a chat button, the chat popup (tabs, messages, input,
    /// inbox, bubble options, donation request, clan helps, the monster picker), the private chat
    /// toast with its avatars, and the cells' buttons wired to their scripts; the profile popup's
    /// message button.
    /// </summary>
    static void Chat(MSChatManager chat)
    {
        MSChatPopup popup = chat.chatPopup;
        Button(chat.gameObject, "ChatButton", () => popup.Popup(com.lorvolin.proto.ChatScope.GLOBAL));
        Button(popup.gameObject, "GlobalTab", popup.ShowGlobal);
        Button(popup.gameObject, "ClanTab", popup.ShowClan);
        Button(popup.gameObject, "MessagesTab", popup.ShowPrivate);
        Button(popup.gameObject, "RequestDonationButton", popup.RequestTeamDonation);
        new GameObject("BubbleOptions").AddComponent<MSChatBubbleOptions>().transform.SetParent(popup.transform, false);
        Set(popup.monsterSelectPopup, "teamDonateMonsterPrefab", Resources.Load<MSTeamDonateMonsterSelect>("Prefabs/TeamDonateMonsterSelect").gameObject);
        popup.monsterSelectPopup.gameObject.SetActive(false);

        MSClanHelpScreen helps = new GameObject("ClanHelpScreen").AddComponent<MSClanHelpScreen>();
        helps.gameObject.SetActive(false);
        helps.transform.SetParent(popup.transform, false);
        helps.helpAllButton.gameObject.AddComponent<MSLoadLock>();
        helps.helpAllButton.onClick.Add(new EventDelegate(helps.HelpAllClicked));
        Button(popup.gameObject, "ClanHelpsButton", () => helps.gameObject.SetActive(true));
        popup.gameObject.SetActive(false);

        MSClanHelpCell helpCell = chat.squadPopupHelpCellPrefab;
        UIButton helpButton = (UIButton)Get(helpCell, "helpButton");
        helpButton.gameObject.AddComponent<MSLoadLock>();
        SceneButton.Wire(helpButton.gameObject, helpCell, "HandleHelpButtonTap");
        SceneButton.Wire((GameObject)Get(chat.chatClanHelpCell, "helpButton"), chat.chatClanHelpCell, "HandleHelpButtonTap");
        PrefabFrom<MSChatBubble>(popup, "bubblePrefab", "Prefabs/ChatBubble");
        MSPrivateChatEntry entry = PrefabFrom<MSPrivateChatEntry>(popup.privateChatList, "privateChatEntryPrefab", "Prefabs/PrivateChatEntry");
        SceneButton.Wire(entry.gameObject, entry, "HandleTap");
        MSPrivateChatAttackLogCell log = PrefabFrom<MSPrivateChatAttackLogCell>(popup.privateChatList, "privateChatAttackLogPrefab", "Prefabs/PrivateChatAttackLogCell");
        SceneButton.Wire(log.gameObject, log, "HandleTap");

        var avatars = new MSChatAvatar[5];
        for (int i = 0; i < avatars.Length; i++)
        {
            avatars[i] = new GameObject("Avatar" + i).AddComponent<MSChatAvatar>();
            avatars[i].transform.SetParent(chat.privateChatNotification.transform, false);
            avatars[i].transform.localPosition = new Vector3(60 * i, 0, 0);
        }
        Set(chat.privateChatNotification, "avatarList", avatars);

        MSProfilePopup profile = MSPopupManager.instance != null ? MSPopupManager.instance.popups.profilePopup : null;
        if (profile != null)
        {
            Set(profile.messageButton.AddComponent<MSProfileMessageButton>(), "profilePopup", profile);
            profile.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The shop as its screen would hold it: the gem packs' container and grids, the popup that shows
    /// a verified purchase's rewards, and the HUD's shop button, which opens (refreshes) it.
    /// </summary>
    static void Shop(MSUIManager hud)
    {
        var rewards = new GameObject("MSRewardPopup").AddComponent<MSRewardPopup>();
        MSShopManager shop = Singleton<MSShopManager>();
        Object.Destroy(rewards.shopManager.gameObject);
        rewards.shopManager = shop;
        shop.gemPackContainer.AddComponent<MSSimplePoolable>();
        new GameObject("grid").AddComponent<UIGrid>().transform.SetParent(shop.gemPackContainer.transform, false);
        shop.salesPackGrid.gameObject.AddComponent<UIGrid>();
        Button(hud.gameObject, "ShopButton", shop.RefreshShop);
    }

    /// <summary>A child object with a UIButton that runs the handler when clicked.</summary>
    static void Button(GameObject parent, string name, EventDelegate.Callback handler)
    {
        var button = new GameObject(name).AddComponent<UIButton>();
        button.transform.SetParent(parent.transform, false);
        button.onClick.Add(new EventDelegate(handler));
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
/// click (a method that takes a GameObject gets the button's). Unlike a callback, it survives
/// Instantiate: a copy calls its own copy of the script.
/// </summary>
public class SceneButton : MonoBehaviour
{
    public MonoBehaviour target;
    public string method;

    void OnClick() { target.SendMessage(method, gameObject); }

    public static void Wire(GameObject button, MonoBehaviour target, string method)
    {
        SceneButton wiring = button.AddComponent<SceneButton>();
        wiring.target = target;
        wiring.method = method;
    }
}
