// The social part of the scenes: the chat with its cells and popups, the private chat toast, the
// profile's message button, the shop, and the prefabs that the social scripts load by path.
using System.Linq;
using UnityEngine;
using com.lorvolin.proto;

public static partial class Scenes
{
    /// <summary>The prefabs that scripts load by path, each with its script: the attacked alert.</summary>
    static void SocialPrefabs()
    {
        MSAttackAlertPopup alert = Resources.Load<MSAttackAlertPopup>("Prefabs/AttackedAlert");
        PrefabFrom<MSAttackAlertCell>(alert, "attackAlertPrefab", "Prefabs/AttackAlertCell");
    }

    /// <summary>
    /// The chat as its screen would hold it: a chat button, the chat popup (tabs, messages, input,
    /// inbox, bubble options, donation request, clan helps, the monster picker), the cells' prefabs
    /// with their buttons wired, the private chat toast with its avatars; the profile's message button.
    /// </summary>
    static void Chat(MSChatManager chat)
    {
        MSChatPopup popup = chat.chatPopup;
        Button(chat.gameObject, "ChatButton", () => popup.Popup(ChatScope.GLOBAL));
        Button(popup.gameObject, "GlobalTab", popup.ShowGlobal);
        Button(popup.gameObject, "ClanTab", popup.ShowClan);
        Button(popup.gameObject, "MessagesTab", popup.ShowPrivate);
        Button(popup.gameObject, "RequestDonationButton", popup.RequestTeamDonation);
        MSChatBubbleOptions bubbleOptions = Add<MSChatBubbleOptions>(popup, "BubbleOptions");
        Set(bubbleOptions, "tweens", new UITweener[] { Tween<TweenAlpha>(bubbleOptions.gameObject) });
        ((TweenAlpha)Field<UITweener[]>(bubbleOptions, "tweens")[0]).from = 0;
        Add<MSCloseChatBubbleOptions>(bubbleOptions, "CloseButton");
        Tween<TweenPosition>(popup.input.gameObject);
        popup.input.gameObject.AddComponent<MSChatInputController>();
        Replace(popup.monsterSelectPopup, "teamDonateMonsterPrefab", Resources.Load<MSTeamDonateMonsterSelect>("Prefabs/TeamDonateMonsterSelect").gameObject);
        popup.monsterSelectPopup.gameObject.SetActive(false);
        PrefabFrom<MSChatBubble>(popup, "bubblePrefab", "Prefabs/ChatBubble");
        MSPrivateChatEntry entry = PrefabFrom<MSPrivateChatEntry>(popup.privateChatList, "privateChatEntryPrefab", "Prefabs/PrivateChatEntry");
        SceneButton.Wire(entry.gameObject, entry, "HandleTap");
        MSPrivateChatAttackLogCell log = PrefabFrom<MSPrivateChatAttackLogCell>(popup.privateChatList, "privateChatAttackLogPrefab", "Prefabs/PrivateChatAttackLogCell");
        SceneButton.Wire(log.gameObject, log, "HandleTap");

        MSClanHelpScreen helps = new GameObject("ClanHelpScreen").AddComponent<MSClanHelpScreen>();
        helps.gameObject.SetActive(false);
        helps.transform.SetParent(popup.transform, false);
        helps.helpAllButton.gameObject.AddComponent<MSLoadLock>();
        helps.helpAllButton.onClick.Add(new EventDelegate(helps.HelpAllClicked));
        Button(popup.gameObject, "ClanHelpsButton", () => helps.gameObject.SetActive(true));
        popup.gameObject.SetActive(false);

        MSClanHelpCell helpCell = PrefabFrom<MSClanHelpCell>(chat, "squadPopupHelpCellPrefab", "Prefabs/ClanHelpCell");
        UIButton helpButton = Field<UIButton>(helpCell, "helpButton");
        helpButton.gameObject.AddComponent<MSLoadLock>();
        SceneButton.Wire(helpButton.gameObject, helpCell, "HandleHelpButtonTap");
        MSChatClanHelpCell chatHelpCell = PrefabFrom<MSChatClanHelpCell>(chat, "chatClanHelpCell", "Prefabs/ChatClanHelpCell");
        SceneButton.Wire(Field<GameObject>(chatHelpCell, "helpButton"), chatHelpCell, "HandleHelpButtonTap");
        PrefabFrom<MSChatBattleHistoryCell>(chat, "chatBattleHistoryPrefab", "Prefabs/ChatBattleHistoryCell");
        PrefabFrom<MSChatBonusSlotRequestCell>(chat, "chatBonusSlotCellPrefab", "Prefabs/ChatBonusSlotRequestCell");
        PrefabFrom<MSChatClanAvengeCell>(chat, "chatClanAvengeCellPrefab", "Prefabs/ChatClanAvengeCell");
        PrefabFrom<MSChatGiftCell>(chat, "chatGiftCellPrefab", "Prefabs/ChatGiftCell");
        PrefabFrom<MSChatTeamDonateCell>(chat, "chatTeamDonationPrefab", "Prefabs/ChatTeamDonateCell");

        var avatars = new MSChatAvatar[5];
        for (int i = 0; i < avatars.Length; i++)
        {
            avatars[i] = new GameObject("Avatar" + i).AddComponent<MSChatAvatar>();
            avatars[i].transform.SetParent(chat.privateChatNotification.transform, false);
            avatars[i].transform.localPosition = new Vector3(60 * i, 0, 0);
        }
        Replace(chat.privateChatNotification, "avatarList", avatars);

        MSProfilePopup profile = MSPopupManager.instance != null ? MSPopupManager.instance.popups.profilePopup : null;
        if (profile != null)
        {
            Replace(profile.messageButton.AddComponent<MSProfileMessageButton>(), "profilePopup", profile);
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
        Replace(rewards, "shopManager", shop);
        Replace(shop, "gemPackContainer", Resources.Load<UIGrid>("Prefabs/GemPackContainer").gameObject);
        shop.gemPackContainer.AddComponent<MSSimplePoolable>();
        PrefabFrom<MSGemsIAPCard>(shop, "gemsPackPrefab", "Prefabs/GemsIAPCard");
        // a sale card's buy button buys it; its items are item cards (the cached prefab, set up once)
        MSSalesPackCard sale = PrefabFrom<MSSalesPackCard>(shop, "salesPackPrefab", "Prefabs/SalesPackCard");
        if (sale.iapButton.GetComponent<SceneButton>() == null)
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
