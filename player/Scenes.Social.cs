// The social part of the scenes: the chat with its cells and popups, the private chat toast, the
// profile's message button, the shop, and the prefabs that the social scripts load by path.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using com.lorvolin.proto;

public static partial class Scenes
{
    /// <summary>The prefabs that scripts load by path, each with its script: the attacked alert (a popup
    /// with its close button and its pooled rows).</summary>
    static void SocialPrefabs()
    {
        MSAttackAlertPopup alert = Resources.Load<MSAttackAlertPopup>("Prefabs/AttackedAlert");
        Replace(alert, "selfPopup", alert.gameObject.AddComponent<MSPopup>());
        MSClosePopupButton close = Add<MSClosePopupButton>(alert, "CloseButton");
        Set(close, "all", false);
        Set(alert, "closeButtons", new[] { close });
        MSAttackAlertCell cell = PrefabFrom<MSAttackAlertCell>(alert, "attackAlertPrefab", "Prefabs/AttackAlertCell");
        Poolable(cell);
        Colours(cell);
    }

    /// <summary>A pooled cell's own poolable in its "pool" field, as its prefab holds it.</summary>
    static void Poolable(Component cell)
    {
        Replace(cell, "pool", cell.GetComponent<MSSimplePoolable>() ?? cell.gameObject.AddComponent<MSSimplePoolable>());
    }

    static readonly Dictionary<string, Color> PrefabColours = new Dictionary<string, Color>
    {
        { "GREEN_COLOR", Color.green }, { "RED_COLOR", Color.red }, { "GREY_COLOR", Color.grey }, { "DARK_GREY_COLOR", new Color(0.3f, 0.3f, 0.3f) },
        { "GREEN_BG_COLOR", new Color(0.85f, 1, 0.85f) }, { "RED_BG_COLOR", new Color(1, 0.85f, 0.85f) }, { "greenColor", Color.green },
        { "redColor", Color.red }, { "activetextColor", Color.white }, { "inActivetextColor", Color.grey }
    };

    /// <summary>The colours that a prefab sets in the script's fields of these names (left unset, a colour is clear).</summary>
    static void Colours(Component script)
    {
        foreach (KeyValuePair<string, Color> colour in PrefabColours)
            if (script.GetType().GetField(colour.Key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null) Set(script, colour.Key, colour.Value);
    }

    /// <summary>
    /// The chat as its screen would hold it: a chat button, the chat popup (tabs, messages, input,
    /// inbox, bubble options, donation request, clan helps, the monster picker, a close button), the
    /// cells' prefabs with their buttons wired, their parts and colours, the private chat toast with its
    /// avatars; the profile popup with its message and close buttons.
    /// </summary>
    static void Chat(MSChatManager chat)
    {
        MSChatPopup popup = chat.chatPopup;
        Button(chat.gameObject, "ChatButton", () => popup.Popup(ChatScope.GLOBAL));
        Replace(popup, "selfPopup", popup.gameObject.AddComponent<MSPopup>());
        Add<MSClosePopupButton>(popup, "CloseButton");
        Button(popup.gameObject, "GlobalTab", popup.ShowGlobal);
        Button(popup.gameObject, "ClanTab", popup.ShowClan);
        Button(popup.gameObject, "MessagesTab", popup.ShowPrivate);
        Button(popup.gameObject, "RequestDonationButton", popup.RequestTeamDonation);
        MSChatBubbleOptions bubbleOptions = Add<MSChatBubbleOptions>(popup, "BubbleOptions");
        Set(bubbleOptions, "tweens", new UITweener[] { Tween<TweenAlpha>(bubbleOptions.gameObject) });
        ((TweenAlpha)Field<UITweener[]>(bubbleOptions, "tweens")[0]).from = 0;
        Add<MSCloseChatBubbleOptions>(bubbleOptions, "CloseButton");
        Button(bubbleOptions.gameObject, "MuteButton", bubbleOptions.Mute);
        Button(bubbleOptions.gameObject, "MessageButton", bubbleOptions.Message);
        Button(bubbleOptions.gameObject, "ProfileButton", bubbleOptions.Profile);
        Tween<TweenPosition>(popup.input.gameObject);
        popup.input.gameObject.AddComponent<MSChatInputController>();
        // The monster picker: its parts (background, title, cards, the arrow to the donate button ...)
        // in a panel of its own, the popup, which closes while the picker waits on the server; a card's
        // evolution badge holds its level.
        MSTeamDonateMonsterSelect card = Resources.Load<MSTeamDonateMonsterSelect>("Prefabs/TeamDonateMonsterSelect");
        Field<UILabel>(card, "evoLabel").transform.SetParent(Field<GameObject>(card, "evoBadgeGroup").transform, false);
        Replace(popup.monsterSelectPopup, "teamDonateMonsterPrefab", card.gameObject);
        Field<GameObject>(popup.monsterSelectPopup, "sideArrow").AddComponent<UISprite>();
        Transform picker = popup.monsterSelectPopup.transform;
        List<Transform> parts = Enumerable.Range(0, picker.childCount).Select(picker.GetChild).ToList();
        Transform panel = Add<UIWidget>(picker, "popup").transform;
        foreach (Transform part in parts) part.SetParent(panel, false);
        Replace(popup.monsterSelectPopup, "selfPopup", panel.gameObject.AddComponent<MSPopup>());
        popup.monsterSelectPopup.gameObject.SetActive(false);
        PrefabFrom<MSChatBubble>(popup, "bubblePrefab", "Prefabs/ChatBubble");
        MSPrivateChatEntry entry = PrefabFrom<MSPrivateChatEntry>(popup.privateChatList, "privateChatEntryPrefab", "Prefabs/PrivateChatEntry");
        if (FirstUse(entry)) SceneButton.Wire(entry.gameObject, entry, "HandleTap");
        MSPrivateChatAttackLogCell log = PrefabFrom<MSPrivateChatAttackLogCell>(popup.privateChatList, "privateChatAttackLogPrefab", "Prefabs/PrivateChatAttackLogCell");
        if (FirstUse(log))
        {
            SceneButton.Wire(log.gameObject, log, "HandleTap");
            // the loot rows, which the cell hides when nothing was stolen: each label in its own
            foreach (string loot in new[] { "cash", "oil" })
                Field<UILabel>(log, loot + "Label").transform.SetParent(Add<UIWidget>(log, loot + "Row").transform, false);
        }
        foreach (MSPrivateChatEntry cell in new[] { entry, log })
        {
            Set(cell, "maxPreviewLength", 40);
            Colours(cell);
        }
        Field<UILabel>(log, "avengedLabel").text = "Avenged";
        Field<UILabel>(log, "revengedLabel").text = "Revenged";
        Colours(popup.privateChatList);
        foreach ((string tab, string text) in new[] { ("allMessagesLabel", "Messages"), ("defensiveLogLabel", "Defenses"), ("offensiveLogLabel", "Attacks") })
            Field<UILabel>(popup.privateChatList, tab).text = text;
        MSBottomChatBlock block = Field<MSBottomChatBlock>(popup.privateChatList, "chatBlock");
        Replace(block, "label", Add<UILabel>(block, "label"));

        MSClanHelpScreen helps = new GameObject("ClanHelpScreen").AddComponent<MSClanHelpScreen>();
        helps.gameObject.SetActive(false);
        helps.transform.SetParent(popup.transform, false);
        helps.helpAllButton.gameObject.AddComponent<MSLoadLock>();
        helps.helpAllButton.onClick.Add(new EventDelegate(helps.HelpAllClicked));
        Button(popup.gameObject, "ClanHelpsButton", () => helps.gameObject.SetActive(true));
        Button(helps.gameObject, "CloseButton", () => helps.gameObject.SetActive(false));
        popup.gameObject.SetActive(false);

        MSClanHelpCell helpCell = PrefabFrom<MSClanHelpCell>(chat, "squadPopupHelpCellPrefab", "Prefabs/ClanHelpCell");
        Poolable(helpCell);
        UIButton helpButton = Field<UIButton>(helpCell, "helpButton");
        if (FirstUse(helpCell))
        {
            helpButton.gameObject.AddComponent<MSLoadLock>();
            SceneButton.Wire(helpButton.gameObject, helpCell, "HandleHelpButtonTap");
        }
        MSChatClanHelpCell chatHelpCell = PrefabFrom<MSChatClanHelpCell>(chat, "chatClanHelpCell", "Prefabs/ChatClanHelpCell");
        if (FirstUse(chatHelpCell)) SceneButton.Wire(Field<GameObject>(chatHelpCell, "helpButton"), chatHelpCell, "HandleHelpButtonTap");
        PrefabFrom<MSChatBattleHistoryCell>(chat, "chatBattleHistoryPrefab", "Prefabs/ChatBattleHistoryCell").avengedLabel.text = "Avenged";
        PrefabFrom<MSChatBonusSlotRequestCell>(chat, "chatBonusSlotCellPrefab", "Prefabs/ChatBonusSlotRequestCell");
        PrefabFrom<MSChatClanAvengeCell>(chat, "chatClanAvengeCellPrefab", "Prefabs/ChatClanAvengeCell");
        // A gift's cell: the collect button in its unopened part, the reward in its opened part.
        MSChatGiftCell gift = PrefabFrom<MSChatGiftCell>(chat, "chatGiftCellPrefab", "Prefabs/ChatGiftCell");
        Field<GameObject>(gift, "collectButton").transform.SetParent(Field<GameObject>(gift, "unOpenedSection").transform, false);
        foreach (string part in new[] { "rewardNameLabel", "rewardCard" }) Field<Component>(gift, part).transform.SetParent(Field<GameObject>(gift, "openedSection").transform, false);
        // A donation's cell: the open part holds the power limit and the donate button (a sprite with
        // its label, spinner and collider), the filled part the donated monster, whose evolution badge
        // holds its level.
        MSChatTeamDonateCell donateCell = PrefabFrom<MSChatTeamDonateCell>(chat, "chatTeamDonationPrefab", "Prefabs/ChatTeamDonateCell");
        GameObject donate = Field<GameObject>(donateCell, "donateButton");
        if (FirstUse(donateCell))
        {
            donate.AddComponent<UISprite>();
            Replace(donateCell, "donateButtonCollider", donate.AddComponent<BoxCollider>());
            foreach (string part in new[] { "donateButtonSpinner", "donateButtonLabel" }) Field<GameObject>(donateCell, part).transform.SetParent(donate.transform, false);
            Transform open = Field<GameObject>(donateCell, "emptySection").transform, filled = Field<GameObject>(donateCell, "filledSection").transform;
            donate.transform.SetParent(open, false);
            Field<UILabel>(donateCell, "powerLimitLabel").transform.SetParent(open, false);
            foreach (string part in new[] { "monsterLabel", "donatorNameLabel", "monsterBackground", "monsterImage" }) Field<Component>(donateCell, part).transform.SetParent(filled, false);
            Field<UILabel>(donateCell, "evoLabel").transform.SetParent(Add<UIWidget>(filled, "evoBadge").transform, false);
        }

        var avatars = new MSChatAvatar[5];
        for (int i = 0; i < avatars.Length; i++)
        {
            avatars[i] = new GameObject("Avatar" + i).AddComponent<MSChatAvatar>();
            avatars[i].transform.SetParent(chat.privateChatNotification.transform, false);
            avatars[i].transform.localPosition = new Vector3(60 * i, 0, 0);
        }
        Replace(chat.privateChatNotification, "avatarList", avatars);
        Colours(chat.privateChatNotification);

        MSProfilePopup profile = MSPopupManager.instance != null ? MSPopupManager.instance.popups.profilePopup : null;
        if (profile != null)
        {
            Replace(profile.messageButton.AddComponent<MSProfileMessageButton>(), "profilePopup", profile);
            if (profile.GetComponent<MSPopup>() == null) Set(Add<MSClosePopupButton>(profile, "CloseButton"), "all", false);
            Replace(profile, "selfPopup", profile.GetComponent<MSPopup>() ?? profile.gameObject.AddComponent<MSPopup>());
            profile.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The shop as its screen would hold it: the card prefabs and grids, the popup that shows a
    /// verified purchase's rewards, the HUD's shop button (its trigger opens the shop, then the shop
    /// refreshes), the deep links that open it (and other screens), and the HUD's sale pack alert.
    /// </summary>
    static MSShopManager Shop(MSUIManager hud)
    {
        var rewards = new GameObject("MSRewardPopup").AddComponent<MSRewardPopup>();
        PrefabFrom<MSSalesItemCard>(rewards, "saleItemCard", "Prefabs/SalesItemCard");
        // its panel (the items and the close button) is closed until a purchase is verified
        rewards.itemsGrid.transform.SetParent(rewards.selfPopup.transform, false);
        Wire(Add<UISprite>(rewards.selfPopup, "CloseButton"), rewards, "ClosePopup");
        rewards.selfPopup.gameObject.SetActive(false);
        MSShopManager shop = Singleton<MSShopManager>();
        // awake with the scene, though closed until opened: a purchase verified before then resets it
        shop.SendMessage("Awake");
        Replace(rewards, "shopManager", shop);
        Replace(shop, "gemPackContainer", Resources.Load<UIGrid>("Prefabs/GemPackContainer").gameObject);
        if (FirstUse(shop.gemPackContainer.transform)) shop.gemPackContainer.AddComponent<MSSimplePoolable>();
        PrefabFrom<MSGemsIAPCard>(shop, "gemsPackPrefab", "Prefabs/GemsIAPCard");
        // a sale card's buy button buys it; its items are item cards (the cached prefab, set up once)
        MSSalesPackCard sale = PrefabFrom<MSSalesPackCard>(shop, "salesPackPrefab", "Prefabs/SalesPackCard");
        if (FirstUse(sale))
        {
            Wire(sale.iapButton, sale.iapButton, "OnIAPButtonClick");
            PrefabFrom<MSSalesItemCard>(sale, "itemsCardPrefab", "Prefabs/SalesItemCard");
        }
        shop.salesPackGrid.gameObject.AddComponent<UIGrid>();
        // The money tree's offer, set up once the start-up's static data is in.
        MoneyTreeCard tree = Add<MoneyTreeCard>(shop.salesPackGrid, "MoneyTreeCard");
        Wire(tree.iapButton, tree.iapButton, "OnIAPButtonClick");
        MSActionManager.Loading.OnStartup += response =>
        {
            MSFullBuildingProto building = MSDataManager.instance.GetAll<MSFullBuildingProto>().Values.FirstOrDefault(b => b.moneyTree != null);
            if (tree != null && building != null) tree.Init(building);
        };
        Add<UIButton>(hud, "ShopButton");
        Singleton<MSDeepLinkManager>();

        // The HUD's sale pack alert shows the same card.
        MSSalesPackCard card = Field<MSSalesPackCard>(Field<MSSoloSalePackAlertPopup>(hud, "soloSalesPackPopup"), "salesPackCard");
        PrefabFrom<MSSalesItemCard>(card, "itemsCardPrefab", "Prefabs/SalesItemCard");
        Replace(card, "iapButton", Add<MSIAPButton>(card, "iapButton"));
        Wire(card.iapButton, card.iapButton, "OnIAPButtonClick");
        return shop;
    }

    /// <summary>
    /// The HUD's ways into the shop and to the profile: the sale button (shown in the city out of the
    /// tutorial) and the cash shortcut open the shop at its funds; the avatar opens the player's profile.
    /// </summary>
    static void HudButtons(MSUIManager hud)
    {
        MSSaleButton sale = Add<MSSaleButton>(hud, "SaleButton");
        Replace(sale, "LabelScaleTween", Tween<TweenScale>(Field<UILabel>(sale, "SaleLabel").gameObject));
        Wire(sale, sale, "OnSaleButtonClicked");
        MSShopShortCutButton cash = Add<MSShopShortCutButton>(hud, "CashShortcut");
        cash.shortcutTo = MSTriggerShopPopupButton.Button.CASH;
        Wire(cash, cash, "OnThisClicked");
        Set(Add<MSOpenProfileButton>(hud, "ProfileButton"), "self", true);
    }

    /// <summary>The games service's settings buttons: sign in or out, and the achievements.</summary>
    static void GameServices(MSUIManager hud)
    {
        MSGooglePlayConnectButton connect = Add<MSGooglePlayConnectButton>(hud, "GooglePlay");
        Add<UILabel>(connect.ConnectButton, "Label");
    }

    /// <summary>The rate-us prompt of the app's launch: its popup with the feedback and rate buttons.</summary>
    static void RateUs()
    {
        MSRateUsPopup popup = Field<MSRateUsPopup>(Singleton<MSRateUsManager>(), "rateUsPopup");
        popup.gameObject.AddComponent<MSPopup>();
        var buttons = new[] { Add<MSActionButton>(popup, "FeedbackButton"), Add<MSActionButton>(popup, "RateButton") };
        foreach (MSActionButton button in buttons) button.gameObject.AddComponent<MSWaitButton>();
        Replace(popup, "buttons", buttons);
        popup.gameObject.SetActive(false);
    }
}
