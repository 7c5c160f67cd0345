/*
 * Runs the social features against the server's shipped data, where clanmates, helps and donations
 * already exist. OtherDevice opens a second socket to the same server so a test can act as a
 * clanmate: it sends length-prefixed events and queues whatever comes back for Take to read. Some
 * tests pair the player's actions with that device's requests and check that each side receives
 * the other's effect. Others check the shipped helps against the running timers and the help
 * screen.
 */
using System.Collections.Concurrent;
using com.lorvolin.proto;
using Google.ProtocolBuffers;
using UnityEngine;
using WebSocketSharp;
using Xunit;

/// <summary>The clan with the shipped data: its helps listed, a clanmate's request donated to, and what a
/// clanmate's device does reaching the player.</summary>
public class SocialShippedDataTests : SocialTest
{
    public SocialShippedDataTests() : base(true) { }

    /// <summary>A clanmate's device on the same server: framed requests over a socket of its own.</summary>
    sealed class OtherDevice : IDisposable
    {
        readonly WebSocket socket;
        /// <summary>
        /// Filled by the socket's message callback and drained by Take on the test's thread, so a
        /// concurrent queue is used.
        /// </summary>
        readonly ConcurrentQueue<EventProto> received = new ConcurrentQueue<EventProto>();

        public OtherDevice(string url)
        {
            socket = new WebSocket(url);
            // Each incoming frame starts with a four-byte length, which is skipped before the
            // event is parsed.
            socket.OnMessage += (sender, e) => received.Enqueue(EventProto.ParseFrom(e.RawData.Skip(4).ToArray()));
            socket.Connect();
        }

        public void Send(EventProtocolRequest type, ByteString request)
        {
            // Wraps the request bytes in an event carrying the type's number and a fresh uuid.
            byte[] payload = EventProto.CreateBuilder().SetEventType((int)type).SetEventUuid(Guid.NewGuid().ToString())
                .SetEventBytes(request).Build().ToByteArray();
            // Prefixes the payload with its length as four big-endian bytes, the framing the
            // receiver strips; for example, a 300-byte payload gets 0, 0, 1, 44.
            socket.Send(new[] { (byte)(payload.Length >> 24), (byte)(payload.Length >> 16), (byte)(payload.Length >> 8), (byte)payload.Length }.Concat(payload).ToArray());
        }

        /// <summary>The next event of that type that came in, or null.</summary>
        public ByteString Take(EventProtocolResponse type)
        {
            while (received.TryDequeue(out EventProto e)) if (e.EventType == (int)type) return e.EventBytes;
            // Events of other types are dequeued and discarded along the way, so a later Take for
            // them will not find them; null means nothing matching has arrived yet.
            return null;
        }

        public void Dispose() { socket.Close(); }
    }

    [Fact]
    public void AClanmatesDeviceStartsAsThatClanmateAndItsHelpAndPostReachThePlayer()
    {
        server.Player.AddUserResearchs(UserResearchProto.CreateBuilder().SetUserResearchUuid("ur-1").SetUserUuid("user-1").SetResearchId(1)
            .SetTimePurchased(Now).SetComplete(false));
        StartCity();
        // The using block closes the device's socket when the test ends.
        using (var mate = new OtherDevice(server.Url))
        {
            ByteString answer = null;
            // The device starts up with its own udid, and the server answers with the clanmate's
            // full user, whose name is checked.
            mate.Send(EventProtocolRequest.C_STARTUP_EVENT, StartupRequestProto.CreateBuilder().SetUdid("mate-device").Build().ToByteString());
            // answer is assigned inside the predicate, so the matching event is kept once WaitFor
            // stops polling.
            Assert.True(WaitFor(() => (answer = mate.Take(EventProtocolResponse.S_STARTUP_EVENT)) != null));
            FullUserProto mira = StartupResponseProto.ParseFrom(answer).Sender;
            Assert.Equal("Mira", mira.Name);
            // The device's sender is built from its full user, keeping the uuid, the name and the
            // clan.
            MinimumUserProto sender = MinimumUserProto.CreateBuilder().SetUserUuid(mira.UserUuid).SetName(mira.Name).SetClan(mira.Clan).Build();

            // The player asks for help on the seeded research; the device receives the solicit
            // event and helps the first request in it.
            MSResearchManager.Instance.GetHelpForResearch();
            Assert.True(WaitFor(() => (answer = mate.Take(EventProtocolResponse.S_SOLICIT_CLAN_HELP_EVENT)) != null));
            ClanHelpProto asked = SolicitClanHelpResponseProto.ParseFrom(answer).GetHelpProto(0);
            mate.Send(EventProtocolRequest.C_GIVE_CLAN_HELP_EVENT, GiveClanHelpRequestProto.CreateBuilder().SetSender(sender).AddClanHelpUuids(asked.ClanHelpUuid).Build().ToByteString());
            // Help reaching the player shows as a message in the popup manager's error label, and
            // the server records mate-1 as the only helper.
            Assert.True(WaitFor(() => MSPopupManager.instance.errorLabel.text == "Mira just helped you research Tough Hides R1!"));
            Assert.Equal(new[] { "mate-1" }, server.Player.ClanData.ClanHelpingsList.Single(help => help.ClanHelpUuid == asked.ClanHelpUuid).HelperUuidsList);
            // A 5-minute research less one help of 60 s leaves at most 4 minutes, so time left
            // must lie between 1 ms and 4 minutes.
            Assert.InRange(MSResearchManager.Instance.timeLeft, 1, 4 * 60000);

            mate.Send(EventProtocolRequest.C_PRIVATE_CHAT_POST_EVENT, PrivateChatPostRequestProto.CreateBuilder().SetSender(sender)
                .SetRecipientUuid("user-1").SetContent("On my way").Build().ToByteString());
            Assert.True(WaitFor(() => MSChatManager.instance.AllUnreadPrivateChats.Any(chat => chat.Message == "On my way")));
        }
    }

    [Fact]
    public void EachHelperTakesTheConstantsTimeOffTheTimersThatShowTheTask()
    {
        // The Town Hall's upgrade to level 2 (10 minutes) with two helpers, a research (5 minutes) with one;
        // each help takes off 60 s, more than 1% of either.
        int townHall = server.Structures.FindIndex(s => s.UserStructUuid == "us-1");
        // The Town Hall us-1 becomes an unfinished upgrade to structure id 2, started now.
        server.Structures[townHall] = server.Structures[townHall].ToBuilder().SetStructId(2).SetPurchaseTime(Now).SetIsComplete(false).Build();
        server.Player.AddUserResearchs(UserResearchProto.CreateBuilder().SetUserResearchUuid("ur-1").SetUserUuid("user-1").SetResearchId(1)
            .SetTimePurchased(Now).SetComplete(false));
        MinimumUserProto self = MinimumUserProto.CreateBuilder().SetUserUuid("user-1").SetName("Player").Build();
        // The player's own help requests, ch-9 on the Town Hall with two helpers and ch-10 on the
        // research with one, are in the clan data before startup, so both timers start already
        // reduced.
        server.Player.ClanData = server.Player.ClanData.ToBuilder()
            .AddClanHelpings(ClanHelpProto.CreateBuilder().SetClanHelpUuid("ch-9").SetClanUuid(ClanUuid).SetMup(self).SetUserDataUuid("us-1")
                .SetHelpType(GameActionType.UPGRADE_STRUCT).SetStaticDataId(2).SetTimeRequested(Now).SetMaxHelpers(5).AddHelperUuids("mate-1").AddHelperUuids("mate-2").SetOpen(true))
            .AddClanHelpings(ClanHelpProto.CreateBuilder().SetClanHelpUuid("ch-10").SetClanUuid(ClanUuid).SetMup(self).SetUserDataUuid("ur-1")
                .SetHelpType(GameActionType.PERFORMING_RESEARCH).SetStaticDataId(1).SetTimeRequested(Now).SetMaxHelpers(5).AddHelperUuids("mate-1").SetOpen(true)).Build();
        StartCity();

        // 10 minutes less 2 × 60 s gives 8 minutes, just under once time passes, hence the range 7
        // to 8; the research's 5 minutes less 60 s falls between 3 and 4.
        Assert.InRange(MSBuildingManager.instance.GetBuildingWithUUID("us-1").upgrade.BuildTimer.timeLeft, 7 * 60000, 8 * 60000);
        Assert.InRange(MSResearchManager.Instance.timeLeft, 3 * 60000, 4 * 60000);
        // The HUD's cells, the Town Hall's and the research's.
        Assert.True(WaitFor(() => Shown<MSRunningTimerCell>(MSUIManager.instance).Select(cell => cell.transform.Find("TimeRemainingLabel").GetComponent<UILabel>().text.Split(' ')[0])
            .OrderByDescending(time => time).SequenceEqual(new[] { "7m", "3m" })));
    }

    [Fact]
    public void TheClanHelpScreenListsEachRequestOnceAcrossItsRedraws()
    {
        StartCity();
        Tap(MSChatManager.instance.transform.Find("ChatButton"));
        Tap(Chat.transform.Find("ClanHelpsButton"));
        MSClanHelpScreen screen = Chat.GetComponentInChildren<MSClanHelpScreen>(false);
        // The shipped data holds three requests, one from one clanmate and two from another, each
        // expected to be listed once.
        Assert.Equal(new[] { "Bruno", "Mira", "Mira" }, Shown<MSClanHelpCell>(screen).Select(cell => cell.transform.Find("playerName").GetComponent<UILabel>().text));

        Tap(Shown<MSClanHelpCell>(screen)[0].transform.Find("helpButton"));
        Assert.True(WaitForRequest<GiveClanHelpRequestProto>());
        // Frames run after the help so any redraw has happened, and the list must still hold three
        // cells, not duplicates; help-all then marks all three without adding any.
        EngineHost.RunFrames(5);
        Assert.Equal(3, Shown<MSClanHelpCell>(screen).Length);
        Tap(screen.helpAllButton);
        Assert.True(WaitFor(() => Shown<MSClanHelpCell>(screen).All(cell => cell.transform.Find("helpedSprite").gameObject.activeSelf)));
        Assert.Equal(3, Shown<MSClanHelpCell>(screen).Length);
    }

    [Fact]
    public void AClanmatesDonationAndAvengeRequestsReachTheClanTabAndADonationToThemReachesTheClanmate()
    {
        // The clanmate as a minimum user, carrying the clan so its requests belong to the player's
        // clan.
        MinimumUserProto mira = MinimumUserProto.CreateBuilder().SetUserUuid("mate-1").SetName("Mira").SetAvatarMonsterId(2).SetClan(Clan).Build();
        StartCity();
        OpenChat("ClanTab");
        using (var mate = new OtherDevice(server.Url))
        {
            mate.Send(EventProtocolRequest.C_SOLICIT_TEAM_DONATION_EVENT, SolicitTeamDonationRequestProto.CreateBuilder().SetSender(mira)
                .SetMsg("Need a flyer").SetPowerLimit(10).SetClientTime(Now).Build().ToByteString());
            // The device's new request, added to the shipped ones, makes three donate cells.
            Assert.True(WaitFor(() => Shown<MSChatTeamDonateCell>(Chat.chatTable).Length == 3));
            // An avenge request for a battle the enemy won a minute ago; its cell is found by the
            // enemy's name.
            mate.Send(EventProtocolRequest.C_BEGIN_CLAN_AVENGING_EVENT, BeginClanAvengingRequestProto.CreateBuilder().SetSender(mira)
                .AddRecentNBattles(PvpHistoryProto.CreateBuilder().SetAttacker(Enemy).SetBattleEndTime(Now - 60000).SetAttackerWon(true)).SetClientTime(Now).Build().ToByteString());
            Assert.True(WaitFor(() => Shown<MSChatClanAvengeCell>(Chat.chatTable).Any(cell => cell.transform.Find("playerName").GetComponent<UILabel>().text == "Raider")));

            EngineHost.RunFrame();
            // The last cell whose donate button is active is the new request, still empty; the
            // pattern match skips cells without that child.
            MSChatTeamDonateCell asked = Shown<MSChatTeamDonateCell>(Chat.chatTable).Last(cell => cell.transform.Find("emptySection/donateButton") is Transform button && button.gameObject.activeInHierarchy);
            Assert.True(Tap(asked.transform.Find("emptySection/donateButton")));
            EngineHost.RunFrame();
            // Picking the first card fulfils the request, and the device then receives the
            // fulfilment carrying its message and the player as first donor.
            Assert.True(Tap(Shown<MSTeamDonateMonsterSelect>(Chat.monsterSelectPopup)[0]));
            Assert.True(WaitForRequest<FulfillTeamDonationSolicitationRequestProto>());
            ByteString given = null;
            Assert.True(WaitFor(() => (given = mate.Take(EventProtocolResponse.S_FULFILL_TEAM_DONATION_SOLICITATION_EVENT)) != null));
            ClanMemberTeamDonationProto donation = FulfillTeamDonationSolicitationResponseProto.ParseFrom(given).Solicitation;
            Assert.Equal(new[] { "Need a flyer", "Player" }, new[] { donation.Msg, donation.GetDonations(0).User.Name });
        }
    }

    [Fact]
    public void AToonIsDonatedToAClanmatesRequestFromThePicker()
    {
        StartCity();
        OpenChat("ClanTab");
        // cells[1] is already filled by a shipped donation, and cells[0] is the open request the
        // player fills.
        MSChatTeamDonateCell[] cells = Shown<MSChatTeamDonateCell>(Chat.chatTable);
        Assert.Equal("From: Bruno", cells[1].transform.Find("filledSection/donatorNameLabel").GetComponent<UILabel>().text);

        Assert.True(Tap(cells[0].transform.Find("emptySection/donateButton")));
        MSTeamDonateMonsterSelect[] cards = Shown<MSTeamDonateMonsterSelect>(Chat.monsterSelectPopup);
        Assert.Equal(4, cards.Length);
        EngineHost.RunFrame();
        Assert.True(Tap(cards[0]));
        Assert.True(WaitForRequest<FulfillTeamDonationSolicitationRequestProto>());
        FulfillTeamDonationSolicitationRequestProto sent = LastRequest<FulfillTeamDonationSolicitationRequestProto>();
        // The donation goes to cd-2 with the first card's monster um-1; the picker empties, and
        // the cell then shows the player as donor.
        Assert.Equal("cd-2", sent.Solicitation.DonationUuid);
        Assert.Equal("um-1", sent.Fump.UserMonsterUuid);
        Assert.Empty(Shown<MSTeamDonateMonsterSelect>(Chat.monsterSelectPopup));
        Assert.True(WaitFor(() => Shown<MSChatTeamDonateCell>(Chat.chatTable)[0].transform.Find("filledSection/donatorNameLabel") is Transform from
                                  && from.gameObject.activeInHierarchy && from.GetComponent<UILabel>().text == "From: Player"));
    }
}
