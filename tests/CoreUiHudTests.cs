/*
 * Tests drive the HUD's parts through the engine host, which runs frames and seconds, taps objects
 * through UICamera and finds objects by path. Each test builds only the components it needs on new
 * GameObjects and then asserts on the state they leave behind. Notifications record what they show
 * into a shared list, so ordering can be checked as a plain sequence. The constructor builds one
 * MSPopupManager for the whole class, and the loading, shop and language tests read its topLayer
 * and IsThisTopLayer to see how many popup layers are held.
 */
using UnityEngine;
using Xunit;

/// <summary>The HUD's plumbing: notifications, tutorials' taps, fades, loading overlay, permissions, layout, tabs.</summary>
public class CoreUiHudTests : EngineTest
{
    readonly MSPopupManager popups;

    public CoreUiHudTests()
    {
        // The manager is added while its object is inactive, so Unity holds back its Awake until
        // the object is switched on again below.
        var go = new GameObject("MSPopupManager");
        go.SetActive(false);
        popups = go.AddComponent<MSPopupManager>();
        // Any child screens the manager has by now are switched off before activation, so none of
        // them starts out shown.
        foreach (Transform screen in go.transform) screen.gameObject.SetActive(false);
        go.SetActive(true);
    }

    /// <summary>
    /// Show only records the name and keeps the callback, so a notification stays "on screen" until
    /// the test calls done; EndAbruptly also calls done and so relies on Show having run first.
    /// </summary>
    class Notification : MSHudNotification
    {
        public Notification(string name, NotificationPriority priority, List<string> shown) { Name = name; this.priority = priority; this.shown = shown; }
        readonly List<string> shown;
        public System.Action done;
        public NotificationLocationType locationType { get { return NotificationLocationType.Top; } }
        public NotificationPriority priority { get; }
        public string Name { get; }
        public void Show(System.Action callback) { shown.Add(Name); done = callback; }
        public void EndAbruptly() { shown.Add("end " + Name); done(); }
    }

    [Fact]
    public void HudNotificationsShowOneAtATimeByPriorityAndWaitWhilePaused()
    {
        MSHudNotificationManager hud = new GameObject("Hud").AddComponent<MSHudNotificationManager>();
        var shown = new List<string>();
        var chat = new Notification("chat", NotificationPriority.nonSevereNotifications, shown);
        var toast = new Notification("toast", NotificationPriority.immediateNotification, shown);
        var attack = new Notification("attack", NotificationPriority.First, shown);
        var sale = new Notification("sale", NotificationPriority.First, shown);

        hud.AddNotification(chat);
        hud.PauseNotifications();
        foreach (Notification n in new[] { toast, attack, sale }) hud.AddNotification(n);
        Assert.Equal(new[] { "chat" }, shown);

        chat.done();
        hud.ResumeNotifications();
        attack.done();
        sale.done();
        Assert.Equal(new[] { "chat", "attack", "sale", "toast" }, shown);

        // toast's done is never called, so toast is still showing here; the chat added while
        // paused must not appear after a soft resume, and the count stays at 4.
        hud.PauseNotifications();
        hud.AddNotification(chat);
        hud.SoftResumeNotifications();
        Assert.Equal(4, shown.Count);
        // ClearAll ends the toast that is showing through EndAbruptly and drops the queued chat,
        // because afterwards only attack appears.
        hud.ClearAll();
        Assert.Equal("end toast", shown[4]);
        hud.AddNotification(attack);
        Assert.Equal(new[] { "attack" }, shown.Skip(5));
    }

    [Fact]
    public void ATutorialCountsOnlyATapOnWhatItPointsAtOrOnItsDialogue()
    {
        MSTutorialManager tutorial = new GameObject("Tutorial").AddComponent<MSTutorialManager>();
        new GameObject("SpriteUtil").AddComponent<MSSpriteUtil>();
        GameObject upgrade = new GameObject("UpgradeButton"), other = new GameObject("OtherButton");
        new GameObject("Arrow").AddComponent<MSTutorialArrow>();

        tutorial.currUi = upgrade;
        // The arrow is placed relative to its target: with the target at the origin, a distance of
        // 105 and EAST, it lands at (105, 0, 0).
        MSTutorialArrow.instance.Init(upgrade.transform, 105f, MSValues.Direction.EAST);
        Assert.True(MSTutorialArrow.instance.gameObject.activeSelf);
        Assert.Equal(new Vector3(105f, 0f, 0f), MSTutorialArrow.instance.transform.position);
        UICamera.Tap(other);
        Assert.False(tutorial.clicked);
        UICamera.Tap(upgrade);
        Assert.True(tutorial.clicked);

        tutorial.clicked = false;
        // With currUi null, no tap counts, not even one on the button that counted before.
        tutorial.currUi = null;
        UICamera.Tap(upgrade);
        Assert.False(tutorial.clicked);

        MSDialogueUI dialogue = tutorial.TutorialUI.leftDialogue;
        dialogue.RunDialogue("guide", "guideP2TutBig", "Guide", "Hello!", true);
        Assert.Equal("Hello!", dialogue.dialogue.text);
        Assert.Equal("guideP2TutBig", dialogue.character.sprite2D.name);
        tutorial.currUi = dialogue.clickbox;
        // OnClick is subscribed only around this tap and removed right after, so the shared static
        // event keeps no handler for later tests.
        MSActionManager.UI.OnDialogueClicked += tutorial.OnClick;
        UICamera.Tap(dialogue.clickbox);
        MSActionManager.UI.OnDialogueClicked -= tutorial.OnClick;
        Assert.True(tutorial.clicked);
        dialogue.RunPushOut();
        // The push-out needs one frame before the dialogue object is switched off.
        EngineHost.RunFrame();
        Assert.False(dialogue.gameObject.activeSelf);
    }

    [Fact]
    public void AnActionButtonFadesOutWhenDisabledAndInWhenEnabled()
    {
        var go = new GameObject("Button");
        go.AddComponent<UISprite>();
        go.AddComponent<UIButton>();
        go.AddComponent<MSUIHelper>();
        MSActionButton button = go.AddComponent<MSActionButton>();
        int taps = 0;
        button.onClick = () => taps++;

        // Both the fade to zero alpha and the disabling of the UIButton must be done within half a
        // second.
        button.Disable();
        EngineHost.RunSeconds(0.5f);
        Assert.Equal(0f, go.GetComponent<UISprite>().alpha);
        Assert.False(button.button.enabled);

        button.Enable();
        EngineHost.RunSeconds(0.5f);
        Assert.Equal(1f, go.GetComponent<UISprite>().alpha);
        // After Enable the tap reaches onClick exactly once.
        UICamera.Tap(go);
        Assert.Equal(1, taps);

        // MSUIHelper's fade ends with the object deactivated, not merely transparent.
        go.GetComponent<MSUIHelper>().FadeOutAndOff();
        EngineHost.RunSeconds(0.5f);
        Assert.False(go.activeSelf);
    }

    [Fact]
    public void TheLoadingScreenHoldsAPopupLayerUntilItsWaitIsStopped()
    {
        var go = new GameObject("LoadingScreen");
        go.SetActive(false);
        MSLoadingScreen loading = go.AddComponent<MSLoadingScreen>();

        // Init needs two frames to show the screen; while it is up it holds exactly one layer of
        // the class's popup manager, and stopping the wait gives that layer back.
        loading.Init();
        EngineHost.RunFrames(2);
        Assert.True(go.activeSelf);
        Assert.Equal(1, popups.topLayer);

        loading.StopManualWaitScreen();
        EngineHost.RunFrames(2);
        Assert.False(go.activeSelf);
        Assert.Equal(0, popups.topLayer);
    }

    [Fact]
    public void APermissionIsExplainedThenAskedForThenSentToTheSettings()
    {
        const string storage = "android.permission.WRITE_EXTERNAL_STORAGE";
        AndroidPermissionManager permissions = new GameObject("Permissions").AddComponent<AndroidPermissionManager>();
        // The first request for a permission shows the generic popup with the explanation before
        // anything is asked for.
        permissions.ManagePermission(storage);
        GameObject popup = EngineHost.FindByPath("MSPopupManager/GenericPopup");
        Assert.Equal(AndroidPermissionManager.STORAGE_PERMISSION_MESSAGE, popup.transform.Find("message").GetComponent<UILabel>().text);

        // Tapping Ok starts the request, records in the player profile that it was asked, and
        // closes the explanation popup.
        UICamera.Tap(popup.transform.Find("buttons/Ok").gameObject);
        Assert.True(AndroidPermissionManager.IsRequestingPermission);
        Assert.True(PlayerProfile.HasPermissionRequested(storage));
        Assert.Equal(0, popups.topLayer);

        // A pause and resume of the app, as when the system dialog returns, followed by one frame,
        // brings up a popup that ends with the app settings message.
        EngineHost.Pause(true);
        EngineHost.Pause(false);
        EngineHost.RunFrame();
        popup = EngineHost.FindByPath("MSPopupManager/GenericPopup");
        Assert.EndsWith(AndroidPermissionManager.PERMISSION_OPEN_APP_SETTINGS_MESSAGE, popup.transform.Find("message").GetComponent<UILabel>().text);
        UICamera.Tap(popup.transform.Find("buttons/SETTINGS").gameObject);
        // After SETTINGS is tapped, the request flag is cleared within about three seconds.
        EngineHost.RunSeconds(3.1f);
        Assert.False(AndroidPermissionManager.IsRequestingPermission);
    }

    [Fact]
    public void AWidgetContainerStacksItsActiveWidgetsWithPadding()
    {
        WelnorenWidgetContainer container = new GameObject("Rows").AddComponent<WelnorenWidgetContainer>();
        container.placement = Placement.Vertical;
        container.direction = new Vector2(0f, -1f);
        container.widgetPadding = new Vector2(0f, 10f);
        container.widgetList = new List<UIWidget>();
        // Rows of height 40, 60 and 30 are stacked downwards with 10 between them.
        foreach (int height in new[] { 40, 60, 30 })
        {
            UIWidget row = new GameObject("Row" + height).AddComponent<UIWidget>();
            row.transform.SetParent(container.transform, false);
            row.height = height;
            container.widgetList.Add(row);
        }
        container.widgetList[1].gameObject.SetActive(false);

        // The inactive 60 row is skipped, so Row40 sits at 0 and Row30 at -(40 + 10) = -50.
        container.RepositionWidgets();
        Assert.Equal(0f, container.widgetList[0].transform.localPosition.y);
        Assert.Equal(-50f, container.widgetList[2].transform.localPosition.y);
    }

    [Fact]
    public void TheShopButtonsShortCutOpensTheShopOnItsTabOnTheNextTap()
    {
        new GameObject("Arrow").AddComponent<MSTutorialArrow>();
        var shopPopup = new GameObject("Shop");
        shopPopup.SetActive(false);
        MSPopup shop = shopPopup.AddComponent<MSPopup>();
        MSTriggerShopPopupButton button = new GameObject("ShopButton").AddComponent<MSTriggerShopPopupButton>();
        button.popup = shop;
        var tabs = new MSTabAdvanced[4];
        for (int i = 0; i < tabs.Length; i++)
        {
            tabs[i] = new GameObject("Tab" + i).AddComponent<MSTabAdvanced>();
            tabs[i].transform.SetParent(shopPopup.transform, false);
            tabs[i].activeTab = "activetab";
            tabs[i].associatedGameObjects.Add(new GameObject("Page" + i));
        }
        button.shortCutTabs = tabs;
        bool told = false;

        // BUILDING is the shortcut that opens on tabs[0]. While the shortcut waits, the tutorial
        // arrow is shown on the button.
        button.SetShortCutOnNextClick(MSTriggerShopPopupButton.Button.BUILDING, () => told = true);
        Assert.True(MSTutorialArrow.instance.gameObject.activeSelf);
        // The next tap runs the callback, hides the arrow, opens the shop as the top popup and
        // selects tabs[0]. Selecting it switches its page on and sets its icon to its activeTab
        // sprite; the other pages stay off.
        UICamera.Tap(button.gameObject);
        Assert.True(told);
        Assert.False(MSTutorialArrow.instance.gameObject.activeSelf);
        Assert.True(popups.IsThisTopLayer(shop));
        Assert.True(tabs[0].active && tabs[0].associatedGameObjects[0].activeSelf);
        Assert.Equal("activetab", tabs[0].icon.spriteName);
        Assert.False(tabs[2].associatedGameObjects[0].activeSelf);

        // Tapping another tab moves the selection to it, turning the first tab's page off.
        UICamera.Tap(tabs[2].gameObject);
        Assert.True(tabs[2].associatedGameObjects[0].activeSelf);
        Assert.False(tabs[0].active || tabs[0].associatedGameObjects[0].activeSelf);
    }

    [Fact]
    public void TheLanguagePopupOpensAndClosesAndTheLanguageFillsThePlayersColour()
    {
        var go = new GameObject("LanguageSelect");
        MSLanguageSelectPopup languages = go.AddComponent<MSLanguageSelectPopup>();
        languages.thisPopup.gameObject.SetActive(false);
        languages.Popup();
        Assert.True(popups.IsThisTopLayer(languages.thisPopup));
        languages.CloseLanguagePopup();
        Assert.False(languages.thisPopup.gameObject.activeSelf);
        Assert.True(languages.languageSelectDone);

        MSLocalizationManager localization = go.AddComponent<MSLocalizationManager>();
        // ChineseTraditional maps to CHINESE_SIMPLIFIED, and French, which has no mapping here,
        // falls back to ENGLISH_US.
        localization.CurrentLanguage = SystemLanguage.ChineseTraditional.ToString();
        Assert.Equal(LanguageType.CHINESE_SIMPLIFIED, localization.CurrentLanguage);
        localization.CurrentLanguage = SystemLanguage.French.ToString();
        Assert.Equal(LanguageType.ENGLISH_US, localization.CurrentLanguage);
        I2.Loc.Localize.MainTranslation = "You play {PLAYER_COLOR}";
        // The callback replaces the {PLAYER_COLOR} token in the main translation with the player's
        // colour, Red in this setup.
        go.AddComponent<I2.Loc.CallbackNotification>().OnModifyLocalization();
        Assert.Equal("You play Red", I2.Loc.Localize.MainTranslation);
    }
}
