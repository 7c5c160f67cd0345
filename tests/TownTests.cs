/*
 * Tests the town's jobs on a town set up by hand rather than through StartCity. The constructor
 * loads SplashScene and TownScene, opens the socket, and sends one start-up request. It feeds the
 * answer to the whiteboard, UMQLoader and the resource manager itself, then loads the city and
 * waits for OnBuildingsLoaded. Each test taps UI objects or calls MSBuildingManager directly, then
 * checks up to three places: the client's managers, the requests the server got through Sent and
 * LastRequest, and the server's player or structures. Server answers arrive over socket threads,
 * so every wait goes through Until.
 */
using System.Collections.Generic;
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The town's jobs: the city from the server, buying, upgrading, finishing and collecting, the
/// upgrade screen and its level lists, requirements, and the event calendar.</summary>
public class TownTests : GameTest
{
    static MSBuildingManager Town { get { return MSBuildingManager.instance; } }
    static int Cash { get { return MSResourceManager.resources[ResourceType.CASH]; } }

    /// <summary>
    /// The town as start-up leaves it: both scenes (the loader waiting on the terms), the connection,
    /// the start-up answer taken as UMQLoader takes it (whiteboard, every manager, resources), then the
    /// city's load.
    /// </summary>
    public TownTests()
    {
        // The Clan House is the building that these tests buy: the town starts without it.
        server.Structures.RemoveAll(s => s.StructId == 100);
        // SplashScene first, then TownScene added beside it. The frame after each lets that
        // scene's objects start before the next step uses them.
        SceneManager.LoadScene("SplashScene");
        EngineHost.RunFrame();
        SceneManager.LoadScene("TownScene", LoadSceneMode.Additive);
        EngineHost.RunFrame();
        // The test opens the socket itself and waits for connectionReady before anything is sent,
        // since the loader in SplashScene is left waiting on the terms.
        UWSNetworkManager.Instance.StartSocketConnection();
        Assert.True(Until(() => UWSNetworkManager.Instance.connectionReady));
        // The request carries only the udid the network manager holds; its answer then goes to the
        // whiteboard, UMQLoader and the resources, in the order the summary lists.
        StartupResponseProto response = Answer<StartupResponseProto>(EventProtocolRequest.C_STARTUP_EVENT,
            StartupRequestProto.CreateBuilder().SetUdid(UWSNetworkManager.Instance.udid).Build());
        MSWhiteboard.Init(response);
        UMQLoader.StartUp(response);
        // Resources come straight from the answer's sender fields; in these tests that means 5000
        // cash, 5000 oil and 100 gems.
        MSResourceManager.instance.Init(response.Sender.Level, response.Sender.Experience, response.Sender.Cash,
            response.Sender.Oil, response.Sender.Gems, response.Sender.GachaCredits);
        bool loaded = false;
        // The handler is kept in a variable so exactly this delegate can be removed once the
        // buildings have loaded.
        System.Action onLoaded = () => loaded = true;
        MSActionManager.Loading.OnBuildingsLoaded += onLoaded;
        Town.RunLoadPlayerCity(true);
        Assert.True(Until(() => loaded));
        MSActionManager.Loading.OnBuildingsLoaded -= onLoaded;
    }

    /// <summary>Frames until done, with room for a busy machine.</summary>
    bool Until(System.Func<bool> done)
    {
        // Up to 3000 frames, and WaitFor sleeps 2 ms after each one, so it gives at least about
        // six seconds of real time before returning false.
        return WaitFor(done, 3000);
    }

    /// <summary>
    /// Sends the request under the type's number and polls the static responseDict until the
    /// returned tag has an entry, then reads the answer for that tag. Its parameter is a
    /// StartupRequestProto, so it sends start-up requests only.
    /// </summary>
    T Answer<T>(EventProtocolRequest type, StartupRequestProto request)
    {
        string tag = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)type);
        Assert.True(Until(() => UWSNetworkManager.responseDict.ContainsKey(tag)));
        return UWSNetworkManager.GetResponse<T>(tag);
    }

    static GameObject Root(string name)
    {
        // Single throws if no root object, or more than one, has that name, so the test stops at
        // the lookup.
        return EngineHost.RootObjects().Single(o => o.name == name);
    }

    MSBuilding Building(string name)
    {
        // Null while no building has that name; the Until checks after each purchase wait on
        // exactly that.
        return Town.GetBuildingWithName(name);
    }

    /// <summary>The upgrade screen opened on the building from the task bar.</summary>
    TaskInfoScreen OpenUpgrade(MSBuilding building)
    {
        // The building is selected before the task bar's first button is tapped. One frame then
        // lets the upgrade screen fill in before the caller reads it.
        Town.SelectBuilding(building);
        UICamera.Tap(MSTaskBar.instance.taskButtons[0].gameObject);
        EngineHost.RunFrame();
        return Town.upgradeScreen;
    }

    [Fact]
    public void TheCityIsTheUsersStructuresFromTheServer()
    {
        // The city load asked for the server's own player, and the town holds one building for
        // each structure the server keeps.
        Assert.Equal(server.Player.Sender.UserUuid, LastRequest<LoadPlayerCityRequestProto>().CityOwnerUuid);
        Assert.Equal(server.Structures.Count, Town.buildings.Count);
        Assert.Equal("Town Hall", MSBuildingManager.townHall.name);
        Assert.Equal(1, MSBuildingManager.currTownHall.StructInfo.Level);
        // The expected place is grid cell (5,10) as GridToWorld converts it with false.
        Assert.Equal(MSGridManager.instance.GridToWorld(new Vector2(5, 10), false), Building("Cash Printer").trans.position);
        Assert.NotNull(Building("Research House").GetComponent<MSReseachHouse>());
        Assert.Contains(StructureInfoProto.Types.StructType.BATTLE_ITEM_FACTORY, Town.UserStructTypesUnlockedList);
        // The town hall's capacity and the vault's.
        Assert.Equal(10000 + 10000, MSResourceManager.maxes[ResourceType.CASH]);
        // Free builders over all builders; the upgrade test reads 0/1 here once its build starts.
        Assert.Equal("1/1", EngineHost.FindByPath("MSUIManager/BuildersLabel").GetComponent<UILabel>().text);
    }

    [Fact]
    public void TheDungeonMapPlacesEachStagesTaskWhereTheStageStands()
    {
        // Found by object name under the Dungeons root, so renaming the stage's object breaks this
        // lookup before any value is checked.
        MSTaskable entry = Root("Dungeons").transform.Find("Grub Cave").GetComponent<MSTaskable>();
        Assert.Equal(1, entry.task.TaskId);
        Assert.Equal(new Vector3(100, 200), entry.transform.localPosition);
    }

    [Fact]
    public void TheUpgradeScreenBuysTheNextLevel()
    {
        MSBuilding townHall = MSBuildingManager.townHall;
        // The tap must select the town hall on its own; this is checked apart from OpenUpgrade so
        // a failure points at selection, not at the screen.
        UICamera.Tap(townHall.gameObject);
        Assert.Same(townHall, Town.selected);
        TaskInfoScreen screen = OpenUpgrade(townHall);
        Assert.Equal("Upgrade to Level 2?", screen.screenTitle.text);
        MSUnlockBuildingTile[] unlocks = screen.buildingUnlockGrid.GetComponentsInChildren<MSUnlockBuildingTile>();
        // Both Cash Printer tiles carry the building's name, one with a count (1x) and one with a
        // level (LVL 2), so Contains is used instead of Single.
        Assert.Equal(7, unlocks.Length);
        Assert.Contains(unlocks, t => t.name == "Cash Printer" && t.GetComponentInChildren<UILabel>().text == "1x");
        Assert.Contains(unlocks, t => t.name == "Cash Printer" && t.GetComponentInChildren<UILabel>().text == "LVL 2");
        Assert.Equal(new[] { "Pvp Cost:", "Resource Capacity:" }, screen.improvementsGrid.GetComponentsInChildren<ImprovementsField>().Select(f => f.propertyName.text));

        // The cost is taken on the tap itself, because Cash is read with no frame run: 5000 - 2000
        // = 3000. Until then waits for the build to show as started.
        UICamera.Tap(screen.bottomTab.buyButton);
        Assert.Equal(5000 - 2000, Cash);
        Assert.True(Until(() => !townHall.userStructProto.IsComplete));
        UpgradeNormStructureRequestProto request = LastRequest<UpgradeNormStructureRequestProto>();
        Assert.Equal(townHall.structUUID, request.UserStructUuid);
        // A spend goes out as a negative change: -2000 cash.
        Assert.Equal(-2000, request.ResourceChange);
        Assert.Equal(2, townHall.combinedProto.structInfo.Level);
        Assert.Equal("0/1", EngineHost.FindByPath("MSUIManager/BuildersLabel").GetComponent<UILabel>().text);
        // Being built, the town hall still counts at level 1.
        Assert.Equal(1, MSBuildingManager.currTownHall.StructInfo.Level);
        // The server's player took the same 2000, so client and server agree on 3000.
        Assert.Equal(3000, server.Player.Sender.Cash);
    }

    [Fact]
    public void AnAnalyticsEventAfterASpendCarriesTheBalancesThatTheHudShows()
    {
        // Upgrade is called directly, without the screen. The HUD shows 3000 of a 20000 cap, which
        // is the town hall's 10000 plus the vault's 10000.
        Town.Upgrade(MSBuildingManager.townHall);
        Assert.Equal("3000/20000", EngineHost.FindByPath("MSUIManager/CASHBar/capacityLabel").GetComponent<UILabel>().text);
        Assert.True(Until(() => LastRequest<UpgradeNormStructureRequestProto>() != null && !MSBuildingManager.townHall.userStructProto.IsComplete));
        // The file is read right after Upload, one JSON object per line. Last takes the newest
        // upgradeBuilding line in case more than one was written.
        MSAnalyticsManager.Upload();
        string upgrade = System.IO.File.ReadAllLines(System.IO.Path.Combine(Application.persistentDataPath, "analytics-events.jsonl"))
            .Last(e => e.Contains("\"eventName\":\"upgradeBuilding\""));
        // The balances after the spend: cash 3000, with oil and gems untouched at 5000 and 100.
        // The trailing comma keeps 3000 from also matching 30000.
        Assert.Contains("\"cashBalance\":3000,", upgrade);
        Assert.Contains("\"oilBalance\":5000,", upgrade);
        Assert.Contains("\"gemBalance\":100,", upgrade);
    }

    [Fact]
    public void ABuildingCardBuysANewBuildingWhereThereIsRoom()
    {
        // The menu's root object is activated so that its cards can be found and tapped.
        Root("MSBuildingMenu").SetActive(true);
        MSBuildingCard card = MSBuildingMenu.instance.cards.Single(c => c.name == "Clan House");
        UICamera.Tap(card.gameObject);
        // The Clan House costs 300, taken on the tap: 5000 - 300 = 4700, the same figure the
        // server's player shows at the end.
        Assert.Equal(5000 - 300, Cash);
        Assert.True(Until(() => Building("Clan House") != null));
        MSBuilding clanHouse = Building("Clan House");
        Assert.False(clanHouse.userStructProto.IsComplete);
        Assert.Equal(100, LastRequest<PurchaseNormStructureRequestProto>().StructId);
        // The new building took the id of the structure the server added last, so the client's
        // building and the server's record are the same one.
        Assert.Equal(server.Structures.Last().UserStructUuid, clanHouse.structUUID);
        // No other building's ground position lies within 2 units of the new one, so the spot
        // chosen was free.
        Assert.DoesNotContain(Town.buildings.Values, b => b != clanHouse && (b.groundPos - clanHouse.groundPos).magnitude < 2);
        Assert.Equal(4700, server.Player.Sender.Cash);
    }

    [Fact]
    public void ShortOfCashThePlayerMayPayTheRestInGems()
    {
        // Cash goes to 100 on both sides. SpendAll empties it, the update brings it to 100, and
        // the server's player is set to match, so the gem top-up starts from the same balance.
        MSResourceManager.instance.SpendAll(ResourceType.CASH);
        MSResourceManager.instance.ResourceStateUpdate(ResourceType.CASH, 100, false, true);
        server.Player.Sender = server.Player.Sender.ToBuilder().SetCash(100).Build();
        Root("MSBuildingMenu").SetActive(true);
        UICamera.Tap(MSBuildingMenu.instance.cards.Single(c => c.name == "Clan House").gameObject);
        // Short of cash, the tap sends no purchase; the Not Enough Cash popup comes up instead.
        Assert.Null(LastRequest<PurchaseNormStructureRequestProto>());
        GameObject popup = EngineHost.FindByPath("MSPopupManager/GenericPopup");
        Assert.Equal("Not Enough Cash", popup.transform.Find("title").GetComponent<UILabel>().text);

        // The 200 cash missing, at 10 gems for 1000.
        UICamera.Tap(popup.transform.Find("buttons/(g)2").gameObject);
        // Two gems cover the 200 missing, and the 100 held is spent too: cash ends at 0 and gems
        // at 100 - 2 = 98.
        Assert.Equal(0, Cash);
        Assert.Equal(98, MSResourceManager.resources[ResourceType.GEMS]);
        Assert.True(Until(() => Building("Clan House") != null));
        PurchaseNormStructureRequestProto request = LastRequest<PurchaseNormStructureRequestProto>();
        // The request carries -100, the cash actually held, together with the 2 gems, and the
        // server's gems also come to 98.
        Assert.Equal(-100, request.ResourceChange);
        Assert.Equal(2, request.GemsSpent);
        Assert.Equal(98, server.Player.Sender.Gems);
    }

    [Fact]
    public void TappingAGeneratorCollectsWhatItMade()
    {
        MSBuilding printer = Building("Cash Printer");
        UICamera.Tap(printer.gameObject);
        // Full since long ago: its capacity.
        Assert.Equal(5000 + 1000, Cash);
        // 6000 on the server shows that the collection request reached it and was credited.
        Assert.True(Until(() => server.Player.Sender.Cash == 6000));
        Assert.Equal(1000, LastRequest<RetrieveCurrencyFromNormStructureRequestProto>().StructRetrievalsList[0].AmountCollected);
        // numResourcesAvailable counts from LastRetrieved, so 0 right after the tap shows the
        // collection reset that time.
        Assert.Equal(0, printer.combinedProto.numResourcesAvailable(printer.userStructProto.LastRetrieved));
        // A tap that collects leaves no building selected.
        Assert.Null(Town.selected);
    }

    [Fact]
    public void ACollectionTheServerRefusesIsTakenBack()
    {
        // The server has it emptied just now (as another device would have).
        int index = server.Structures.FindIndex(s => s.StructId == 10);
        // Protos are immutable, so the entry is rebuilt with LastRetrieved set to now and put back
        // at the same index.
        server.Structures[index] = server.Structures[index].ToBuilder().SetLastRetrieved(MSUtil.timeNowMillis).Build();
        UICamera.Tap(Building("Cash Printer").gameObject);
        // The client still counts the printer as full and adds 1000 at once. The refusal then
        // brings it back to 5000 on both sides.
        Assert.Equal(6000, Cash);
        Assert.True(Until(() => Cash == 5000));
        Assert.Equal(5000, server.Player.Sender.Cash);
    }

    [Fact]
    public void TheUpgradeScreenClosesAndTheNextBuildingsShowsOnlyItsRows()
    {
        // The Lab's rows are read first, so the Cash Printer's later rows can show that none of
        // the Lab's were left behind.
        TaskInfoScreen screen = OpenUpgrade(Building("Lab"));
        Assert.Equal(new[] { "Queue Size:", "XP Multiplier:" }, screen.improvementsGrid.GetComponentsInChildren<ImprovementsField>().Select(f => f.propertyName.text));
        UICamera.Tap(screen.backButton.gameObject);
        EngineHost.RunFrame();
        // The back button hides the screen without destroying it; the same screen reference is
        // read again after the next open.
        Assert.False(screen.gameObject.activeSelf);
        OpenUpgrade(Building("Cash Printer"));
        // Only the Cash Printer's two rows remain on the reused screen.
        Assert.Equal(new[] { "Rate:", "Capacity:" }, screen.improvementsGrid.GetComponentsInChildren<ImprovementsField>().Select(f => f.propertyName.text));
    }

    [Fact]
    public void TheDetailsOfAPropertyListEveryLevel()
    {
        TaskInfoScreen screen = OpenUpgrade(Building("Cash Printer"));
        ImprovementsField capacity = screen.improvementsGrid.GetComponentsInChildren<ImprovementsField>().Single(f => f.propertyName.text == "Capacity:");
        // The current value plus what the next level adds: 1000 now, and 1000 more at level 2,
        // matching the 1000 and 2000 rows below.
        Assert.Equal("1000 + 1000", capacity.improvementLabel.text);
        UICamera.Tap(capacity.detailsButton);
        BuildingDetailScreen details = BuildingDetailScreen.Instance;
        Assert.Equal("Capacity Details", details.detailScreenTitle.text);
        // Level 1 of 2, one level for each row listed.
        Assert.Equal("1/2", details.reseachLevel.text);
        TaskLevelEntry[] rows = details.levelEntryGrid.GetComponentsInChildren<TaskLevelEntry>();
        Assert.Equal(new[] { "1", "2" }, rows.Select(r => r.level.text));
        Assert.Equal(new[] { "1000", "2000" }, rows.Select(r => r.amount.text));
    }

    [Fact]
    public void AMissingRequirementBlocksTheUpgradeAndPointsAtWhatToUpgrade()
    {
        TaskInfoScreen screen = OpenUpgrade(Building("Cash Printer"));
        RequirementsField requirement = screen.requirementsGrid.GetComponentsInChildren<RequirementsField>().Single();
        Assert.Equal("Level 2 Town Hall", requirement.requirementName.text);
        Assert.Equal("Woops!", screen.bottomTab.title.text);
        // With the requirement unmet, the buy button spends nothing and sends nothing; oil stays
        // at its starting 5000.
        UICamera.Tap(screen.bottomTab.buyButton);
        // Five frames give any request time to reach the server's list before the check that there
        // is none.
        EngineHost.RunFrames(5);
        Assert.Null(LastRequest<UpgradeNormStructureRequestProto>());
        Assert.Equal(5000, MSResourceManager.resources[ResourceType.OIL]);

        UICamera.Tap(requirement.goToRequirementButton);
        Assert.True(MSTutorialArrow.instance.gameObject.activeSelf);
        // Over the town hall.
        Vector3 arrow = MSTutorialArrow.instance.transform.position, townHall = MSBuildingManager.townHall.sprite.transform.position;
        // Compared on x and z only, so a height difference between the arrow and the sprite does
        // not count.
        Assert.Equal(new Vector2(townHall.x, townHall.z), new Vector2(arrow.x, arrow.z));
    }

    [Fact]
    public void SpeedingUpABuildFinishesItForGems()
    {
        MSBuilding townHall = MSBuildingManager.townHall;
        bool finished = false;
        // Subscribed before the build starts, so the finish cannot happen before the handler is
        // attached.
        townHall.upgrade.OnFinishUpgrade += () => finished = true;
        Town.Upgrade(townHall);
        Assert.True(Until(() => !townHall.userStructProto.IsComplete));
        System.Func<MSRunningTimerCell[]> cells = () => MSAllRunningTimersList.Instance.GetComponentsInChildren<MSRunningTimerCell>();
        // One running-timer cell for the one build.
        Assert.True(Until(() => cells().Length == 1));
        // The gem cost is worked out from the build's time left before SpeedUpBuilding runs. It
        // must be above zero, since a short build finishes free in the next test.
        int gems = MSMath.GemsForTime(townHall.upgrade.BuildTimer.timeLeft, true);
        Assert.True(gems > 0);
        Town.SpeedUpBuilding(townHall.structUUID);
        // The gems are taken at once, from the starting 100.
        Assert.Equal(100 - gems, MSResourceManager.resources[ResourceType.GEMS]);
        Assert.True(Until(() => finished));
        Assert.Equal(gems, LastRequest<FinishNormStructWaittimeWithDiamondsRequestProto>().GemCostToSpeedup);
        // Two frames let the timer list drop the finished build's cell.
        EngineHost.RunFrames(2);
        Assert.Empty(cells());
        Assert.True(townHall.userStructProto.IsComplete);
        Assert.Equal(2, MSBuildingManager.currTownHall.StructInfo.Level);
        // Level 2 now counts: a cap of 20000 plus the vault's 10000, and the one builder is free
        // again.
        Assert.Equal(20000 + 10000, MSResourceManager.maxes[ResourceType.CASH]);
        Assert.Equal(1, Town.buildersAvailable);
    }

    [Fact]
    public void AShortBuildFinishesFree()
    {
        Root("MSBuildingMenu").SetActive(true);
        // Purchase is called on the card's building directly, with no tap.
        Town.Purchase(MSBuildingMenu.instance.cards.Single(c => c.name == "Clan House").building);
        Assert.True(Until(() => Building("Clan House") != null));
        MSBuilding clanHouse = Building("Clan House");
        // This build is short enough to finish free: it goes out as a wait-complete request
        // listing the building, and the gems stay at 100.
        Town.SpeedUpBuilding(clanHouse.structUUID);
        Assert.True(Until(() => clanHouse.userStructProto.IsComplete));
        Assert.Contains(clanHouse.structUUID, LastRequest<NormStructWaitCompleteRequestProto>().UserStructUuidList);
        Assert.Equal(100, MSResourceManager.resources[ResourceType.GEMS]);
        Assert.Equal(5, MSBuildingManager.currClanHouse.MaxHelpersPerSolicitation);
    }

    [Fact]
    public void TheEventCalendarShowsTheWeekOfTheEventsKind()
    {
        Root("MSEventScheduleScreen").SetActive(true);
        MSEventScheduleScreen schedule = Root("MSEventScheduleScreen").GetComponent<MSEventScheduleScreen>();
        PersistentEventProto monday = MSDataManager.instance.Get<PersistentEventProto>(1);
        // Initialised with the event whose id is 1; the colours are not checked.
        schedule.Init(Color.black, Color.white, Color.white, monday);
        // The element named dailyEventElement is left out. Labels are gathered with inactive ones
        // included, so text on hidden labels still counts.
        DailyEventElement[] days = schedule.GetComponentsInChildren<DailyEventElement>().Where(d => d.name != "dailyEventElement").ToArray();
        Dictionary<string, UILabel[]> labels = days.ToDictionary(d => d.name, d => d.GetComponentsInChildren<UILabel>(true));
        Assert.Equal(new[] { "2", "7", "8" }, labels.Keys.OrderBy(k => k));
        Assert.Contains(labels["2"], l => l.text == "TODAY");
        Assert.Contains(labels["2"], l => l.text == "10 PM-01 AM");
        Assert.Contains(labels["7"], l => l.text == "MYSTERY");
        Assert.Contains(labels["8"], l => l.text == "SUN");
    }

    [Fact]
    public void ABuildNeedsAFreeBuilderAndRoomUnderTheTownHall()
    {
        Root("MSBuildingMenu").SetActive(true);
        // Town hall 1 allows one hospital, and the player has it.
        UICamera.Tap(MSBuildingMenu.instance.cards.Single(c => c.name == "Hospital").gameObject);
        // The Hospital tap bought nothing; the Clan House then takes the only builder.
        UICamera.Tap(MSBuildingMenu.instance.cards.Single(c => c.name == "Clan House").gameObject);
        Assert.True(Until(() => Building("Clan House") != null));
        // The one builder is busy now.
        UICamera.Tap(MSBuildingMenu.instance.cards.Single(c => c.name == "Evo Chamber").gameObject);
        // Five frames let a blocked purchase go out if it would. Only id 100 was sent, and only
        // its 300 cash was spent.
        EngineHost.RunFrames(5);
        Assert.Equal(new[] { 100 }, Sent<PurchaseNormStructureRequestProto>().Select(r => r.StructId));
        Assert.Equal(5000 - 300, Cash);
    }

    [Fact]
    public void SpendingTakesOnlyWhatIsHeld()
    {
        List<int> shown = new List<int>();
        System.Action<int> show = shown.Add;
        // Every cash change shown is recorded; the handler comes off before the check so nothing
        // later adds to the list.
        MSActionManager.UI.OnChangeResource[ResourceType.CASH] += show;
        Assert.True(MSResourceManager.instance.Spend(ResourceType.CASH, 1000));
        // 5000 is more than the 4000 left, so this spend is refused and adds nothing to the list.
        Assert.False(MSResourceManager.instance.Spend(ResourceType.CASH, 5000, null, () => { }));
        Assert.Equal(4000, MSResourceManager.instance.SpendAll(ResourceType.CASH));
        MSActionManager.UI.OnChangeResource[ResourceType.CASH] -= show;
        // Two changes: 5000 - 1000 = 4000, then 0 after SpendAll, which returns the 4000 it took.
        Assert.Equal(new[] { 4000, 0 }, shown);
    }

    [Fact]
    public void GainsStopAtTheStorageCapUnlessTheServerBypassesIt()
    {
        // A gain of 100000 stops at the 20000 cap.
        MSResourceManager.instance.ResourceStateUpdate(ResourceType.CASH, 100000, true, true);
        Assert.Equal(20000, Cash);
        FullUserProto user = server.Player.Sender.ToBuilder().SetCash(50000).Build();
        // The same 50000 from a user update is capped at 20000 with false and let through whole
        // with true.
        MSResourceManager.instance.UpdateUserClientHandler(user, false);
        Assert.Equal(20000, Cash);
        MSResourceManager.instance.UpdateUserClientHandler(user, true);
        Assert.Equal(50000, Cash);
    }

    [Fact]
    public void EventsRunWeeklyFromTheirHourAndCoolDownAfterEntry()
    {
        // The loaded events are replaced with three built here, all relative to the client's date,
        // so the test holds on any day and at any hour.
        System.DateTime now = MSDate.Date.RelativeDate;
        Dictionary<int, PersistentEventProto> events = MSDataManager.instance.GetAll<PersistentEventProto>();
        events.Clear();
        // The proto's day is .NET's DayOfWeek plus one: Sunday, 0, becomes 1.
        PersistentEventProto.Builder today = PersistentEventProto.CreateBuilder().SetTaskId(1).SetCooldownMinutes(60)
            .SetDayOfWeek((com.lorvolin.proto.DayOfWeek)((int)now.DayOfWeek + 1)).SetStartHour(now.Hour);
        events[1] = today.SetEventId(1).SetEventDurationMinutes(60).Build();
        // Event 2 starts this hour but lasts 0 minutes, so it is not active.
        events[2] = today.SetEventId(2).SetEventDurationMinutes(0).Build();
        // Started yesterday at 23:00 and running past midnight until an hour from now.
        System.DateTime yesterday = now.AddDays(-1);
        // At 14:30, 23:00 yesterday is 930 minutes back, so the event lasts 930 + 60 = 990 minutes
        // and ends an hour from now.
        events[3] = today.SetEventId(3).SetDayOfWeek((com.lorvolin.proto.DayOfWeek)((int)yesterday.DayOfWeek + 1)).SetStartHour(23)
            .SetEventDurationMinutes((int)(now - yesterday.Date.AddHours(23)).TotalMinutes + 60).Build();
        Assert.Equal(new[] { 1, 3 }, MSEventManager.instance.GetActiveEvents().Select(e => e.EventId).OrderBy(id => id));

        // Entered 20 minutes ago, as the next start-up tells.
        server.Player.AddUserEvents(UserPersistentEventProto.CreateBuilder().SetEventId(1).SetCoolDownStartTime(MSUtil.timeNowMillis - 20 * 60000).Build());
        // A second start-up brings the new user event to the client; this time only UMQLoader
        // takes the answer.
        UMQLoader.StartUp(Answer<StartupResponseProto>(EventProtocolRequest.C_STARTUP_EVENT,
            StartupRequestProto.CreateBuilder().SetUdid(UWSNetworkManager.Instance.udid).Build()));
        Assert.True(MSEventManager.instance.IsOnCooldown(events[1]));
        // A 60-minute cooldown started 20 minutes ago leaves 40, with a minute of slack for the
        // time the test has run.
        Assert.InRange(MSEventManager.instance.GetRemainingCoolDown(events[1]), 39 * 60000, 40 * 60000);
        // Event 3 was never entered, so it has no cooldown.
        Assert.False(MSEventManager.instance.IsOnCooldown(events[3]));
    }

    [Fact]
    public void AMoneyTreeMakesGemsUntilItRunsOut()
    {
        // Both trees are structure 10000 and complete. They differ only in uuid and times: the
        // fresh one was bought and last collected ten hours ago, the old one was bought eight days
        // ago.
        long hour = 3600000, now = MSUtil.timeNowMillis;
        FullUserStructureProto.Builder tree = FullUserStructureProto.CreateBuilder().SetStructId(10000).SetIsComplete(true)
            .SetCoordinates(CoordinateProto.CreateBuilder().SetX(30).SetY(30).Build());
        Town.CreatePurchasedBuilding(tree.SetUserStructUuid("fresh").SetPurchaseTime(now - 10 * hour).SetLastRetrieved(now - 10 * hour).Build());
        // Only the fresh tree is added to the server's structures, taken as the client's last
        // structure, so its collection can be credited there.
        server.Structures.Add(Town.UserStructsList.Last());
        Town.CreatePurchasedBuilding(tree.SetUserStructUuid("old").SetPurchaseTime(now - 8 * 24 * hour).Build());
        EngineHost.RunFrame();
        Assert.True(MSWhiteboard.hasMoneyTree);

        MSGemMine old = Town.GetBuildingWithUUID("old").GetComponent<MSGemMine>();
        Assert.False(old.IsActive);
        Assert.Equal("renewbubble", old.bubbleIcon.spriteName);
        UICamera.Tap(old.gameObject);
        // Tapping the spent tree gives no gems.
        Assert.Equal(100, MSResourceManager.resources[ResourceType.GEMS]);

        MSGemMine fresh = Town.GetBuildingWithUUID("fresh").GetComponent<MSGemMine>();
        Assert.True(fresh.IsActive);
        Assert.False(fresh.bubbleIcon.gameObject.activeSelf);
        UICamera.Tap(fresh.gameObject);
        // Two gems an hour for ten hours.
        Assert.Equal(100 + 20, MSResourceManager.resources[ResourceType.GEMS]);
        // The server's gems reach 120 too, so the collection was accepted.
        Assert.True(Until(() => server.Player.Sender.Gems == 120));
    }

    [Fact]
    public void AHospitalsQueueHealsAtOnceWhenSpedUp()
    {
        // A toon healing in the hospital since start-up, as the monster manager keeps it.
        MSBuilding hospital = Building("Hospital");
        PZMonster toon = MSMonsterManager.instance.GetMonsterByMonsterUUID("um-3");
        // The monster is 50 HP short, with a healing proto pointing at the hospital. The empty
        // structure update comes before the hospital queue is read.
        toon.currHP = toon.maxHP - 50;
        toon.healingMonster = UserMonsterHealingProto.CreateBuilder().SetUserMonsterUuid("um-3").SetUserHospitalStructUuid(hospital.structUUID)
            .SetQueuedTimeMillis(MSUtil.timeNowMillis).Build();
        Town.AddOrUpdateUserStructureList(new List<FullUserStructureProto>());
        MSHospital queue = MSHospitalManager.instance.hospitals.Single();
        Assert.Same(toon, queue.healQueue.Single());
        // Fifty hit points at five a second.
        Assert.InRange(queue.healQueueTimer.timeLeft, 9000, 10000);

        // The speed-up ends the heal at once, and the request carries full health.
        MSHospitalManager.instance.SpeedUpHealQueueForHospital(hospital.structUUID);
        Assert.True(Until(() => toon.healingMonster == null));
        Assert.Equal(toon.maxHP, toon.currHP);
        Assert.Empty(queue.healQueue);
        HealMonsterRequestProto request = LastRequest<HealMonsterRequestProto>();
        Assert.True(request.IsSpeedup);
        Assert.Equal(toon.maxHP, request.UmchpList.Single().CurrentHealth);
        // Within the free minutes.
        Assert.Equal(0, request.GemsForSpeedup);
    }

    [Fact]
    public void TheLeaderboardsBuildingOpensTheBoard()
    {
        // The town hall tap selects it, and the leaderboard tap then clears the selection and asks
        // the server for the strength board.
        UICamera.Tap(MSBuildingManager.townHall.gameObject);
        UICamera.Tap(Root("MSLeaderboard"));
        Assert.Null(Town.selected);
        Assert.True(Until(() => LastRequest<RetrieveStrengthLeaderBoardRequestProto>() != null));
    }
}
