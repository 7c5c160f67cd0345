// The core UI's part of the scenes (the terms popup, the popup stack, the HUD's popups and back key, the
// tutorials' arrow and dialogues, the city and puzzle parts of the town): what the scene files held,
// set by hand. The message popups that MSPopupManager.CreatePopup opens are copies of its prefab
// (Prefabs/GenericPopup), which needs nothing here.
using com.lorvolin.proto;
using UnityEngine;

public static partial class Scenes
{
    /// <summary>The terms popup: closed until UMQLoader shows it; its buttons run its handlers. The
    /// splash shows the game's version beside it.</summary>
    static void TermsPopup(MSTermsViewPopup terms)
    {
        Add<UILabel>(terms, "VersionLabel").gameObject.AddComponent<MSSetVersionLabel>();
        Transform main = ((GameObject)Get(terms, "MainPopup")).transform;
        main.gameObject.SetActive(false);
        Add<UILabel>(main, "Title").text = "Terms of Service";
        Add<UILabel>(main, "Message").text = "Please read our Terms of Service and Privacy Policy. Tap Accept to agree to them and play.";
        UILabel privacy = Add<UILabel>(main, "PrivacyButton");
        privacy.text = "Privacy Policy";
        Wire(privacy, terms, "OnPrivacyPolicyClicked");
        UILabel eula = Add<UILabel>(main, "EULAButton");
        eula.text = "EULA";
        Wire(eula, terms, "OnEULAClicked");
        UISprite accept = Add<UISprite>(main, "AcceptButton");
        accept.spriteName = "greenbutton";
        Add<UILabel>(accept.transform, "Label").text = "Accept";
        Wire(accept, terms, "OnAcceptClicked");
    }

    /// <summary>The loader's loading screen: the loading dots; the loader's language button.</summary>
    static void Splash(UMQLoader loader)
    {
        UILabel language = Add<UILabel>(loader, "LanguageButton");
        language.text = "Language";
        Wire(language, loader, "ShowLanguageSelectPopup");
        UILabel dots = Screen<UILabel>(loader.loadingScreen.transform, "LoadingLabel");
        Set(dots.gameObject.AddComponent<MSLoadingLabelUpdate>(), "UpdateLabelAfterSeconds", 0.5f);
        dots.gameObject.SetActive(true);
        // the splash picture, one of the game's six at random
        Add<UISprite>(loader.loadingScreen.transform, "SplashBg").gameObject.AddComponent<MSSplashBg>();
    }

    /// <summary>
    /// The language select popup, closed until opened: a radio sprite for each of the game's languages
    /// (named after it; the current one marked, a tapped one marked instead) and the close button.
    /// </summary>
    static void LanguageSelect(MSLanguageSelectPopup select)
    {
        MSPopup main = Add<MSPopup>(select, "MainPopup");
        Replace(select, "thisPopup", main);
        main.gameObject.SetActive(false);
        MSSpriteRadioButton radio = Add<MSSpriteRadioButton>(main, "Languages");
        radio.activeSpriteName = "radioon";
        radio.deactivatedSpriteName = "radiooff";
        foreach (string name in new[] { LanguageType.ENGLISH_US, LanguageType.CHINESE_SIMPLIFIED, LanguageType.GERMAN, LanguageType.FRENCH, LanguageType.SPANISH })
        {
            UISprite sprite = Add<UISprite>(radio, name);
            Add<UILabel>(sprite, "Label").text = name;
            SceneButton.Wire(sprite.gameObject, radio, "OnSpriteClick");
            radio.spritesInGroup.Add(sprite);
        }
        UISprite close = Add<UISprite>(main, "CloseButton");
        close.spriteName = "closebutton";
        Wire(close, select, "CloseLanguagePopup");
    }

    /// <summary>The screens that the popup manager opens start closed.</summary>
    static void PopupScreens(MSPopupManager manager)
    {
        manager.popups.goonScreen.gameObject.SetActive(false);
        manager.popups.profilePopup.gameObject.SetActive(false);
        manager.popups.leaderboardPopup.gameObject.SetActive(false);
    }

    /// <summary>
    /// The HUD: the user's name and resources (a bar for each), its popups and the back key's handler:
    /// the sale pack alert (closed, a popup itself closed by its close button or the back key, with the
    /// whole of its pack card), and the handler's popups closed.
    /// </summary>
    static void Hud(MSUIManager hud)
    {
        Add<UILabel>(hud, "UsernameLabel").gameObject.AddComponent<MSUsernameLabel>();
        foreach (ResourceType resource in new[] { ResourceType.CASH, ResourceType.OIL, ResourceType.GEMS })
            Set(Add<MSMoneyBar>(hud, resource + "Bar"), "resource", resource);

        var sale = (MSSoloSalePackAlertPopup)Get(hud, "soloSalesPackPopup");
        sale.gameObject.SetActive(false);
        Replace(sale, "selfPopup", sale.gameObject.AddComponent<MSPopup>());
        sale.gameObject.AddComponent<MSCloseOnBackButton>();
        Replace(sale, "salesPackCard", Add<MSSalesPackCard>(sale.transform, "salesPackCard"));
        MSClosePopupButton close = Add<MSClosePopupButton>(sale.transform, "CloseButton");
        Set(close, "all", false);
        Set(sale, "closeButtons", new[] { close });

        MSBackButtonHandler back = Add<MSBackButtonHandler>(hud.transform, "BackButtonHandler");
        foreach (string popup in new[] { "retreatPopup", "winLosePopup", "quitPvPButton", "secretGiftPopup" })
        {
            object value = Get(back, popup);
            (value as GameObject ?? ((Component)value).gameObject).SetActive(false);
        }
    }

    /// <summary>The tutorials: their dialogues and popups closed (the username popup's input, submitted,
    /// names the new user), the camera's zoom on a building.</summary>
    static void Tutorial(MSTutorialManager tutorial)
    {
        foreach (Transform part in tutorial.transform) part.gameObject.SetActive(false);
        tutorial.TutorialValues.cameraSize = 11f;
        Add<UILabel>(tutorial.TutorialUI.usernamePopup, "Title").text = "Choose a name";
        UIInput name = Add<UIInput>(tutorial.TutorialUI.usernamePopup, "NameInput");
        name.onSubmit.Add(new EventDelegate(() => tutorial.CreateUser(name.value)));
    }

    /// <summary>The building upgrade tutorial: its dialogue is the tutorial's left one, its last step the upgrade's buy button.</summary>
    static void Tutorials(MSBuildingManager town)
    {
        MSTutorialManager tutorial = Object.FindObjectOfType<MSTutorialManager>();
        MSBuildingUpgradeTutorial upgrade = Add<MSBuildingUpgradeTutorial>(tutorial, "BuildingUpgradeTutorial");
        Replace(upgrade, "leftDialogue", tutorial.TutorialUI.leftDialogue);
        Replace(upgrade, "DoUpgradeButton", town.upgradeScreen.bottomTab.buyButton);
    }

    /// <summary>
    /// The HUD's running timers and the buttons that open screens, which a tutorial hides while it runs; and
    /// the enhance tutorial (its dialogues the tutorial's), which leads through the lab's enhance screen,
    /// opened by the task bar's enhance button (the lab's): the monster to enhance, the one to feed it, and
    /// the enhance, free and collect buttons that it points at (blank: no screen of the scripts starts,
    /// finishes or collects an enhancement).
    /// </summary>
    static void TutorialHud(Transform hud)
    {
        string[] parts = { "RunningTimers", "TeamButton", "CashItemsButton", "OilItemsButton", "ResearchButton", "ItemFactoryButton",
            "DefenseBoardButton", "LeaderboardButton", "ShopButton", "SaleButton", "CashShortcut", "ProfileButton" };
        MSTutorialManager tutorial = Object.FindObjectOfType<MSTutorialManager>();
        tutorial.TutorialUI.disableHUD = System.Array.ConvertAll(parts, part => hud.Find(part).gameObject);

        MSEnhanceTutorial enhance = Add<MSEnhanceTutorial>(tutorial, "EnhanceTutorial");
        Replace(enhance, "leftDialogue", tutorial.TutorialUI.leftDialogue);
        Replace(enhance, "rightDialogue", tutorial.TutorialUI.rightDialogue);
        MSPopup screen = Screen<MSPopup>(hud, "EnhanceScreen");
        MSPickEnhanceScreen pick = Add<MSPickEnhanceScreen>(screen, "PickEnhanceScreen");
        PrefabFrom<MSGoonCard>(pick.Grid, "cardPrefab", "Prefabs/GoonCard");
        MSDoEnhanceScreen feed = Add<MSDoEnhanceScreen>(screen, "DoEnhanceScreen");
        PrefabFrom<MSGoonCard>(feed.grid, "cardPrefab", "Prefabs/GoonCard");
        Replace(enhance, "pickEnhanceScreen", pick);
        Replace(enhance, "doEnhanceScreen", feed);
        foreach (string field in new[] { "DoEnhanceButton", "GetHelpButton", "FreeEnhanceButton", "collectButton", "CloseEnhanceScreenButton" })
            Field<GameObject>(enhance, field).transform.SetParent(screen.transform, false);
        Field<GameObject>(enhance, "GetHelpButton").SetActive(false);
        Field<GameObject>(enhance, "CloseEnhanceScreenButton").AddComponent<MSClosePopupButton>();
        Field<GameObject>(enhance, "AttackMapButton").SetActive(false);

        MSTaskBar bar = Object.FindObjectOfType<MSTaskBar>();
        MSTaskButton button = Add<MSTaskButton>(bar, "EnhanceButton");
        button.structType = StructureInfoProto.Types.StructType.LAB;
        Replace(button.gameObject.AddComponent<MSTriggerPopupButton>(), "popup", screen);
        bar.taskButtons.Add(button);
        button.gameObject.SetActive(false);
    }

    /// <summary>
    /// The HUD's shop button opens the shop (a popup, closed at first, closed by the back key too) and
    /// jumps to its tabs; its button's handlers (the shop's refresh) run once the shop is open.
    /// </summary>
    static void ShopTrigger(MSUIManager hud, MSShopManager shop)
    {
        GameObject shopButton = hud.transform.Find("ShopButton").gameObject;
        UIButton button = shopButton.GetComponent<UIButton>();
        Object.DestroyImmediate(button);
        MSTriggerShopPopupButton trigger = shopButton.AddComponent<MSTriggerShopPopupButton>();
        shopButton.AddComponent<UIButton>().onClick.AddRange(button.onClick);
        Replace(trigger, "popup", shop.gameObject.AddComponent<MSPopup>());
        shop.gameObject.AddComponent<MSCloseOnBackButton>();
        // the funds tab (sales and gem packs), where the shortcuts go: it refreshes the shop too
        MSTabAdvanced funds = Add<MSTabAdvanced>(shop, "FundsTab");
        funds.label.text = "Funds";
        funds.activeTabTitleColor = funds.inactiveTabTitleColor = Color.white;
        funds.associatedGameObjects.Add(shop.salesPackGrid.gameObject);
        Wire(funds, shop, "RefreshShop");
        trigger.shortCutTabs = new MSTabAdvanced[(int)MSTriggerShopPopupButton.Button.FUNDS + 1];
        trigger.shortCutTabs[(int)MSTriggerShopPopupButton.Button.FUNDS] = funds;
        shop.gameObject.SetActive(false);
    }

    /// <summary>The town starts in the city: the puzzle's part is off.</summary>
    static void CityAndPuzzle(MSSceneManager scenes)
    {
        scenes.puzzleParent.SetActive(false);
    }
}
