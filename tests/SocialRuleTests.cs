/*
 * Tests the rules behind clan help and chat. The first class builds MSClanHelp and MSClanHelpUtil
 * straight from hand-made protos, with no running city, and checks helper caps, who may help,
 * which requests are kept and bundled, and the path where nothing is given. The other two classes
 * start the city against the test server and check chat scopes, message limits, muting, unread
 * state, and how pushed clan data and a boot from the clan reach the client.
 */
using com.lorvolin.proto;
using ExtensionMethods;
using Xunit;

/// <summary>The rules the clan help jobs rest on: who may help, how many, and how requests are kept.</summary>
public class SocialClanHelpRuleTests : EngineTest
{
    /// <summary>
    /// The requester of every help built here; its uuid asker is the one CanHelpForUserUuid refuses
    /// as the request's owner.
    /// </summary>
    static readonly MinimumUserProto Asker = MinimumUserProto.CreateBuilder().SetUserUuid("asker").SetName("Asker").Build();

    /// <summary>
    /// Builds a help in clan-1 with the given type, target, cap, open flag and helper uuids; the
    /// request time is fixed at 1.
    /// </summary>
    static ClanHelpProto Help(string uuid, GameActionType type, string dataUuid, int maxHelpers, bool open, params string[] helpers)
    {
        return ClanHelpProto.CreateBuilder().SetClanHelpUuid(uuid).SetClanUuid("clan-1").SetMup(Asker).SetHelpType(type)
            .SetUserDataUuid(dataUuid).SetMaxHelpers(maxHelpers).SetOpen(open).AddRangeHelperUuids(helpers).SetTimeRequested(1).Build();
    }

    [Fact]
    public void HelpersAreCappedAndEachMayHelpOnceWhileTheRequestIsOpen()
    {
        // Three helpers against a cap of two: NumHelpers reports 2, so the count is clamped to the
        // cap, and a full request takes no new helper.
        var full = new MSClanHelp(Help("h1", GameActionType.UPGRADE_STRUCT, "s1", 2, true, "a", "b", "c"));
        Assert.Equal(2, full.NumHelpers);
        Assert.False(full.CanHelpForUserUuid("d"));

        var help = new MSClanHelp(Help("h2", GameActionType.UPGRADE_STRUCT, "s1", 3, true, "a"));
        // The asker may not help their own request, and neither may a, who is already listed as a
        // helper.
        Assert.False(help.CanHelpForUserUuid("asker"));
        Assert.False(help.CanHelpForUserUuid("a"));
        Assert.True(help.CanHelpForUserUuid("d"));
        // Incrementing twice for the same user counts once on top of a, so 1 + 1 = 2; after that d
        // has helped and may not help again.
        help.IncrementHelpForUserUuid("d");
        help.IncrementHelpForUserUuid("d");
        Assert.Equal(2, help.NumHelpers);
        Assert.True(help.HasHelpedForUserUuid("d"));
        Assert.False(help.CanHelpForUserUuid("d"));

        // A closed request takes no help, even with no helpers at all.
        Assert.False(new MSClanHelp(Help("h3", GameActionType.UPGRADE_STRUCT, "s1", 3, false)).CanHelpForUserUuid("d"));
    }

    [Fact]
    public void OthersOpenHelpsOfThisClanAreKeptHealsBundledAndAClanChangeDropsThem()
    {
        // Starts empty for user me in clan-1; the second argument to AddClanHelpProtos is passed
        // as null here.
        var util = new MSClanHelpUtil("me", "clan-1", new List<ClanHelpProto>());
        // Of these four, h1 and h2 are open heals in clan-1, h3 is closed, and h4 is moved to
        // clan-2, so only h1 and h2 are kept, and they join one bundle.
        util.AddClanHelpProtos(new[] {
            Help("h1", GameActionType.HEAL, "m1", 3, true), Help("h2", GameActionType.HEAL, "m2", 3, true),
            Help("h3", GameActionType.UPGRADE_STRUCT, "s1", 3, false),
            Help("h4", GameActionType.UPGRADE_STRUCT, "s2", 3, true).ToBuilder().SetClanUuid("clan-2").Build() }, null);

        BundleClanHelp bundle = Assert.IsType<BundleClanHelp>(Assert.Single(util.allClanHelps));
        Assert.Equal(new[] { "h1", "h2" }, bundle.HelpableClanHelpIdsForUserUuid("me"));
        // For the heal on m1, which sits inside the bundle, the util returns -1.
        Assert.Equal(-1, util.GetNumClanHelpsForType(GameActionType.HEAL, "m1"));

        // Removing h1 by uuid changes the same bundle object the test still holds, leaving only h2
        // helpable.
        util.RemoveClanHelpUuids(new[] { "h1" });
        Assert.Equal(new[] { "h2" }, bundle.HelpableClanHelpIdsForUserUuid("me"));

        // Setting clanUuid to another clan clears every help the util held.
        util.clanUuid = "clan-2";
        Assert.Empty(util.allClanHelps);
    }

    [Fact]
    public void GivingHelpWithNothingHelpableSendsNothingAndFinishesAtOnce()
    {
        var util = new MSClanHelpUtil("me", "clan-1", new List<ClanHelpProto>());
        // The only help is already at its cap of one, with helper x, so nothing in the list is
        // helpable.
        ClanHelp done = new MSClanHelp(Help("h1", GameActionType.UPGRADE_STRUCT, "s1", 1, true, "x"));
        bool finished = false;
        // With nothing to send, the callback runs before GiveClanHelps returns, which is why
        // finished can be checked without waiting.
        util.GiveClanHelps(new List<ClanHelp> { done }, () => finished = true);
        Assert.True(finished);
    }
}

/// <summary>The rules the chat jobs rest on: what each tab shows and sends, and what stays unread.</summary>
public class SocialChatRuleTests : SocialTest
{
    /// <summary>
    /// Builds a chat from the clanmate sent five seconds ago; the content is also used in the chat
    /// uuid, so distinct contents give distinct uuids.
    /// </summary>
    static GroupChatMessageProto MateSays(string content)
    {
        return GroupChatMessageProto.CreateBuilder().SetChatUuid("chat-" + content).SetSender(Mate).SetTimeOfChat(Now - 5000).SetContent(content).Build();
    }

    [Fact]
    public void OutsideAClanNothingIsShownOrSentToTheClanAndBlankOrOverlongMessagesAreKeptOut()
    {
        // Clan chat is seeded, but the player is not put in a clan, so the clan scope stays empty
        // while global shows its one message.
        server.Player.ClanData = ClanDataProto.CreateBuilder().AddClanChats(MateSays("Clan only")).Build();
        server.Player.AddGlobalChats(MateSays("Everyone"));
        StartCity();
        Assert.Empty(MSChatManager.instance.ChatsForScope(ChatScope.CLAN));
        Assert.Equal("Everyone", Assert.Single(MSChatManager.instance.ChatsForScope(ChatScope.GLOBAL)).Message);

        // Of these three sends, only the 250-character global message is expected to reach the
        // server, cut to 200 characters; the clan send outside a clan and the blank one are
        // dropped.
        MSChatManager.instance.SendGroupChat(ChatScope.CLAN, "hello clan");
        MSChatManager.instance.SendGroupChat(ChatScope.GLOBAL, "   ");
        MSChatManager.instance.SendGroupChat(ChatScope.GLOBAL, new string('a', 250));
        Assert.True(WaitForRequest<SendGroupChatRequestProto>());
        // Extra frames give any dropped send time to arrive before the requests are counted, and
        // the lock is held while reading server.Requests, which the server adds to.
        UnityEngine.EngineHost.RunFrames(5);
        lock (server.Requests)
            Assert.Equal(200, Assert.Single(server.Requests.OfType<SendGroupChatRequestProto>()).ChatMessage.Length);
    }

    [Fact]
    public void AClanMessageGoesToTheClanTabOnlyAndAMutedPlayerIsHiddenEverywhere()
    {
        InClan();
        server.Player.AddGlobalChats(MateSays("Everyone"));
        StartCity();
        // A pushed clan message lands in the clan scope only, while global still holds just its
        // one seeded message.
        server.Push(EventProtocolResponse.S_RECEIVED_GROUP_CHAT_EVENT, ReceivedGroupChatResponseProto.CreateBuilder().SetSender(Mate)
            .SetScope(ChatScope.CLAN).SetMessage(MateSays("Clan news")).Build());
        Assert.True(WaitFor(() => MSChatManager.instance.ChatsForScope(ChatScope.CLAN).Count == 1));
        Assert.Equal("Clan news", MSChatManager.instance.ChatsForScope(ChatScope.CLAN)[0].Message);
        Assert.Single(MSChatManager.instance.ChatsForScope(ChatScope.GLOBAL));

        // Muting the sender hides their messages from both scopes.
        MSChatManager.instance.MutePlayer(Mate);
        Assert.Empty(MSChatManager.instance.ChatsForScope(ChatScope.CLAN));
        Assert.Empty(MSChatManager.instance.ChatsForScope(ChatScope.GLOBAL));
    }

    [Fact]
    public void APrivateChatStaysUnreadUntilShownAndALaterPostOfThatPlayerIsUnreadAgain()
    {
        // A post from the clanmate to user-1, five seconds before now, seeded so that it arrives
        // unread at startup.
        server.Player.AddPcpp(PrivateChatPostProto.CreateBuilder().SetPrivateChatPostUuid("post-1").SetPoster(Mate)
            .SetRecipient(MinimumUserProto.CreateBuilder().SetUserUuid("user-1")).SetTimeOfPost(Now - 5000).SetContent("Hi"));
        StartCity();
        Assert.Single(MSChatManager.instance.AllUnreadPrivateChats);

        // Opening the private chat marks all of its posts read.
        MSChatManager.instance.GoToPrivateChat(Mate, true);
        Assert.Empty(MSChatManager.instance.AllUnreadPrivateChats);
        Assert.All(MSChatManager.instance.PrivateChatList(), chat => Assert.True(chat.IsRead));

        // The chat switches to global first, so the private chat is no longer showing; the new
        // post is stamped a minute after now, later than the post that was read.
        Chat.ShowGlobal();
        server.Push(EventProtocolResponse.S_PRIVATE_CHAT_POST_EVENT, PrivateChatPostResponseProto.CreateBuilder().SetSender(Mate)
            .SetStatus(ResponseStatus.SUCCESS).SetPost(PrivateChatPostProto.CreateBuilder().SetPrivateChatPostUuid("post-2").SetPoster(Mate)
                .SetRecipient(MinimumUserProto.CreateBuilder().SetUserUuid("user-1")).SetTimeOfPost(Now + 60000).SetContent("Still there?")).Build());
        Assert.True(WaitFor(() => MSChatManager.instance.AllUnreadPrivateChats.Count == 1));
        Assert.False(MSChatManager.instance.PrivateChatList()[0].IsRead);
    }
}

/// <summary>The rules of the clan's pushes: its data, and who is in it.</summary>
public class SocialClanRuleTests : SocialTest
{
    [Fact]
    public void TheClansDataFillsTheClanTabAndBeingBootedLeavesTheClan()
    {
        InClan();
        StartCity();
        // The pushed clan data carries one chat and one heal request; both show in the clan scope,
        // chat first, with the help given as its help text.
        server.Push(EventProtocolResponse.S_RETRIEVE_CLAN_DATA_EVENT, RetrieveClanDataResponseProto.CreateBuilder().SetMup(Mate)
            .SetClanData(ClanDataProto.CreateBuilder()
                .AddClanChats(GroupChatMessageProto.CreateBuilder().SetChatUuid("chat-1").SetSender(Mate).SetTimeOfChat(Now - 2000).SetContent("Welcome"))
                .AddClanHelpings(ClanHelpProto.CreateBuilder().SetClanHelpUuid("help-1").SetClanUuid(ClanUuid).SetMup(Mate).SetTimeRequested(Now - 1000)
                    .SetMaxHelpers(3).SetHelpType(GameActionType.HEAL).SetUserDataUuid("um-9").SetStaticDataId(1).SetOpen(true))).Build());
        Assert.True(WaitFor(() => MSChatManager.instance.ChatsForScope(ChatScope.CLAN).Count == 2));
        Assert.Equal(new[] { "Welcome", "Help me heal Sparky." }, MSChatManager.instance.ChatsForScope(ChatScope.CLAN).Select(chat => chat.Message));

        // Booting user-1, who is the player, takes the player out of the clan: the clan uuid
        // becomes null and both the helps and the clan chats are cleared.
        server.Push(EventProtocolResponse.S_BOOT_PLAYER_FROM_CLAN_EVENT, BootPlayerFromClanResponseProto.CreateBuilder().SetSender(Mate)
            .SetStatus(ResponseStatus.SUCCESS).SetPlayerToBoot(MinimumUserProto.CreateBuilder().SetUserUuid("user-1")).Build());
        Assert.True(WaitFor(() => !MSClanManager.instance.isInClan));
        Assert.Null(MSClanManager.userClanUuid);
        Assert.Empty(MSClanManager.clanHelpUtil.allClanHelps);
        Assert.Empty(MSChatManager.instance.ChatsForScope(ChatScope.CLAN));
    }
}
