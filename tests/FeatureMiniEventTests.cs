/*
 * Exercises MSMiniEventManager: progress reports become goal progress, and points are counted from
 * whole goals only. Each accepted report is sent as an UpdateMiniEventRequestProto, whose result
 * the server stores. The HUD button's badge counts tiers that are reached but not redeemed, and
 * the popup redeems them with RedeemMiniEventRewardRequestProto. Setup edits the server's copy of
 * the event before StartTown so the client loads it at start-up; after start-up, changes go to the
 * manager's miniEventProto instead.
 */
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using Xunit;
using GoalType = com.lorvolin.proto.MiniEventGoalProto.Types.MiniEventGoalType;
using RewardTier = com.lorvolin.proto.RedeemMiniEventRewardRequestProto.Types.RewardTier;

/// <summary>The mini event: its HUD button, its popup (details, tiers, goals) and the manager's requests.</summary>
public class FeatureMiniEventTests : FeatureTest
{
    const string Button = Hud + "MiniEventButton/";
    const string Details = Hud + "MiniEventPopup/EventDetailsSection/";

    /// <summary>The user's mini event as the server keeps it, changed before start-up.</summary>
    void ChangeEvent(System.Action<UserMiniEventProto.Builder> change)
    {
        // Protos are immutable, so the event goes through a builder and UserMiniEvent is replaced
        // with the rebuilt copy.
        UserMiniEventProto.Builder userEvent = server.Player.UserMiniEvent.ToBuilder();
        change(userEvent);
        server.Player.UserMiniEvent = userEvent.Build();
    }

    [Fact]
    public void FinishedResearchEarnsPointsThatAreSentAndTheTierReachedIsCollected()
    {
        StartTown();
        // No tier is reached yet, so no badge shows.
        Assert.False(Find(Button + "BadgeContainer").activeSelf);
        MSResearchManager.Instance.BuyResearch(MSResearchManager.Instance.GetResearchById(1));
        Assert.True(WaitFor(() => MSResearchManager.Instance.ActiveUserResearch != null));
        // Later(5) lets research 1 finish, and its strength gain of 5 becomes goal 2's progress.
        Later(5);
        UserMiniEventGoalProto goal = WaitSent<UpdateMiniEventRequestProto>().UpdatedGoalsList.Single();
        Assert.Equal(2, goal.MiniEventGoalId);
        Assert.Equal(5, goal.Progress);
        // Goal 2 turns the progress of 5 into 10 points, which is enough for tier 1.
        Assert.Equal("+10 Points Earned!", MSPopupManager.instance.errorLabel.text);
        Assert.Equal("1", Text(Button + "BadgeContainer/BadgeCountLabel"));
        Assert.Equal(5, server.Player.UserMiniEvent.GoalsList.Single(g => g.MiniEventGoalId == 2).Progress);

        Tap(Hud + "MiniEventButton");
        // Two frames let the popup fill its labels before they are read.
        EngineHost.RunFrames(2);
        Assert.Equal("10", Text(Details + "EventInfoPointsEarned"));
        Assert.Equal("Your Tier 1 Reward is Ready!", Text(Details + "CollectRewardSection/RewardReadyLabel"));
        Assert.Equal("10 Gems", Find(Details + "CollectRewardSection/TierPrizesGrid").GetComponentInChildren<MiniEventPrizeTierCell>().transform.Find("PrizeName").GetComponent<UILabel>().text);
        Tap(Details + "CollectRewardSection/CollectRewardButton");
        RedeemMiniEventRewardRequestProto redeem = WaitSent<RedeemMiniEventRewardRequestProto>();
        Assert.Equal(RewardTier.TIER_ONE, redeem.TierRedeemed);
        Assert.Equal(1, redeem.MefplId);
        Shows("You collected your Tier 1 reward!", () => MSPopupManager.instance.errorLabel.text);
        Assert.True(server.Player.UserMiniEvent.TierOneRedeemed);
        // 100 starting gems plus the 10-gem tier 1 prize, shown both on the server and on the HUD
        // bar.
        Assert.Equal(110, server.Player.Sender.Gems);
        Shows("110", Hud + "GEMSBar/capacityLabel");
        // Once the tier is redeemed nothing is left to collect, so the section and the badge both
        // hide.
        Assert.False(Find(Details + "CollectRewardSection").activeSelf);
        Assert.False(Find(Button + "BadgeContainer").activeSelf);
    }

    [Fact]
    public void AFinishedBuildCountsTheStrengthItAddsForTheBuildingGoal()
    {
        StartTown();
        MSBuilding townHall = MSBuildingManager.townHall;
        MSBuildingManager.instance.Upgrade(townHall);
        WaitSent<UpgradeNormStructureRequestProto>();
        // Speeding up the town hall finishes the build, and that finish reports 10 as goal 1's
        // progress.
        MSBuildingManager.instance.SpeedUpBuilding(townHall.structUUID);
        UserMiniEventGoalProto goal = WaitSent<UpdateMiniEventRequestProto>().UpdatedGoalsList.Single();
        Assert.Equal(1, goal.MiniEventGoalId);
        Assert.Equal(10, goal.Progress);
        Assert.Equal(10, MSMiniEventManager.instance.pointsEarned);
    }

    [Fact]
    public void PointsCountWholeGoalsOnlyAndAreNotEarnedForNothingOrAfterTheEnd()
    {
        // Goal 0 now needs 3 progress for each 5 points and already holds 7: 7 / 3 = 2 whole
        // goals, and 2 × 5 = 10 points, which reaches tier 1.
        ChangeEvent(e => e.SetMiniEvent(e.MiniEvent.ToBuilder().SetGoals(0, e.MiniEvent.GetGoals(0).ToBuilder().SetGoalAmt(3).SetPointsGained(5)))
            .SetGoals(0, e.GetGoals(0).ToBuilder().SetProgress(7)));
        StartTown();
        MSMiniEventManager events = MSMiniEventManager.instance;
        Assert.Equal(10, events.pointsEarned);
        Assert.Equal(1, events.CompletedTiersWithUnredeemedRewards());

        // 7 + 1 = 8 is still two whole goals, so points stay at 10, but this progress is still
        // sent as the first update request.
        events.HandleUserProgressOnMiniEventGoal(GoalType.GAIN_BUILDING_STRENGTH, 1);
        Assert.Equal(10, events.pointsEarned);
        // 8 + 7 = 15 is five whole goals, and 5 × 5 = 25; the second update request carries the
        // 15.
        events.HandleUserProgressOnMiniEventGoal(GoalType.GAIN_BUILDING_STRENGTH, 7);
        Assert.Equal(25, events.pointsEarned);
        Assert.Equal(15, WaitSent<UpdateMiniEventRequestProto>(2).UpdatedGoalsList.Single().Progress);
        // Zero progress and the SPIN_MULTI report both send nothing here, so the count stays at 2.
        events.HandleUserProgressOnMiniEventGoal(GoalType.GAIN_BUILDING_STRENGTH, 0);
        events.HandleUserProgressOnMiniEventGoal(GoalType.SPIN_MULTI, 5);
        Assert.Equal(2, Sent<UpdateMiniEventRequestProto>().Length);

        // An end time of 1 puts the event's end in the past.
        events.miniEventProto = events.miniEventProto.ToBuilder().SetMiniEvent(events.miniEventProto.MiniEvent.ToBuilder().SetMiniEventEndTime(1)).Build();
        // After the end, progress is dropped: it earns no points and sends no request.
        events.HandleUserProgressOnMiniEventGoal(GoalType.GAIN_BUILDING_STRENGTH, 30);
        Assert.Equal(25, events.pointsEarned);
        Assert.Equal(2, Sent<UpdateMiniEventRequestProto>().Length);
    }

    [Fact]
    public void AnEndedEventShowsEndedUntilItsLastTierIsCollectedAndThenTheNextEventIsAskedFor()
    {
        // The event has already ended, and goal 0 at progress 10 leaves a tier still to collect.
        ChangeEvent(e => e.SetMiniEvent(e.MiniEvent.ToBuilder().SetMiniEventEndTime(1))
            .SetGoals(0, e.GetGoals(0).ToBuilder().SetProgress(10)));
        StartTown();
        Assert.Equal("ENDED", Text(Button + "EventTextLabel"));
        Assert.False(Find(Button + "EventTimerLabel").activeSelf);
        // The next event is not fetched while this reward is unclaimed.
        Assert.Empty(Sent<RetrieveMiniEventRequestProto>());

        Tap(Hud + "MiniEventButton");
        Tap(Details + "CollectRewardSection/CollectRewardButton");
        WaitSent<RedeemMiniEventRewardRequestProto>();
        // Collecting the last reward of an ended event sends the retrieve for the next one; the
        // manager then drops its event and hides the button.
        WaitSent<RetrieveMiniEventRequestProto>();
        Assert.False(Find(Hud + "MiniEventButton").activeSelf);
        Assert.Null(MSMiniEventManager.instance.miniEventProto);
    }
}
