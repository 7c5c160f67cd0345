/*
 * Exercises chat from a started city. Tests that need chats, private posts, battle logs or gifts
 * seed them into server.Player before StartCity. A test then opens a chat tab or conversation and
 * taps bubbles, entries, cells or the toast. It checks both the shown UI and the requests the
 * client sent. PostFromMate builds private posts from Mate to the player, user-1.
 */
using com.lorvolin.proto;
using ExtensionMethods;
using UnityEngine;
using Xunit;

/// <summary>Chat jobs: group chat, bubble options, the inbox and battle logs, gifts, the private chat toast.</summary>
public class SocialChatTests : SocialTest
{
    /// <summary>
    /// The post uuid comes from the content's length, so posts of equal length share a uuid; the
    /// time of post is set 1000 before Now.
    /// </summary>
    PrivateChatPostProto PostFromMate(string content)
    {
        return PrivateChatPostProto.CreateBuilder().SetPrivateChatPostUuid("post-" + content.Length).SetPoster(Mate)
            .SetRecipient(MinimumUserProto.CreateBuilder().SetUserUuid("user-1").SetName("Player")).SetTimeOfPost(Now - 1000).SetContent(content).Build();
    }

    [Fact]
    public void AGroupChatMessageIsSentAndComesBackInTheChat()
    {
        StartCity();
        OpenChat("GlobalTab");
        // The surrounding spaces check that the message is trimmed before it is sent and shown.
        Chat.input.value = "  Hello everyone  ";
        Chat.input.Submit();

        Assert.True(WaitForRequest<SendGroupChatRequestProto>());
        SendGroupChatRequestProto sent = LastRequest<SendGroupChatRequestProto>();
        Assert.Equal(ChatScope.GLOBAL, sent.Scope);
        Assert.Equal("Hello everyone", sent.ChatMessage);
        // WaitFor runs frames until exactly one bubble is shown in the chat table.
        Assert.True(WaitFor(() => Shown<MSChatBubble>(Chat.chatTable).Length == 1));
        MSChatBubble bubble = Shown<MSChatBubble>(Chat.chatTable)[0];
        Assert.Equal("Hello everyone", bubble.textLabel.text);
        Assert.Equal("Player", bubble.senderLabel.text);
        // Submitting empties the input.
        Assert.Equal("", Chat.input.value);
    }

    [Fact]
    public void TheBubbleOptionsCloseButtonClosesThemAndTheHudsAvatarOpensThePlayersProfile()
    {
        server.Player.AddGlobalChats(GroupChatMessageProto.CreateBuilder().SetChatUuid("chat-1").SetSender(Mate).SetTimeOfChat(Now - 5000).SetContent("Hi all"));
        StartCity();
        OpenChat("GlobalTab");
        MSChatBubbleOptions options = MSChatBubbleOptions.instance;
        // The panel's TweenAlpha shows its state: 0 once closed, 1 once open, each reached within
        // the 30 frames run after the tap.
        TweenAlpha fade = options.GetComponent<TweenAlpha>();
        Tap(Assert.Single(Shown<MSChatBubble>(Chat.chatTable)).avatar);
        Tap(options.transform.Find("CloseButton"));
        EngineHost.RunFrames(30);
        Assert.Equal(0, fade.value);
        // Closed: the next tap opens them again.
        Tap(Assert.Single(Shown<MSChatBubble>(Chat.chatTable)).avatar);
        EngineHost.RunFrames(30);
        Assert.Equal(1, fade.value);

        // The HUD's profile button opens the player's own profile, hence the name Player rather
        // than Mate.
        Tap(MSUIManager.instance.transform.Find("ProfileButton"));
        MSProfilePopup profile = MSPopupManager.instance.popups.profilePopup;
        Assert.True(WaitFor(() => profile.gameObject.activeSelf));
        Assert.Equal("Player", profile.nameLabel.text);
    }

    [Fact]
    public void ABubblesOptionsMessageItsSenderShowTheirProfileAndMuteThem()
    {
        server.Player.AddGlobalChats(GroupChatMessageProto.CreateBuilder().SetChatUuid("chat-1").SetSender(Mate).SetTimeOfChat(Now - 5000).SetContent("Hi all"));
        StartCity();
        OpenChat("GlobalTab");
        MSChatBubble bubble = Assert.Single(Shown<MSChatBubble>(Chat.chatTable));
        Assert.Equal("Hi all", bubble.textLabel.text);

        Tap(bubble.avatar);
        Assert.True(MSChatBubbleOptions.instance.gameObject.activeSelf);
        Assert.Equal("user-2", MSChatBubbleOptions.instance.messageSender.UserUuid);
        // Message opens a private chat with the bubble's sender, user-2.
        MSChatBubbleOptions.instance.Message();
        Assert.True(Chat.IsShowingPrivateChatWith("user-2"));

        // The global tab is opened again before each option because the previous step left the
        // chat on a private conversation.
        OpenChat("GlobalTab");
        Tap(Assert.Single(Shown<MSChatBubble>(Chat.chatTable)).avatar);
        MSChatBubbleOptions.instance.Profile();
        MSProfilePopup profile = MSPopupManager.instance.popups.profilePopup;
        Assert.True(WaitFor(() => profile.gameObject.activeSelf));
        Assert.Equal("Mate", profile.nameLabel.text);
        Assert.Equal("Night Owls", profile.clanLabel.text);
        // Switching to global first shows that the profile's message button itself opens the
        // private chat.
        Chat.ShowGlobal();
        Tap(profile.messageButton.transform);
        Assert.True(Chat.IsShowingPrivateChatWith("user-2"));

        OpenChat("GlobalTab");
        Tap(Assert.Single(Shown<MSChatBubble>(Chat.chatTable)).avatar);
        // Muting the only sender leaves no bubbles in the global chat.
        MSChatBubbleOptions.instance.Mute();
        Assert.Empty(Shown<MSChatBubble>(Chat.chatTable));
    }

    [Fact]
    public void TheInboxListsConversationsAndBattleLogsAndOpensTheConversation()
    {
        server.Player.AddPcpp(PostFromMate("See you in battle"));
        server.Player.AddRecentNBattles(LostDefence());
        StartCity();
        OpenChat("MessagesTab");

        MSPrivateChatEntry entry = Assert.Single(Shown<MSPrivateChatEntry>(Chat.privateChatList));
        Assert.Equal("Mate", entry.transform.Find("this_name").GetComponent<UILabel>().text);
        // Mate's conversation is listed once and marked unread.
        Assert.True(entry.transform.Find("unreadIcon").gameObject.activeSelf);
        Assert.Equal("(1)", Chat.privateChatList.transform.Find("unreadDefenceLogCount").GetComponent<UILabel>().text);

        // defensiveLogLabel switches the list to the battle logs, and allMessagesLabel switches it
        // back.
        Tap(Chat.privateChatList.transform.Find("defensiveLogLabel"));
        MSPrivateChatAttackLogCell log = Assert.Single(Shown<MSPrivateChatAttackLogCell>(Chat.privateChatList));
        Assert.Equal("Your Defense Lost", log.transform.Find("firstLine").GetComponent<UILabel>().text);

        Tap(Chat.privateChatList.transform.Find("allMessagesLabel"));
        EngineHost.RunFrame();
        Tap(Assert.Single(Shown<MSPrivateChatEntry>(Chat.privateChatList)));
        Assert.True(Chat.IsShowingPrivateChatWith("user-2"));
        // Opening the conversation asks the server for its posts, and the conversation is then
        // marked read.
        Assert.True(WaitForRequest<RetrievePrivateChatPostsRequestProto>());
        Assert.Equal("See you in battle", Assert.Single(Shown<MSChatBubble>(Chat.chatTable)).textLabel.text);
        Assert.True(MSChatManager.instance.privateChats[0].IsRead());
    }

    [Fact]
    public void CollectingAGiftSendsTheCollectionAndAddsTheItem()
    {
        server.Player.AddUserGifts(UserGiftProto.CreateBuilder().SetUgUuid("gift-1").SetGifterUser(Mate).SetTimeReceived(Now - 1000)
            .SetGift(GiftProto.CreateBuilder().SetName("Mystery Box").SetHoursUntilExpiration(24))
            .SetReward(RewardProto.CreateBuilder().SetTyp(RewardProto.Types.RewardType.ITEM).SetStaticDataId(2).SetAmt(1)));
        // Items are cleared so that owning item 2 afterwards can come only from the gift.
        server.Player.ClearUserItems();
        StartCity();
        Assert.False(MSItemManager.instance.DoIOwnThisItem(2));
        MSChatManager.instance.GoToPrivateChat(Mate, true);

        MSChatGiftCell cell = Assert.Single(Shown<MSChatGiftCell>(Chat.chatTable));
        EngineHost.RunFrame();
        // Tap here returns whether the object took the tap, and the test asserts it.
        Assert.True(Tap(cell.transform.Find("unOpenedSection/collectButton")));
        Assert.True(WaitForRequest<CollectGiftRequestProto>());
        Assert.Equal(new[] { "gift-1" }, LastRequest<CollectGiftRequestProto>().UgUuidsList);
        // The gift is marked redeemed locally, and item 2, the reward's static data id, is now
        // owned.
        Assert.True(MSChatManager.instance.gifts[0].IsRedeemed());
        Assert.True(MSItemManager.instance.DoIOwnThisItem(2));
    }

    [Fact]
    public void CollectingAGiftOfCashAddsItToTheUsersCash()
    {
        server.Player.AddUserGifts(UserGiftProto.CreateBuilder().SetUgUuid("gift-1").SetGifterUser(Mate).SetTimeReceived(Now - 1000)
            .SetGift(GiftProto.CreateBuilder().SetName("Cash Bag").SetHoursUntilExpiration(24))
            .SetReward(RewardProto.CreateBuilder().SetTyp(RewardProto.Types.RewardType.CASH).SetAmt(300)));
        StartCity();
        int cash = MSResourceManager.resources[ResourceType.CASH];
        MSChatManager.instance.GoToPrivateChat(Mate, true);

        MSChatGiftCell cell = Assert.Single(Shown<MSChatGiftCell>(Chat.chatTable));
        EngineHost.RunFrame();
        Assert.True(Tap(cell.transform.Find("unOpenedSection/collectButton")));
        Assert.True(WaitForRequest<CollectGiftRequestProto>());
        // Local cash rises by the reward's 300; the server's copy is then waited for separately.
        Assert.Equal(cash + 300, MSResourceManager.resources[ResourceType.CASH]);
        Assert.True(WaitFor(() => server.Player.Sender.Cash == cash + 300));
    }

    [Fact]
    public void APrivateMessageFromTheServerShowsAToastThatOpensTheConversation()
    {
        server.Player.ClearSalesPackages();   // a sale's alert would stand before the toast
        StartCity();
        server.Push(EventProtocolResponse.S_PRIVATE_CHAT_POST_EVENT, PrivateChatPostResponseProto.CreateBuilder().SetSender(Mate)
            .SetStatus(ResponseStatus.SUCCESS).SetPost(PostFromMate("Are you there?")).Build());

        MSPrivateChatNotification toast = MSChatManager.instance.privateChatNotification;
        // The push is handled over later frames, so the toast is waited for.
        Assert.True(WaitFor(() => toast.gameObject.activeSelf));
        Assert.Equal("Mate", toast.transform.Find("topLabel").GetComponent<UILabel>().text);
        Assert.Equal("Are you there?", toast.transform.Find("bottomLabel").GetComponent<UILabel>().text);
        EngineHost.RunFrame();
        Tap(toast.transform.Find("notificationGameObject"));
        Assert.True(Chat.IsShowingPrivateChatWith("user-2"));
        // Tapping the toast opens the conversation with the poster and hides the toast.
        Assert.False(toast.gameObject.activeSelf);
    }
}
