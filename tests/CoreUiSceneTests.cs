/*
 * Tests drive the game's scenes through EngineHost: they load SplashScene, and TownScene beside
 * it, run frames or seconds, tap UI objects found by hierarchy path, and assert on labels, active
 * flags, popup layers, time scale, the saved tutorial phase and the requests the test server
 * received. StartTown calls StartSplash first, so the town always sits beside a splash scene whose
 * loader is waiting at the terms. Several tests set static MSWhiteboard state before raising scene
 * or back-button actions, because the code under test reads that state to choose what to do. The
 * tutorial tests poll with WaitFor and tap whatever MSTutorialManager.currUi points at next.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The core UI in the game's scenes: the terms gate, the back key, the scene switch and the HUD.</summary>
public class CoreUiSceneTests : GameTest
{
    /// <summary>SplashScene on a new device: UMQLoader waits at the terms popup and connects to nothing.</summary>
    static void StartSplash()
    {
        // Three frames after the load let the scene's objects start before any test inspects them,
        // so the terms popup is already open.
        SceneManager.LoadScene("SplashScene");
        EngineHost.RunFrames(3);
    }

    /// <summary>The town beside the splash scene that waits at the terms, as UMQLoader loads it.</summary>
    static void StartTown()
    {
        StartSplash();
        // Additive mode keeps the splash scene loaded, so MSTermsViewPopup and UMQLoader stay
        // findable by path next to the town's objects.
        SceneManager.LoadScene("TownScene", LoadSceneMode.Additive);
        EngineHost.RunFrames(2);
    }

    /// <summary>
    /// A path starts at a root object's name and follows child names. The reconnect test shows it
    /// yields null once a root such as MSSceneManager is gone.
    /// </summary>
    static GameObject Find(string path) { return EngineHost.FindByPath(path); }

    [Fact]
    public void ANewDeviceWaitsAtTheTermsUntilAcceptIsTapped()
    {
        StartSplash();
        Assert.True(Find("MSTermsViewPopup/MainPopup").activeInHierarchy);
        Assert.Equal("Ver: 1.0 Build: 1", Find("MSTermsViewPopup/VersionLabel").GetComponent<UILabel>().text);
        // After 0.6 s the loading label reads a single dot, yet the popup's loading area stays
        // hidden and no request has reached the server, so the loader is waiting at the terms and
        // not connecting.
        EngineHost.RunSeconds(0.6f);
        Assert.Equal(".", Find("UMQLoader/loadingScreen/LoadingLabel").GetComponent<UILabel>().text);
        Assert.False(Find("MSTermsViewPopup/LoadingParent").activeSelf);
        Assert.True(UMQLoader.instance.is_Loading);
        Assert.Empty(server.Requests);

        // Accepting closes the terms, hides the main popup, shows the loading area and saves
        // TERMS_ACCEPTED as the current tutorial phase.
        Assert.True(UICamera.Tap(Find("MSTermsViewPopup/MainPopup/AcceptButton")));
        Assert.False(MSTermsViewPopup.Instance.isTermsOpen);
        Assert.False(Find("MSTermsViewPopup/MainPopup").activeSelf);
        Assert.True(Find("MSTermsViewPopup/LoadingParent").activeSelf);
        Assert.Equal(MSTutorialSave.TUT_PHASE.TERMS_ACCEPTED, MSTutorialSave.GetCurrentTutorialPhase());
    }

    [Fact]
    public void TermsOnceAcceptedAreNotShownAgain()
    {
        // Saving the phase first is what keeps ShowTermsPopup from opening the popup. MainPopup is
        // deactivated beforehand so that the activeSelf check proves nothing reopened it.
        MSTutorialSave.UpdateSavedPhase(MSTutorialSave.TUT_PHASE.TERMS_ACCEPTED);
        // The test relies on the component creating a MainPopup child as soon as it is added to a
        // bare object.
        var terms = new GameObject("Terms").AddComponent<MSTermsViewPopup>();
        GameObject main = terms.transform.Find("MainPopup").gameObject;
        main.SetActive(false);

        terms.ShowTermsPopup();
        Assert.False(terms.isTermsOpen);
        Assert.False(main.activeSelf);
    }

    [Fact]
    public void TheBackKeyAsksToQuitInTheCityAndToRetreatInABattle()
    {
        StartTown();
        MSWhiteboard.currSceneType = MSWhiteboard.SceneType.CITY;   // as a battle's end leaves it
        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.RunFrames(3);
        // In the city, Escape opens the generic popup titled "Quit Game?" on layer 1, and tapping
        // No brings the top layer back to 0.
        Assert.Equal(1, MSPopupManager.instance.topLayer);
        Assert.Equal("Quit Game?", Find("MSPopupManager/GenericPopup/title").GetComponent<UILabel>().text);
        Assert.True(UICamera.Tap(Find("MSPopupManager/GenericPopup/buttons/No")));
        Assert.Equal(0, MSPopupManager.instance.topLayer);

        // With the scene type set to PUZZLE, the same key shows the back handler's retreat popup
        // instead. StayButton dismisses it and leaves no popup layer open.
        MSWhiteboard.currSceneType = MSWhiteboard.SceneType.PUZZLE;
        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.RunFrames(3);
        Assert.True(Find("MSUIManager/BackButtonHandler/retreatPopup").activeInHierarchy);
        Assert.True(UICamera.Tap(Find("MSUIManager/BackButtonHandler/retreatPopup/StayButton")));
        Assert.Equal(0, MSPopupManager.instance.topLayer);
    }

    [Fact]
    public void TheBackKeyClosesOnlyTheTopPopupAndInATutorialAsksToQuit()
    {
        StartTown();
        MSWhiteboard.currSceneType = MSWhiteboard.SceneType.HOME;
        // Both popups carry MSCloseOnBackButton and start inactive. Opening lower and then upper
        // makes upper the top one.
        MSPopup lower = BackClosedPopup("Lower"), upper = BackClosedPopup("Upper");
        lower.Popup();
        upper.Popup();

        // The back action is raised directly, without a key press, and closes only the upper
        // popup.
        MSActionManager.Controls.OnBackButton();
        Assert.False(upper.gameObject.activeSelf);
        Assert.True(lower.gameObject.activeSelf);

        MSTutorialManager tutorial = MSTutorialManager.instance;
        GameObject pointedAt = new GameObject("UpgradeButton");
        // While a tutorial runs, the back action leaves the lower popup open. It raises the quit
        // prompt on layer 2, sets timeScale to 0 and clears currUi.
        tutorial.inTutorial = true;
        tutorial.currUi = pointedAt;
        MSActionManager.Controls.OnBackButton();
        Assert.True(lower.gameObject.activeSelf);
        Assert.Equal(2, MSPopupManager.instance.topLayer);
        Assert.Equal(0f, Time.timeScale);
        Assert.Null(tutorial.currUi);

        // Declining the prompt restores layer 1 and timeScale 1 and puts back the very same currUi
        // object, so the tutorial points where it did before.
        Assert.True(UICamera.Tap(Find("MSPopupManager/GenericPopup/buttons/No")));
        Assert.Equal(1, MSPopupManager.instance.topLayer);
        Assert.Equal(1f, Time.timeScale);
        Assert.Same(pointedAt, tutorial.currUi);
    }

    /// <summary>
    /// MSCloseOnBackButton is added before MSPopup. The object starts inactive, so later activeSelf
    /// values reflect only Popup and the back action.
    /// </summary>
    static MSPopup BackClosedPopup(string name)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        go.AddComponent<MSCloseOnBackButton>();
        return go.AddComponent<MSPopup>();
    }

    [Fact]
    public void TheTownSwitchesToThePuzzleAndALostConnectionOffersToReconnect()
    {
        StartTown();
        // OnPuzzle swaps which child of MSSceneManager is active, from cityParent to puzzleParent.
        MSActionManager.Scene.OnPuzzle();
        Assert.False(Find("MSSceneManager/cityParent").activeSelf);
        Assert.True(Find("MSSceneManager/puzzleParent").activeSelf);

        UMQLoader loader = UMQLoader.instance;
        // Calling ReconnectPopup twice still leaves one popup layer, so repeated connection losses
        // do not stack prompts.
        MSSceneManager.instance.ReconnectPopup();
        MSSceneManager.instance.ReconnectPopup();
        Assert.Equal(1, MSPopupManager.instance.topLayer);
        // Reconnect starts over from the splash scene. A few frames later UMQLoader.instance is a
        // new object, MSSceneManager is gone and the terms popup is open again.
        Assert.True(UICamera.Tap(Find("MSPopupManager/GenericPopup/buttons/Reconnect")));
        EngineHost.RunFrames(3);
        Assert.NotSame(loader, UMQLoader.instance);
        Assert.Null(Find("MSSceneManager"));
        Assert.True(Find("MSTermsViewPopup/MainPopup").activeInHierarchy);
    }

    [Fact]
    public void TheHudShowsTheUsersNameAndResourcesAndASpendLowersThem()
    {
        StartCity();
        Assert.Equal("Player", Find("MSUIManager/UsernameLabel").GetComponent<UILabel>().text);
        Assert.Equal("5000/20000", Find("MSUIManager/CASHBar/capacityLabel").GetComponent<UILabel>().text);
        Assert.Equal("100", Find("MSUIManager/GEMSBar/capacityLabel").GetComponent<UILabel>().text);
        // Spending 1000 oil turns the bar's label to 4000/20000, and its fill becomes 4000 / 20000
        // = 0.2. Cash shows amount/capacity, while gems show only the amount.
        Assert.True(MSResourceManager.instance.Spend(com.lorvolin.proto.ResourceType.OIL, 1000));
        Assert.Equal("4000/20000", Find("MSUIManager/OILBar/capacityLabel").GetComponent<UILabel>().text);
        Assert.Equal(0.2f, Find("MSUIManager/OILBar/bar").GetComponent<MSFillBar>().fill);
    }

    [Fact]
    public void BackFromTheUpgradeTutorialsTaskTheGuideLeadsThroughUpgradingTheTownHall()
    {
        StartCity();
        // The loaded dungeon has task id 1 and task 1 is recorded as completed, so returning to
        // the city counts as coming back from that task. OnCity then starts the tutorial and
        // pauses HUD notifications.
        MSWhiteboard.loadedDungeon = com.lorvolin.proto.BeginDungeonResponseProto.CreateBuilder().SetTaskId(1).Build();
        MSWhiteboard.UserTasksCompletedList.Add(com.lorvolin.proto.UserTaskCompletedProto.CreateBuilder().SetTaskId(1).Build());
        MSTutorialManager tutorial = MSTutorialManager.instance;
        MSDialogueUI dialogue = tutorial.TutorialUI.leftDialogue;
        MSActionManager.Scene.OnCity();
        Assert.True(tutorial.inTutorial && MSHudNotificationManager.Instance.IsPaused);

        // Each step first waits until currUi points at the next target, then taps it. The order is
        // the dialogue clickbox, the town hall with the arrow shown, the first task-bar button,
        // and then the upgrade screen's buy button once it is active.
        Assert.True(WaitFor(() => tutorial.currUi == dialogue.clickbox));
        Assert.StartsWith("Hey Player!", dialogue.dialogue.text);
        // The research and shop buttons stay hidden for the whole tutorial and come back only at
        // its end.
        Assert.False(Find("MSUIManager/ResearchButton").activeSelf || Find("MSUIManager/ShopButton").activeSelf);
        UICamera.Tap(dialogue.clickbox);
        Assert.True(WaitFor(() => MSTutorialArrow.instance.gameObject.activeSelf && tutorial.currUi == MSBuildingManager.townHall.gameObject));
        UICamera.Tap(MSBuildingManager.townHall.gameObject);
        GameObject upgradeButton = MSTaskBar.instance.taskButtons[0].gameObject;
        Assert.True(WaitFor(() => tutorial.currUi == upgradeButton));
        UICamera.Tap(upgradeButton);
        GameObject buy = MSBuildingManager.instance.upgradeScreen.bottomTab.buyButton;
        Assert.True(WaitFor(() => tutorial.currUi == buy && buy.activeInHierarchy));
        UICamera.Tap(buy);
        // Buying sends an UpgradeNormStructureRequestProto before the closing dialogue ("Keep on
        // upgrading") appears.
        Assert.True(WaitFor(() => Sent<com.lorvolin.proto.UpgradeNormStructureRequestProto>().Any()));

        Assert.True(WaitFor(() => tutorial.currUi == dialogue.clickbox && dialogue.dialogue.text.StartsWith("Keep on upgrading")));
        UICamera.Tap(dialogue.clickbox);
        // Ending the tutorial shows the hidden buttons again, resumes HUD notifications and hides
        // the arrow.
        Assert.True(WaitFor(() => !tutorial.inTutorial));
        Assert.True(Find("MSUIManager/ResearchButton").activeSelf && Find("MSUIManager/ShopButton").activeSelf);
        Assert.False(MSHudNotificationManager.Instance.IsPaused);
        Assert.False(MSTutorialArrow.instance.gameObject.activeSelf);
    }

    [Fact]
    public void BackFromTheMiniTutorialsTaskWithTheTownHallUpTheGuideLeadsThroughTheLabsEnhance()
    {
        // Only the first server structure differs from the previous test, and that leads the guide
        // into another tutorial, with a different opening line and steps through the lab.
        server.Structures[0] = server.Structures[0].ToBuilder().SetStructId(2).Build();
        StartCity();
        MSWhiteboard.loadedDungeon = com.lorvolin.proto.BeginDungeonResponseProto.CreateBuilder().SetTaskId(1).Build();
        MSWhiteboard.UserTasksCompletedList.Add(com.lorvolin.proto.UserTaskCompletedProto.CreateBuilder().SetTaskId(1).Build());
        MSTutorialManager tutorial = MSTutorialManager.instance;
        MSActionManager.Scene.OnCity();
        Assert.True(WaitFor(() => tutorial.inTutorial && tutorial.currUi != null));
        Assert.StartsWith("Greeting simpleton!", tutorial.TutorialUI.leftDialogue.dialogue.text);
        Assert.False(Find("MSUIManager/ResearchButton").activeSelf);
        // each step's target tapped in turn, as the arrow shows it
        var targets = new System.Collections.Generic.List<string>();
        // The loop taps whatever currUi points at, up to 200 times. With no target, or an inactive
        // one, it waits five frames, and after each tap it waits 30. A step is recorded once
        // however many taps it takes. A monster card is recorded by its user monster UUID, so the
        // expected list shows which monsters were picked.
        for (int i = 0; i < 200 && tutorial.inTutorial; i++)
        {
            GameObject target = tutorial.currUi;
            if (target == null || !target.activeInHierarchy) { EngineHost.RunFrames(5); continue; }
            MSGoonCard card = target.GetComponent<MSGoonCard>();
            string step = card != null ? card.monster.userMonster.UserMonsterUuid : target.name;
            if (targets.Count == 0 || targets[targets.Count - 1] != step) targets.Add(step);
            UICamera.Tap(target);
            EngineHost.RunFrames(30);
        }
        Assert.False(tutorial.inTutorial);
        // Dialogue clickbox steps are filtered out, leaving only the order of the other targets.
        Assert.Equal(new[] { "Lab", "EnhanceButton", "um-1", "um-4", "DoEnhanceButton", "FreeEnhanceButton", "collectButton", "AttackMapButton" },
            targets.FindAll(step => step != "clickbox"));
        Assert.True(Find("MSUIManager/ResearchButton").activeSelf);
        // The enhance screen visited during the tutorial is closed again by the end.
        Assert.False(Find("MSUIManager/EnhanceScreen").activeSelf);
    }
}
