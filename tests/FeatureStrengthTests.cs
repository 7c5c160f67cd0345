/*
 * Checks how total strength is summed, shown and reported. The client adds MSWhiteboard's toon and
 * building strength and sends UpdateUserStrengthRequestProto at start-up and again when research
 * raises the total; the server keeps the reported value. It also pages through the strength
 * leaderboard, builds a league row on its own, and shows the stage-complete screen by setting the
 * whiteboard values a battle would leave.
 */
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using Xunit;

/// <summary>Strength: the HUD's total and its report, the strength leaderboard, a league row, and the stage-complete screen.</summary>
public class FeatureStrengthTests : FeatureTest
{
    const string Board = Hud + "LeaderboardPopup/";

    [Fact]
    public void TheTownsStrengthIsShownBrokenDownAndReportedAgainWhenResearchAddsToIt()
    {
        StartTown();
        // The first report is sent at start-up.
        UpdateUserStrengthRequestProto report = WaitSent<UpdateUserStrengthRequestProto>();
        int toons = MSWhiteboard.ToonStrength(), buildings = MSWhiteboard.BuildingStrength();
        Assert.Equal(toons + buildings, report.UpdatedStrength);
        // The total is formatted through CommafyNumber, the same way the HUD label shows it.
        Shows(MSUtil.CommafyNumber(toons + buildings), Hud + "ExpBar/expLabel");
        Tap(Hud + "ExpBar/strengthInfoClick");
        Assert.True(Find(Hud + "ExpBar/InfoWidget").activeSelf);
        Assert.Equal(MSUtil.CommafyNumber(toons), Text(Hud + "ExpBar/ToonsStatLabel"));
        // No research has finished yet.
        Assert.Equal("0", Text(Hud + "ExpBar/ResearchStatLabel"));

        MSResearchManager.Instance.BuyResearch(MSResearchManager.Instance.GetResearchById(1));
        Assert.True(WaitFor(() => MSResearchManager.Instance.ActiveUserResearch != null));
        Later(5);
        // Research 1 adds 5, so a second report carries the new total.
        Assert.Equal(toons + buildings + 5, WaitSent<UpdateUserStrengthRequestProto>(2).UpdatedStrength);
        Assert.Equal("5", Text(Hud + "ExpBar/ResearchStatLabel"));
        Shows(MSUtil.CommafyNumber(toons + buildings + 5), Hud + "ExpBar/expLabel");
        Assert.Equal(toons + buildings + 5, server.Strength);
    }

    [Fact]
    public void TheLeaderboardLoadsTwentyFiveRanksAPageWithTheUsersOwnRow()
    {
        StartTown();
        WaitSent<UpdateUserStrengthRequestProto>();
        Tap(Hud + "LeaderboardButton");
        RetrieveStrengthLeaderBoardRequestProto first = WaitSent<RetrieveStrengthLeaderBoardRequestProto>();
        Assert.Equal(new[] { 1, 25 }, new[] { first.MinRank, first.MaxRank });
        MSLeaderboardItem[] rows = null;
        // WaitFor polls until the response has filled all 25 rows, and rows keeps the last array
        // it found.
        Assert.True(WaitFor(() => (rows = Find(Board + "LeaderboardScroll/grid").GetComponentsInChildren<MSLeaderboardItem>()).Length == 25));
        Assert.Equal("Rival 1", rows[0].transform.Find("NameLabel").GetComponent<UILabel>().text);
        // Rank 1 gets its own background, and the fourth row hides its RankBG.
        Assert.Equal("1stplacebg", rows[0].transform.Find("CellBG").GetComponent<UISprite>().spriteName);
        Assert.False(rows[3].transform.Find("RankBG").gameObject.activeSelf);
        // The user's rank is one more than the number of leaderboard entries that are stronger, so
        // a tie places the user first; for example, two stronger entries give rank 3.
        int rank = 1 + server.Data.GetProperty("leaderboard").EnumerateArray().Count(p => p.GetProperty("strength").GetInt32() > server.Strength);
        Assert.Equal(rank.ToString(), Text(Board + "MyLeaderboardItem/RankLabel"));
        // The user's own row shows the clan tag in brackets before the name.
        Assert.Equal("[OWL] Player", Text(Board + "MyLeaderboardItem/NameLabel"));

        // A row dragged up to the top scrolls five rows on: the loading row at the end shows on the fourth.
        for (int i = 0; i < 4; i++)
        {
            // Only the first page has been requested while the first three drags run.
            Assert.Single(Sent<RetrieveStrengthLeaderBoardRequestProto>());
            Assert.True(UICamera.Drag(rows[5].gameObject, rows[0].gameObject));
        }
        // After the fourth drag, the second page, ranks 26 to 50, is requested.
        RetrieveStrengthLeaderBoardRequestProto second = WaitSent<RetrieveStrengthLeaderBoardRequestProto>(2);
        Assert.Equal(new[] { 26, 50 }, new[] { second.MinRank, second.MaxRank });
        Assert.True(WaitFor(() => (rows = Find(Board + "LeaderboardScroll/grid").GetComponentsInChildren<MSLeaderboardItem>()).Length == 31));
        // Within the list, the user's row shows the name without the tag and is the only row
        // marked with the star, so the row after it has none; these indices need the user's rank
        // to be 31 or better.
        Assert.Equal("Player", rows[rank - 1].transform.Find("NameLabel").GetComponent<UILabel>().text);
        Assert.True(rows[rank - 1].transform.Find("StarImage").gameObject.activeSelf);
        // Index 30 is rank 31.
        Assert.Equal("31", rows[30].transform.Find("RankLabel").GetComponent<UILabel>().text);
        Assert.False(rows[rank].transform.Find("StarImage").gameObject.activeSelf);

        // Index 4 is the fifth rank, so the bubble opens on "rival-5".
        Tap(rows[4]);
        Assert.True(MSLeaderboardBubbleOptions.instance.open);
        Assert.Equal("rival-5", MSLeaderboardBubbleOptions.instance.messageSender.UserUuid);
        Tap(Board + "CloseButton");
        Assert.False(Find(Hud + "LeaderboardPopup").activeSelf);
        // Closing removes the rows, including inactive ones.
        Assert.Empty(Find(Board + "LeaderboardScroll/grid").GetComponentsInChildren<MSLeaderboardItem>(true));
    }

    [Fact]
    public void ALeagueRowNamesTheLeagueAndThePlayersPlaceInItsOwnLeague()
    {
        StartTown();
        // A row on a new GameObject lets MSPvPLeagueInfo be checked without any screen.
        MSPvPLeagueInfo row = new GameObject("LeagueRow").AddComponent<MSPvPLeagueInfo>();
        row.Init(MSDataManager.instance.Get<PvpLeagueProto>(1));
        // League 1 at place 3 names the place as "3rd Place".
        row.UpdateForUserPvPData(1, 3);
        Assert.Equal(MSColors.PlayerLeagueColor[1] + "Bronze League - 3rd Place", row.transform.Find("leagueName").GetComponent<UILabel>().text);
        Assert.Equal("bronzebig", row.transform.Find("leagueIcon").GetComponent<UISprite>().spriteName);
        // With 2 as the first argument, the place is left out, but the colour stays league 1's.
        row.UpdateForUserPvPData(2, 3);
        Assert.Equal(MSColors.PlayerLeagueColor[1] + "Bronze League", row.transform.Find("leagueName").GetComponent<UILabel>().text);
    }

    [Fact]
    public void AStageCompletedOnTheTreasureMapShowsItsRewardUntilContinued()
    {
        StartTown();
        // Scene type, section item and section name are set as a battle's end would leave them.
        MSWhiteboard.currSceneType = MSWhiteboard.SceneType.TRESAURE_CITY_MAP;
        MSWhiteboard.BattleEndValues["BattleSectionItem"] = 2;
        MSWhiteboard.BattleEndValues["BattleSectionName"] = "Old Town";
        // Setting the flag shows the screen at once, and the flag is reset straight away.
        MSStageCompleteScreen.Instance.ShowStageCompleteScreen = true;
        Assert.Equal("Cash Pack", Text("MSSceneManager/cityParent/StageCompleteScreen/selfPopup/itemNameLabel"));
        Assert.False(MSStageCompleteScreen.Instance.ShowStageCompleteScreen);
        // The screen runs for three seconds before Continue is tapped.
        EngineHost.RunSeconds(3);
        Tap("MSSceneManager/cityParent/StageCompleteScreen/selfPopup/ContinueButton");
        Assert.False(Find("MSSceneManager/cityParent/StageCompleteScreen/selfPopup").activeSelf);
    }
}
