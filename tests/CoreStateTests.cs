/*
 * Checks the core client state against fixed inputs: analytics events written on upload, a
 * running-timer row's display, the static-data store and its purge, resource changes held under
 * request tags, building requirements, gem prices for time, item display and costs, time and
 * number text, natural sorting, and frame-driven jobs. Most tests build a manager as a new
 * GameObject, then read it back through static entry points such as MSWhiteboard,
 * MSResourceManager.resources or MSMath. Static data and MSWhiteboard.Init must be loaded before
 * anything priced or required is queried, since those answers come from the server's common data.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using com.lorvolin.proto;
using UnityEngine;
using Welnoren.Analytics;
using Xunit;
using StructType = com.lorvolin.proto.StructureInfoProto.Types.StructType;

/// <summary>The core state: static data, the whiteboard's rules, time text, analytics.</summary>
public class CoreStateTests : GameTest
{
    [Fact]
    public void AGameEventPublishedOnTheBrokerIsRecordedByTheAnalyticsProviderAndUploaded()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("SplashScene");
        // The analytics manager starts the analytics once the network manager is there.
        Assert.True(WaitFor(() => MSAnalyticsManager.instance != null && AnalyticsManager.IsInitialized));

        EngineHost.Pause(true);   // the analytics manager publishes the end of the session
        // A purchase of the store's product that the server verified: its price goes in cents.
        MSIAPManager.RequestProductData(new List<string> { "gems.small" });
        MSActionManager.IAP.OnIAPVerificationSuccess(InAppPurchaseResponseProto.CreateBuilder()
            .SetPackageName("gems.small").SetPackagePrice(4.99).SetDiamondsGained(100).Build());
        // The upload writes the events to analytics-events.jsonl under persistentDataPath, and the
        // test reads that file back. Each Contains scans the whole file, so it checks only that
        // some event carries the value, not which event.
        MSAnalyticsManager.Upload();

        string uploaded = File.ReadAllText(Path.Combine(Application.persistentDataPath, "analytics-events.jsonl"));
        Assert.Contains("\"eventName\":\"sessionEnd\"", uploaded);
        Assert.Contains("\"cashBalance\":0", uploaded);
        // The verified price 4.99 is recorded in cents: 4.99 × 100 = 499.
        Assert.Contains("\"usdCost\":499", uploaded);
    }

    [Fact]
    public void ATimersTimeLeftShowsInItsRunningTimerRowAndAFreeOneOffersFree()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("SplashScene");
        UnityEngine.SceneManagement.SceneManager.LoadScene("TownScene", UnityEngine.SceneManagement.LoadSceneMode.Additive);
        Assert.True(WaitFor(() => MSAllRunningTimersList.Instance != null));
        MSWhiteboard.Init(server.Common);   // speed-ups are free in the last 5 minutes
        MSAllRunningTimersList list = MSAllRunningTimersList.Instance;
        // The prefab is a non-public instance field read by reflection, so renaming
        // RunningTimerCellPrefab breaks this test at run time, not at compile time.
        MSRunningTimerCell prefab = (MSRunningTimerCell)typeof(MSAllRunningTimersList)
            .GetField("RunningTimerCellPrefab", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
        MSRunningTimerCell row = (MSRunningTimerCell)prefab.Make(Vector3.zero);

        // The timer started 360000 ms (6 min) ago and runs 600000 ms (10 min). That leaves 4 min,
        // shown as "4m", with progress 6/10 = 0.6. Four minutes is inside the 5 free minutes, so
        // the Free label shows in place of the speed-up icon.
        row.SetTimerInfo(new MSTimer(GameActionType.UPGRADE_STRUCT, "us-1", 1, MSUtil.timeNowMillis - 360000, 600000), "Town Hall", list);
        row.UpdateTimers();

        Assert.Equal("4m", Child<UILabel>(row, "TimeRemainingLabel").text);
        Assert.Equal(0.6f, Child<UIProgressBar>(row, "progressBar").value, 2);
        Assert.True(Child<UILabel>(row, "FreeLabel").gameObject.activeSelf);
        Assert.False(Child<UISprite>(row, "SpeedUpIconSprite").gameObject.activeSelf);
        Assert.Equal("timerspurplebig", Child<UISprite>(row, "progressBar").spriteName);
    }

    /// <summary>
    /// Transform.Find looks only at direct children here, so a missing or renamed child returns
    /// null and the GetComponent call then throws.
    /// </summary>
    static T Child<T>(Component owner, string name) where T : Component
    {
        return owner.transform.Find(name).GetComponent<T>();
    }

    [Fact]
    public void StaticDataIsKeptByTypeAndIdAndTheServersPurgeReplacesIt()
    {
        MSDataManager data = new GameObject("MSDataManager").AddComponent<MSDataManager>();
        data.LoadStaticData(server.Common.StaticDataStuffProto);

        Assert.Equal("Health Potion", data.Get<BattleItemProto>(1).Name);
        Assert.Equal(StructType.TOWN_HALL, data.Get<MSFullBuildingProto>(2).townHall.StructInfo.StructType);
        Assert.Equal(server.Common.StaticDataStuffProto.ResearchCount, data.GetAll<ResearchProto>().Count);
        // An id with no entry yields null rather than an exception.
        Assert.Null(data.Get<MonsterProto>(999));

        StaticDataProto purged = StaticDataProto.CreateBuilder()
            .AddBattleItem(server.Common.StaticDataStuffProto.BattleItemList[0].ToBuilder().SetName("Big Potion")).Build();
        // The purge response carries only battle item 1, renamed. Afterwards item 2 and every
        // research are gone, so loading a purge replaces the whole store rather than merging into
        // it.
        data.LoadStaticData(PurgeClientStaticDataResponseProto.CreateBuilder().SetStaticDataStuffProto(purged).Build());

        Assert.Equal("Big Potion", data.Get<BattleItemProto>(1).Name);
        Assert.Null(data.Get<BattleItemProto>(2));
        Assert.Empty(data.GetAll<ResearchProto>());
    }

    [Fact]
    public void AResourceChangeTaggedWithItsRequestIsUndoneWhenTheRequestIsRefusedAndKeptWhenConfirmed()
    {
        UWSNetworkManager network = new GameObject("UWSNetworkManager").AddComponent<UWSNetworkManager>();
        new GameObject("MSResourceManager").AddComponent<MSResourceManager>().Init(1, 0, 1000, 500, 50, 0);
        // The cap is raised above every balance this test reaches (2000 at most), so no change is
        // clipped.
        MSResourceManager.maxes[ResourceType.CASH] = 5000;
        List<int> cashShown = new List<int>();
        // The handler is attached to a shared static event and records each cash value shown. The
        // finally block detaches it so a failed assert cannot leak it into later tests.
        MSActionManager.UI.OnChangeResource[ResourceType.CASH] += cashShown.Add;
        try
        {
            ResourceStateUpdate spend = new ResourceStateUpdate(), earn = new ResourceStateUpdate();
            spend.updateWithTag(ResourceType.CASH, "refused-request", -300);
            earn.updateWithTag(ResourceType.CASH, "confirmed-request", 200);
            network.AddToUnrespondedUpdate(spend);
            network.AddToUnrespondedUpdate(earn);
            // Both changes apply at once, before any reply: 1000 − 300 = 700, then + 200 = 900.
            Assert.Equal(900, MSResourceManager.resources[ResourceType.CASH]);

            // Confirming drops the tagged change without reversing it. Refusing reverses it: 900 +
            // 300 = 1200.
            network.RemoveAllUpdatesForTag("confirmed-request");
            network.RemoveAndUndoAllUpdatesForTag("refused-request");
            network.RemoveAndUndoAllUpdatesForTag("confirmed-request");   // already confirmed: nothing left to undo
            Assert.Equal(1200, MSResourceManager.resources[ResourceType.CASH]);

            // The server's balances overwrite the local ones outright, cash 2000 and oil 100. That
            // adds 2000 as the fourth value shown, after 700, 900 and 1200.
            new ResourceStateUpdateQueueObject(2000, 100, 5, 60).Update();   // balances as the server states them
            Assert.Equal(100, MSResourceManager.resources[ResourceType.OIL]);
            Assert.Equal(new[] { 700, 900, 1200, 2000 }, cashShown);
        }
        finally
        {
            MSActionManager.UI.OnChangeResource[ResourceType.CASH] -= cashShown.Add;
        }
    }

    [Fact]
    public void ABuildingRequirementCountsBuiltStructuresOfTheLineAndOneUnderUpgradeAtTheLevelBelow()
    {
        MSDataManager data = new GameObject("MSDataManager").AddComponent<MSDataManager>();
        MSBuildingManager buildings = new GameObject("MSBuildingManager").AddComponent<MSBuildingManager>();
        // Two Town Hall levels (ids 1→2) and two Residence levels (ids 60→61) are linked by
        // predecessor and successor ids. One prereq makes Residence 61 need one structure of id 2.
        data.LoadStaticData(StaticDataProto.CreateBuilder()
            .AddAllTownHalls(TownHallProto.CreateBuilder().SetStructInfo(Info(1, 1, 0, 2, "Town Hall", StructType.TOWN_HALL, 5)))
            .AddAllTownHalls(TownHallProto.CreateBuilder().SetStructInfo(Info(2, 2, 1, 0, "Town Hall", StructType.TOWN_HALL, 10)))
            .AddAllResidences(ResidenceProto.CreateBuilder().SetStructInfo(Info(60, 1, 0, 61, "Residence", StructType.RESIDENCE, 1)))
            .AddAllResidences(ResidenceProto.CreateBuilder().SetStructInfo(Info(61, 2, 60, 0, "Residence", StructType.RESIDENCE, 2)))
            .AddPrereqs(PrereqProto.CreateBuilder().SetPrereqId(1).SetGameType(GameType.STRUCTURE).SetGameEntityId(61)
                .SetPrereqGameType(GameType.STRUCTURE).SetPrereqGameEntityId(2).SetQuantity(1))
            .Build());
        List<PrereqProto> residenceLevel2 = data.Get<MSFullBuildingProto>(61).prereqs;

        // An incomplete id-2 building is one still under upgrade, so it counts at level 1. The
        // requirement is therefore missing, and strength is level 1's 5.
        buildings.UserStructsList.Add(FullUserStructureProto.CreateBuilder().SetStructId(2).SetIsComplete(false).Build());
        Assert.Equal(1, MSWhiteboard.MissingRequirements(residenceLevel2));
        Assert.Equal(5, MSWhiteboard.BuildingStrength());
        Assert.Equal("Level 2 Town Hall", MSWhiteboard.GetRequirementString(residenceLevel2[0]));

        // Once complete it counts as id 2. The requirement is met and strength becomes 10.
        buildings.UserStructsList[0] = buildings.UserStructsList[0].ToBuilder().SetIsComplete(true).Build();
        Assert.Equal(0, MSWhiteboard.MissingRequirements(residenceLevel2));
        Assert.Equal(10, MSWhiteboard.BuildingStrength());
        // The completed level-2 hall also counts toward id 1 of the same line.
        Assert.Equal(1, MSWhiteboard.calculateCurrentQuntityOfStructId(1));
        // Both levels of the Residence line are returned, whichever level is asked about.
        Assert.Equal(2, MSWhiteboard.getAllUpgradesForBuilding(data.Get<MSFullBuildingProto>(61)).Count);
    }

    /// <summary>
    /// A 0 for predecessor or successor marks the end of a line.
    /// </summary>
    static StructureInfoProto Info(int id, int level, int predecessor, int successor, string name, StructType type, int strength)
    {
        return StructureInfoProto.CreateBuilder().SetStructId(id).SetLevel(level).SetPredecessorStructId(predecessor)
            .SetSuccessorStructId(successor).SetName(name).SetStructType(type).SetStrength(strength).Build();
    }

    [Fact]
    public void GemsForTimeAreNoneWithinTheFreeMinutesOfATimerThatCanBeFreeAndFollowTheSpeedUpTable()
    {
        MSWhiteboard.Init(server.Common);   // free speed-up 5 minutes; 60 s 1 gem, 1 h 20 gems, 1 d 200 gems

        // Exactly 5 minutes on a timer that can be free costs nothing.
        Assert.Equal(0, MSMath.GemsForTime(5 * 60000, true));
        Assert.Equal(3, MSMath.GemsForTime(5 * 60000, false));   // 1 gem at 60 s, then 19 gems over the next 3540 s
        // One millisecond past the free window charges the full time, the same 3 gems as the
        // non-free 5 minutes.
        Assert.Equal(3, MSMath.GemsForTime(5 * 60000 + 1, true));
        // Any time above zero costs at least 1 gem.
        Assert.Equal(1, MSMath.GemsForTime(1, false));
        Assert.Equal(20, MSMath.GemsForTime(3600000, false));
        // Two days follow the day rate: 2 × 200 = 400.
        Assert.Equal(400, MSMath.GemsForTime(2 * 86400000L, false));
        Assert.Equal(0, MSMath.GemsForTime(0, false));
    }

    [Fact]
    public void ItemsShowTheirAmountShortAndCostTheirListedPriceOrTheirConvertedValue()
    {
        MSDataManager data = new GameObject("MSDataManager").AddComponent<MSDataManager>();
        MSWhiteboard.Init(server.Common);
        // Item 3 has no listed gem price, so its cost comes from converting its amount.
        data.LoadStaticData(server.Common.StaticDataStuffProto.ToBuilder()
            .AddItems(ItemProto.CreateBuilder().SetItemId(3).SetItemType(ItemType.ITEM_GACHA_CREDIT).SetAmount(250)).Build());
        UserItem speedUp = new UserItem { itemId = 1 }, cash = new UserItem { itemId = 2 }, tokens = new UserItem { itemId = 3 };

        // Item 1's amount shows as time and item 2's as a shortened number.
        Assert.Equal("15m", speedUp.iconText);
        Assert.Equal("1K", cash.iconText);
        Assert.Equal(10, speedUp.costToPurchase());
        Assert.Equal("10", speedUp.buttonText);
        Assert.Equal(3, tokens.costToPurchase());   // 250 x 0.01 gems a resource, rounded up
    }

    [Fact]
    public void TimeTextAtItsUnitBoundaries()
    {
        Assert.Equal("0s", MSUtil.TimeStringShort(0));
        // Partial seconds round up: 1 ms shows as 1s, and 59001 ms shows as a whole minute.
        Assert.Equal("1s", MSUtil.TimeStringShort(1));
        Assert.Equal("1m", MSUtil.TimeStringShort(59001));
        Assert.Equal("59m 59s", MSUtil.TimeStringShort(3599000));
        Assert.Equal("1h", MSUtil.TimeStringShort(3600000));
        // 90061000 ms is 1 d 1 h 1 m 1 s, and the short form keeps only the two largest units.
        Assert.Equal("1d 1h", MSUtil.TimeStringShort(90061000));
        Assert.Equal("1 Day 1 Hour", MSUtil.TimeStringMed(90061000));
        Assert.Equal("2 Mins", MSUtil.TimeStringMed(120000));
        // 86460000 ms is 1 day, 0 hours, 1 minute, and the zero hour unit is left out.
        Assert.Equal("1 Day 1 Minute", MSUtil.TimeStringLong(86460000, false));
        Assert.Equal("0 Minutes", MSUtil.TimeStringLong(0, false));
        // This helper takes seconds, not milliseconds: 5400 s = 1h30m.
        Assert.Equal("1h30m", MSWhiteboard.convertTimeShorterString(5400));
        Assert.Equal("2h ago", MSUtil.TimeStringSinceNow(MSUtil.timeNowMillis - 7200000));
        // A time in the future is clamped to 0s.
        Assert.Equal("0s", MSUtil.TimeStringSinceNow(MSUtil.timeNowMillis + 60000, false));
        // 999999 shows as 999K, so shortening truncates rather than rounds up to 1M.
        Assert.Equal("999K", MSUtil.ShortenNumber(999999));
        Assert.Equal("1.5M", MSUtil.ShortenNumber(1500000));
    }

    [Fact]
    public void ANaturalSortTableOrdersNumbersInNamesByValue()
    {
        MSNaturalSortTable table = new GameObject("Table").AddComponent<MSNaturalSortTable>();
        table.sorted = true;
        foreach (string name in new[] { "Row10", "Row2", "Row1", "Row02b" })
            new GameObject(name).transform.parent = table.transform;

        table.Reposition();

        // Digit runs compare by value: Row2 and Row02b both read 2, the bare name comes first, and
        // 10 sorts after 2.
        Assert.Equal(new[] { "Row1", "Row2", "Row02b", "Row10" }, OrderedNames(table.transform));
    }

    static List<string> OrderedNames(Transform parent)
    {
        List<Transform> children = new List<Transform>();
        foreach (Transform child in parent) children.Add(child);
        // This ordering assumes Reposition lays the children out in a single row.
        children.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));   // one row, left to right
        return children.ConvertAll(c => c.name);
    }
}

public class CoreStateJobTests : EngineTest
{
    [Fact]
    public void AJobRunsItsRoutineOverFramesUntilItEndsOrIsKilled()
    {
        int steps = 0;
        // The local iterator adds one step per frame it is resumed.
        System.Collections.IEnumerator Count(int n) { for (int i = 0; i < n; i++) { steps++; yield return null; } }

        Job finished = Job.Create(Count(3));
        // Five frames are more than the three steps need, so the job has ended.
        EngineHost.RunFrames(5);
        Assert.False(finished.IsRunning);
        Assert.Equal(3, steps);

        Job killed = Job.Create(Count(100));
        EngineHost.RunFrames(2);
        Assert.True(killed.IsRunning);
        killed.Kill();
        // Steps are read after Kill, so the three further frames must add none.
        int stepsWhenKilled = steps;
        EngineHost.RunFrames(3);
        Assert.Equal(stepsWhenKilled, steps);
        Assert.False(killed.IsRunning);
    }
}
