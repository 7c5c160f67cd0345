/*
 * Drives the monster, team, item, mini-job, evolution, avatar, resource-item and slot-invite
 * features from a started game, reading results from the managers' singletons, the UI under
 * MSUIManager and the requests the client sent. A test that needs a different start seeds
 * server.Player before StartTown. It then acts either by tapping UI paths or by calling manager
 * methods directly. Request waits for a request type and returns the latest one, while Rows and
 * TapRow read and tap the item-selection popup that MSItemManager owns. Some tests also wait for
 * the server's copy of the player to record the change.
 */
using System.Collections.Generic;
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The monsters and items area's jobs, from the game's start against the server's stand-in.</summary>
public class MonsterTests : GameTest
{
    /// <summary>Starts the game as the player does (terms accepted) and waits for the city.</summary>
    void StartTown()
    {
        StartCity();
        // Only a single frame follows the city here, unlike the ten of FeatureTest.StartTown, so
        // assertions that need more time wait through WaitFor or Request.
        EngineHost.RunFrame();
    }

    /// <summary>
    /// Waits until at least one request of type T has been sent, then returns the newest. Unlike
    /// FeatureTest.WaitSent, it neither picks the n-th request nor waits for the answer, so an
    /// assertion on state that the answer changes must wait on its own.
    /// </summary>
    T Request<T>() where T : class
    {
        Assert.True(WaitFor(() => Sent<T>().Any()), typeof(T).Name + " not sent");
        return Sent<T>().Last();
    }

    /// <summary>
    /// Asserts only that UICamera.Tap took the tap. No frames run afterwards, unlike
    /// FeatureTest.Tap, so callers add RunFrame where the UI must update before the next step.
    /// </summary>
    static void Tap(string path)
    {
        Assert.True(UICamera.Tap(EngineHost.FindByPath(path)), "nothing to tap at " + path);
    }

    /// <summary>
    /// The speed-up dialog and the resource-item dialog are both read through this one popup.
    /// </summary>
    static MSItemSelectionPopup Dialog { get { return MSItemManager.instance.itemSelectionPopup; } }

    /// <summary>
    /// Gives the text of every label except the title, in hierarchy order, e.g. "15 Minute Speed Up
    /// x2: Use" then "Gems x100: 11". Labels on inactive objects are left out, because
    /// GetComponentsInChildren is called without includeInactive.
    /// </summary>
    static string[] Rows()
    {
        return Dialog.GetComponentsInChildren<UILabel>().Where(l => l.name != "itemsPopupTitle").Select(l => l.text).ToArray();
    }

    /// <summary>
    /// Matches on the label's GameObject name, such as "15 Minute Speed Up", not on its shown text.
    /// First throws when no label has that name, which fails the test.
    /// </summary>
    static void TapRow(string name)
    {
        Assert.True(UICamera.Tap(Dialog.GetComponentsInChildren<UILabel>().First(l => l.name == name).gameObject));
    }

    [Fact]
    public void StartupFillsTheMonstersAndTheTeamTheHudShows()
    {
        StartTown();
        MSMonsterManager monsters = MSMonsterManager.instance;
        Assert.Equal(new[] { "um-1", "um-2", "um-3", "um-4" }, monsters.userMonsters.Select(m => m.userMonster.UserMonsterUuid));
        Assert.Equal(new[] { "Sparky", "Blaze", "Ripple" }, monsters.userTeam.Select(m => m.monster.DisplayName));
        // The three-member team's power is 16; the team test expects 14 after Ripple is swapped
        // for Grub.
        Assert.Equal(16, monsters.currTeamPower);
        // The HUD's three team icons follow the team's order: icon 1 shows Sparky's slot and icon
        // 3 shows Ripple's.
        Assert.Equal(new[] { "lightteam", "fireteam", "waterteam" }, new[] { 1, 2, 3 }.Select(i => SpriteAt("MSUIManager/HomeTopBar/TeamIcon" + i)));
        Assert.Equal(1f, EngineHost.FindByPath("MSUIManager/HomeTopBar/TeamIcon1/icon/thumb").GetComponent<UI2DSprite>().alpha);
        Assert.True(MSItemManager.instance.DoIOwnThisItem(1));
        Assert.Equal(30, MSItemManager.instance.GetTotalTokenResourceForSpeedUp(GameActionType.NO_HELP));
    }

    /// <summary>
    /// Inactive children are included, so an icon whose sprite object is hidden still yields its
    /// sprite name. First throws when the object has no UISprite.
    /// </summary>
    static string SpriteAt(string path)
    {
        return EngineHost.FindByPath(path).GetComponentsInChildren<UISprite>(true).First().spriteName;
    }

    [Fact]
    public void ManagingTheTeamSendsTheRequestsAndTheHudFollows()
    {
        StartTown();
        Tap("MSUIManager/TeamButton");
        Assert.True(WaitFor(() => EngineHost.FindByPath("MSUIManager/GoonScreen").activeSelf));
        Assert.Equal("MANAGE TEAM", EngineHost.FindByPath("MSUIManager/GoonScreen/title").GetComponent<UILabel>().text);

        // Tapping a team member removes it: Ripple (um-3) leaves the team before Grub (um-4) is
        // tapped on the bench.
        Tap("MSUIManager/GoonScreen/teamScreen/teamGrid/grid/Ripple");
        Assert.Equal("um-3", Request<RemoveMonsterFromBattleTeamRequestProto>().UserMonsterUuid);
        EngineHost.RunFrame();
        Tap("MSUIManager/GoonScreen/teamScreen/benchGrid/grid/Grub");
        AddMonsterToBattleTeamRequestProto add = Request<AddMonsterToBattleTeamRequestProto>();
        Assert.Equal("um-4", add.UserMonsterUuid);
        // Grub takes slot 3, the slot Ripple emptied, and the HUD's third icon changes with it.
        Assert.Equal(3, add.TeamSlotNum);
        EngineHost.RunFrame();
        Assert.Equal("earthteam", SpriteAt("MSUIManager/HomeTopBar/TeamIcon3"));
        // The power label shows the new team power, down from the 16 seen at startup to 14.
        Assert.Equal("Power: 14/30", EngineHost.FindByPath("MSUIManager/GoonScreen/teamScreen/powerLabel").GetComponent<UILabel>().text);
        // The local change is not enough: the server's player copy must also record slot 3 for
        // um-4.
        Assert.True(WaitFor(() => server.Player.UsersMonstersList.Single(m => m.UserMonsterUuid == "um-4").TeamSlotNum == 3));
    }

    [Fact]
    public void ASpeedUpItemTakesItsMinutesOffTheRunningTimer()
    {
        StartTown();
        MSMiniJobManager jobs = MSMiniJobManager.instance;
        // Putting um-4 on the first mini job starts a running timer that can then be sped up.
        Assert.True(jobs.BeginJob(jobs.userMiniJobs[0], new List<PZMonster> { MSMonsterManager.instance.GetMonsterByMonsterUUID("um-4") }));
        // This opens the item-selection popup rather than finishing the job.
        jobs.SpeedUpActiveMinijob();
        Assert.True(Dialog.gameObject.activeSelf);
        Assert.Equal(new[] { "15 Minute Speed Up x2: Use", "Gems x100: 11" }, Rows());

        TapRow("15 Minute Speed Up");
        // Using one item sends a single usage, tied to the mini job's uuid umj-1.
        UserItemUsageProto usage = Request<TradeItemForSpeedUpsRequestProto>().ItemsUsedList.Single();
        Assert.Equal("umj-1", usage.UserDataUuid);
        Assert.Equal(GameActionType.MINI_JOB, usage.ActionType);
        // The remaining time is expected between 14 and 15 minutes, a one-minute margin for time
        // that passes while the test runs.
        Assert.InRange(jobs.JobTimer.timeLeft, 14 * 60000, 15 * 60000);
        // The item manager records 15 × 60000 = 900000 of speed-up against umj-1, counted from the
        // job's start time.
        Assert.Equal(15 * 60000, MSItemManager.instance.GetSpeedupTimeForUserDataUUID(GameActionType.MINI_JOB, "umj-1", jobs.currActiveJob.TimeStarted));
        EngineHost.RunFrame();
        // After a frame the popup lists one item left, and with less time remaining the gem price
        // falls from 11 to 6.
        Assert.Equal(new[] { "15 Minute Speed Up x1: Use", "Gems x100: 6" }, Rows());
    }

    [Fact]
    public void AMiniJobBegunFinishedWithGemsAndRedeemed()
    {
        StartTown();
        MSMiniJobManager jobs = MSMiniJobManager.instance;
        PZMonster grub = MSMonsterManager.instance.GetMonsterByMonsterUUID("um-4");
        Assert.True(jobs.BeginJob(jobs.userMiniJobs[0], new List<PZMonster> { grub }));
        Assert.Equal(new[] { "um-4" }, Request<BeginMiniJobRequestProto>().UserMonsterUuidsList);
        Assert.Equal("On a Mini Job", grub.statusString);
        // A monster already on this mini job cannot start it again, so the second BeginJob returns
        // false.
        Assert.False(jobs.BeginJob(jobs.userMiniJobs[0], new List<PZMonster> { grub }));

        jobs.SpeedUpActiveMinijob();
        // Choosing the Gems row finishes the job outright with a CompleteMiniJobRequest instead of
        // using an item.
        TapRow("Gems");
        CompleteMiniJobRequestProto complete = Request<CompleteMiniJobRequestProto>();
        Assert.Equal(11, complete.GemCost);
        // Gems go from the 100 shown in the row to 100 − 11 = 89.
        Assert.Equal(89, MSResourceManager.resources[ResourceType.GEMS]);
        Assert.False(Dialog.gameObject.activeSelf);

        // Redeeming is a separate step after completion. The job leaves userMiniJobs only once the
        // answer arrives, which is why WaitFor is used.
        jobs.RedeemJob(jobs.currActiveJob);
        Assert.Equal("umj-1", Request<RedeemMiniJobRequestProto>().UserMiniJobUuid);
        Assert.True(WaitFor(() => jobs.userMiniJobs.Count == 0));
        Assert.Null(jobs.currActiveJob);
        Assert.Equal(3, MSItemManager.instance.userItems.Single(i => i.itemId == 1).quantity);
        // Redeeming frees Grub, whose status read "On a Mini Job" while the job ran.
        Assert.True(grub.isAvailable);
    }

    [Fact]
    public void AnEvolutionRunningAtStartupShowsItsMonsterAndTimeLeft()
    {
        // The evolution is seeded into server.Player before startup with a start time ten minutes
        // back, so the game loads it as already running.
        server.Player.Evolution = UserMonsterEvolutionProto.CreateBuilder().AddUserMonsterUuids("um-4")
            .SetStartTime(System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - 10 * 60000).Build();
        StartTown();
        Assert.True(MSEvolutionManager.instance.hasEvolution);
        Assert.Equal("Evolving", MSMonsterManager.instance.GetMonsterByMonsterUUID("um-4").statusString);

        // The status component is built bare on a new GameObject and gets its content only from
        // Init.
        MSEvolutionMonster status = new GameObject("EvolutionMonster").AddComponent<MSEvolutionMonster>();
        status.Init(MSEvolutionManager.instance.currEvolution);
        Assert.Equal("Evolving : Grub", status.evolutionMonsterName.text);
        // Either minute value is accepted because the clock keeps running between the seeded start
        // time and Init.
        Assert.Matches("^Time Left : (49m|50m)", status.timeLeft.text);
        Assert.Equal("earthsquare", status.monsterBG.spriteName);

        MSEvoScientistNumbers numbers = new GameObject("Numbers").AddComponent<MSEvoScientistNumbers>();
        UILabel[] labels = { new GameObject("A").AddComponent<UILabel>(), new GameObject("B").AddComponent<UILabel>(), new GameObject("C").AddComponent<UILabel>() };
        // The private numbers field is filled by reflection, since a bare component has no labels
        // of its own; Init writes into these three.
        typeof(MSEvoScientistNumbers).GetField("numbers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(numbers, labels);
        numbers.Init(new[] { 4, 5 });
        Assert.Equal(new[] { "1", "0", "0" }, labels.Select(l => l.text));
    }

    [Fact]
    public void ChoosingAnAvatarAmongTheMonsters()
    {
        StartTown();
        ItemSelectionPopup popup = MSChatManager.instance.chatPopup.monsterSelectPopup;
        MSChatManager.instance.chatPopup.gameObject.SetActive(true);
        popup.gameObject.SetActive(true);
        // The chat popup and its monster popup are activated first, then filled with selectable
        // monster cards.
        popup.InitWithSelectAvatar();
        EngineHost.RunFrame();
        MSTeamDonateMonsterSelect[] cards = popup.GetComponentsInChildren<MSTeamDonateMonsterSelect>();
        // Four cards, as many as the four monsters loaded at startup.
        Assert.Equal(4, cards.Length);
        Assert.True(UICamera.Tap(cards[1].gameObject));
        // Tapping the second card asks for monster id 2; the local user's avatar is then waited
        // for.
        Assert.Equal(2, Request<SetAvatarMonsterRequestProto>().MonsterId);
        Assert.True(WaitFor(() => MSWhiteboard.localMup.AvatarMonsterId == 2));
    }

    [Fact]
    public void AResourceItemFillsTheStorageUpToItsMaximum()
    {
        StartTown();
        int cash = MSResourceManager.resources[ResourceType.CASH];
        // The cap is set 600 above the current cash, and the item's gain must end exactly at that
        // cap.
        MSResourceManager.maxes[ResourceType.CASH] = cash + 600;
        Tap("MSUIManager/CashItemsButton");
        Assert.Equal("CASH", Dialog.GetComponentsInChildren<UILabel>().First(l => l.name == "itemsPopupTitle").text);
        Assert.Equal(new[] { "Cash Pack x1: Use" }, Rows());

        TapRow("Cash Pack");
        Assert.Equal(2, Request<TradeItemForResourcesRequestProto>().ItemIdsUsedList.Single());
        Assert.Equal(cash + 600, MSResourceManager.resources[ResourceType.CASH]);
        // The only Cash Pack (shown as x1) is used up, so item 2 is no longer owned.
        Assert.False(MSItemManager.instance.DoIOwnThisItem(2));
        Assert.True(WaitFor(() => server.Player.Sender.Cash == 6000));
    }

    /// <summary>
    /// Builds a slot invite from the given inviter. When accepted is true, TimeAccepted is set,
    /// which makes HasTimeAccepted true.
    /// </summary>
    static UserFacebookInviteForSlotProto Invite(string uuid, string inviter, bool accepted = false)
    {
        UserFacebookInviteForSlotProto.Builder invite = UserFacebookInviteForSlotProto.CreateBuilder().SetInviteUuid(uuid).SetRecipientFacebookId("fb-" + uuid)
            .SetInviter(MinimumUserProtoWithFacebookId.CreateBuilder().SetMinUserProto(MinimumUserProto.CreateBuilder().SetUserUuid(inviter)));
        if (accepted) invite.TimeAccepted = 1;
        return invite.Build();
    }

    [Fact]
    public void FriendsSlotInvitesCountOnTheRequestsBadge()
    {
        // Two invites to the player, one already accepted, and one invite the player sent.
        server.Player.AddInvitesToMeForSlots(Invite("i-1", "friend-1")).AddInvitesToMeForSlots(Invite("i-2", "friend-2", accepted: true))
            .AddInvitesFromMeForSlots(Invite("i-3", "user-1"));
        StartTown();
        MSBadge badge = EngineHost.FindByPath("MSUIManager/RequestsBadge").GetComponent<MSBadge>();
        // Only the unaccepted i-1 is listed as an invite for the player; the accepted i-2 is not,
        // so the badge counts 1.
        Assert.Equal(new[] { "i-1" }, MSRequestManager.instance.invitesForMe.Select(i => i.InviteUuid));
        Assert.Equal(new[] { "i-3" }, MSRequestManager.instance.invitesFromMe.Select(i => i.InviteUuid));
        Assert.Equal(1, badge.notifications);

        // A pushed new invite raises the badge to 2.
        server.Push(EventProtocolResponse.S_INVITE_FB_FRIENDS_FOR_SLOTS_EVENT, InviteFbFriendsForSlotsResponseProto.CreateBuilder()
            .SetStatus(ResponseStatus.SUCCESS).AddInvitesNew(Invite("i-4", "friend-3")).Build());
        Assert.True(WaitFor(() => badge.notifications == 2));
        // The acceptance of the player's own invite i-3 marks it accepted but leaves the badge
        // count at 2.
        server.Push(EventProtocolResponse.S_ACCEPT_AND_REJECT_FB_INVITE_FOR_SLOTS_EVENT, AcceptAndRejectFbInviteForSlotsResponseProto.CreateBuilder()
            .SetStatus(ResponseStatus.SUCCESS).AddAcceptedInvites(Invite("i-3", "user-1", accepted: true)).Build());
        Assert.True(WaitFor(() => MSRequestManager.instance.invitesFromMe.Single().HasTimeAccepted));
        Assert.Equal(2, badge.notifications);
    }
}
