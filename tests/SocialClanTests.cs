/*
 * Drives the client's clan features end to end against the test server. Each test seeds the
 * server's player or clan data, starts the city, pushes server events or taps the UI, and then
 * checks both the client managers' state and what the chat and help screens show. MateHelp builds
 * a heal request from the clanmate. PushMateHelps stores such requests in the server's clan data
 * and pushes them as a solicit event. OpenClanHelps taps through the chat to the help list.
 * Seeding has to happen before StartCity so that startup carries the data, while pushes and taps
 * come after it.
 */
using com.lorvolin.proto;
using ExtensionMethods;
using UnityEngine;
using Xunit;

/// <summary>Clan jobs: clan helps, team donations, avenging, from the server's answers and pushes to the screens.</summary>
public class SocialClanTests : SocialTest
{
    /// <summary>
    /// Builds an open heal request from the clanmate for one monster, stamped with the current
    /// time, with room for three helpers and none yet; the cell tests read that as the count 0/3.
    /// </summary>
    ClanHelpProto MateHelp(string uuid, string monsterUuid)
    {
        return ClanHelpProto.CreateBuilder().SetClanHelpUuid(uuid).SetClanUuid(ClanUuid).SetMup(Mate).SetTimeRequested(Now)
            .SetMaxHelpers(3).SetHelpType(GameActionType.HEAL).SetUserDataUuid(monsterUuid).SetStaticDataId(1).SetOpen(true).Build();
    }

    /// <summary>A clanmate's requests, known to the server and pushed to the client as the server does.</summary>
    void PushMateHelps(params ClanHelpProto[] helps)
    {
        // The requests go into the server's own copy of the clan data before the push, so the
        // server's state matches what the client is told.
        server.Player.ClanData = server.Player.ClanData.ToBuilder().AddRangeClanHelpings(helps).Build();
        server.Push(EventProtocolResponse.S_SOLICIT_CLAN_HELP_EVENT, SolicitClanHelpResponseProto.CreateBuilder().SetSender(Mate)
            .SetStatus(ResponseStatus.SUCCESS).AddRangeHelpProto(helps).Build());
        // Returns only after the client's help util holds at least one help, so callers can
        // inspect it without racing the push; the assert fails if WaitFor gives up.
        Assert.True(WaitFor(() => MSClanManager.clanHelpUtil.allClanHelps.Count > 0));
    }

    /// <summary>
    /// Opens the chat, switches to its help tab and returns the active help screen;
    /// GetComponentInChildren with false skips inactive children, so this returns null if the tab
    /// did not open.
    /// </summary>
    MSClanHelpScreen OpenClanHelps()
    {
        Tap(MSChatManager.instance.transform.Find("ChatButton"));
        Tap(Chat.transform.Find("ClanHelpsButton"));
        return Chat.GetComponentInChildren<MSClanHelpScreen>(false);
    }

    /// <summary>
    /// Reads a named child label of a cell; if the child is missing, Find returns null and the
    /// GetComponent call throws.
    /// </summary>
    static string Label(Component cell, string name) { return cell.transform.Find(name).GetComponent<UILabel>().text; }

    [Fact]
    public void AClanHelpPushedByTheServerReachesTheClanManagerAndTheHelpList()
    {
        InClan();
        StartCity();
        PushMateHelps(MateHelp("help-1", "um-9"));

        ClanHelp help = Assert.Single(MSClanManager.clanHelpUtil.allClanHelps);
        Assert.Equal("help-1", Assert.Single(help.AllIndividualClanHelps).ClanHelpUuid);
        // One request gives one cell, and its count 0/3 is no helpers out of MateHelp's maximum of
        // three.
        MSClanHelpCell cell = Assert.Single(Shown<MSClanHelpCell>(OpenClanHelps()));
        Assert.Equal("Mate", Label(cell, "playerName"));
        Assert.Equal("Help me heal Sparky.", Label(cell, "actionLabel"));
        Assert.Equal("0/3", Label(cell, "numHelpsLabel"));
    }

    [Fact]
    public void GivingClanHelpSendsTheRequestAndCountsThePlayerAsHelper()
    {
        InClan();
        StartCity();
        PushMateHelps(MateHelp("help-1", "um-9"));
        MSClanHelpCell cell = Assert.Single(Shown<MSClanHelpCell>(OpenClanHelps()));

        // The sprite check waits, but the button check after it does not, so the help button is
        // expected to be hidden by the time the helped sprite shows.
        Assert.True(Tap(cell.transform.Find("helpButton")));
        Assert.True(WaitForRequest<GiveClanHelpRequestProto>());
        Assert.Equal(new[] { "help-1" }, LastRequest<GiveClanHelpRequestProto>().ClanHelpUuidsList);
        Assert.True(WaitFor(() => cell.transform.Find("helpedSprite").gameObject.activeSelf));
        Assert.False(cell.transform.Find("helpButton").gameObject.activeSelf);
        ClanHelp help = Assert.Single(MSClanManager.clanHelpUtil.allClanHelps);
        // The player now counts as one helper, and a request the player has already helped leaves
        // nothing the player can still help.
        Assert.Equal(1, help.NumHelpers);
        Assert.Empty(MSClanManager.clanHelpUtil.GetAllHelpableClanHelps());
    }

    [Fact]
    public void HealRequestsOfOneClanmateShowAsOneBundleAndOneTapHelpsThemAll()
    {
        InClan();
        StartCity();
        // Two heal requests from the same clanmate for different monsters collapse into a single
        // bundle, whose text counts the monsters instead of naming one.
        PushMateHelps(MateHelp("help-1", "um-8"), MateHelp("help-2", "um-9"));

        ClanHelp bundle = Assert.Single(MSClanManager.clanHelpUtil.allClanHelps);
        Assert.Equal("Help me heal 2 Mobsters.", bundle.HelpString);
        OpenChat("ClanTab");
        MSChatBubble bubble = Assert.Single(Shown<MSChatBubble>(Chat.chatTable));
        Assert.Equal("Help me heal 2 Mobsters.", bubble.textLabel.text);

        // One tap on the bundle's cell sends both uuids in one request; they are sorted before
        // comparing, so the order the bundle keeps them in does not matter.
        Tap(bubble.GetComponentInChildren<MSChatClanHelpCell>().transform.Find("helpButton"));
        Assert.True(WaitForRequest<GiveClanHelpRequestProto>());
        Assert.Equal(new[] { "help-1", "help-2" }, LastRequest<GiveClanHelpRequestProto>().ClanHelpUuidsList.OrderBy(id => id));
    }

    [Fact]
    public void DonateOpensTheMonsterPickerAndSendAsksTheClanForADonation()
    {
        InClan();
        // The solicitation is written into the clan data before StartCity, so it arrives with
        // startup and the clan tab builds its donate cell from it.
        server.Player.ClanData = ClanDataProto.CreateBuilder().AddClanDonationSolicitations(ClanMemberTeamDonationProto.CreateBuilder()
            .SetDonationUuid("donation-1").SetClanUuid(ClanUuid).SetSolicitor(Mate).SetMsg("Need a tank").SetPowerAvailability(10)
            .SetTimeOfSolicitation(Now)).Build();
        StartCity();
        OpenChat("ClanTab");

        MSChatTeamDonateCell cell = Assert.Single(Shown<MSChatTeamDonateCell>(Chat.chatTable));
        Assert.Equal("Team Donate: Need a tank", cell.GetComponentInParent<MSChatBubble>().textLabel.text);
        // Tapping donate on the empty slot opens the monster picker, titled for donating.
        Assert.True(Tap(cell.transform.Find("emptySection/donateButton")));
        Assert.True(Chat.monsterSelectPopup.gameObject.activeSelf);
        Assert.Equal("DONATE TOON", Chat.monsterSelectPopup.transform.Find("popup/title").GetComponent<UILabel>().text);

        // The request popup is taken from its instance, and one frame runs before its input label
        // is filled in.
        Tap(Chat.transform.Find("RequestDonationButton"));
        MSDonateRequestPopup request = MSDonateRequestPopup.instance;
        EngineHost.RunFrame();
        request.transform.Find("inputField").GetComponent<UIInput>().label.text = "Send me your best";
        Assert.True(Tap(request.transform.Find("sendButton")));
        Assert.True(WaitForRequest<SolicitTeamDonationRequestProto>());
        Assert.Equal("Send me your best", LastRequest<SolicitTeamDonationRequestProto>().Msg);
        // The clanmate's seeded request plus the player's own make two team donations once the
        // server answers.
        Assert.True(WaitFor(() => MSChatManager.instance.teamDonations.Count == 2));
    }

    [Fact]
    public void AttackOnAClanmatesAvengeRequestStartsAnAvengeBattle()
    {
        InClan();
        // An avenge request from the clanmate against the enemy: the battle ended 60000 ms (one
        // minute) ago and the request was made 30000 ms (30 s) ago, so both times lie in the past.
        server.Player.ClanData = ClanDataProto.CreateBuilder().AddClanAvengings(PvpClanAvengeProto.CreateBuilder().SetClanAvengeUuid("avenge-1")
            .SetDefenderClanUuid(ClanUuid).SetAttacker(MinimumUserProto.CreateBuilder().SetUserUuid(Enemy.UserUuid).SetName(Enemy.Name))
            .SetDefender(Mate).SetBattleEndTime(Now - 60000).SetAvengeRequestTime(Now - 30000)).Build();
        // The player's level is set to 5 before startup, as part of the state in which the attack
        // tap runs.
        server.Player.Sender = server.Player.Sender.ToBuilder().SetLevel(5).Build();
        StartCity();
        OpenChat("ClanTab");

        MSChatClanAvengeCell cell = Assert.Single(Shown<MSChatClanAvengeCell>(Chat.chatTable));
        Assert.True(Tap(cell.transform.Find("AttackButton")));
        // The tap records the avenge uuid on the whiteboard and puts combat in avenge mode.
        Assert.Equal("avenge-1", MSWhiteboard.clanAvenging.clanAvengeUuid);
        Assert.Equal(BATTLE_MODE.AVENGE, PZCombatManager.instance.CurrentBattleMode);
    }

    [Fact]
    public void ALostDefenceInThePrivateChatAsksTheClanToAvengeIt()
    {
        InClan();
        // A lost defence is seeded as a recent battle, so the private chat with the enemy holds
        // one battle history bubble.
        server.Player.AddRecentNBattles(LostDefence());
        StartCity();
        MSChatManager.instance.GoToPrivateChat(Minimum(Enemy), true);
        EngineHost.RunFrame();

        MSChatBubble bubble = Assert.Single(Shown<MSChatBubble>(Chat.chatTable));
        Assert.Equal("redbubble", bubble.bubble.spriteName);
        Assert.Equal("Your Defense Lost", bubble.textLabel.text);
        MSChatBattleHistoryCell cell = bubble.GetComponentInChildren<MSChatBattleHistoryCell>();
        // Tapping avenge sends the battle with the enemy as attacker and shows the avenged label
        // at once; only after the server's answer does one clan avenging appear and the history
        // entry get marked as clan avenged.
        Assert.True(Tap(cell.avengeButton.transform));

        Assert.True(WaitForRequest<BeginClanAvengingRequestProto>());
        Assert.Equal(Enemy.UserUuid, LastRequest<BeginClanAvengingRequestProto>().GetRecentNBattles(0).Attacker.UserUuid);
        Assert.True(cell.avengedLabel.gameObject.activeSelf);
        Assert.True(WaitFor(() => MSChatManager.instance.clanAvenging.Count == 1));
        Assert.True(MSChatManager.instance.PvpDefenseHistory[0].ClanAvenged);
    }

    /// <summary>
    /// Cuts a full user down to the uuid, name and avatar id that GoToPrivateChat is given.
    /// </summary>
    static MinimumUserProto Minimum(FullUserProto user)
    {
        return MinimumUserProto.CreateBuilder().SetUserUuid(user.UserUuid).SetName(user.Name).SetAvatarMonsterId(user.AvatarMonsterId).Build();
    }
}
