/*
 * Edits the PvP defence board through MSBoardBuilderScreen. Cards from the obstacle grid are
 * dragged onto boardElements tiles, and the screen keeps CURRENT_POWER within a limit of 10.
 * Closing sends a CustomizePvpBoardObstacleRequestProto only when something changed. Each card's
 * label colour prefix shows whether the card still fits the remaining power.
 */
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using Xunit;

/// <summary>The PvP defence board editor: taps open and close it, a card dragged onto a tile places its obstacle.</summary>
public class FeatureBoardTests : FeatureTest
{
    const string Board = Goon + "BoardBuilderScreen/";

    MSBoardBuilderScreen screen;

    void OpenBoard()
    {
        Tap(Hud + "DefenseBoardButton");
        // The screen is looked up again each time the board opens, and the later drops and
        // assertions use it.
        screen = Find(Goon + "BoardBuilderScreen").GetComponent<MSBoardBuilderScreen>();
    }

    static MSPvPObstacleItem Card(string name)
    {
        return Find(Board + "boardObstaclesItemGrid").GetComponentsInChildren<MSPvPObstacleItem>().Single(c => c.itemData.Name == name);
    }

    static string CardText(string name) { return Card(name).transform.Find("ObstacleNameLabel").GetComponent<UILabel>().text; }

    /// <summary>The card dragged onto the tile at (x, y).</summary>
    void Drop(string card, int x, int y)
    {
        // Drag returns false when the drop did not reach the tile, which fails the assert; the two
        // frames let the screen apply the placement.
        Assert.True(UICamera.Drag(Card(card).gameObject, screen.boardElements[x, y].gameObject));
        EngineHost.RunFrames(2);
    }

    [Fact]
    public void TheBoardShowsItsSavedObstaclesAndPowerAndSendsWhatChangedWhenClosed()
    {
        StartTown();
        OpenBoard();
        Assert.Equal("power: 1/10", Text(Board + "PowerLabel"));
        Assert.True(screen.boardElements[4, 0].isCloud);
        Assert.Equal("[6F9F11]Cloud", CardText("Cloud"));
        Tap(Board + "CloseButton");
        // Nothing changed, so closing sends no request.
        Assert.Empty(Sent<CustomizePvpBoardObstacleRequestProto>());

        OpenBoard();
        Drop("Hole", 2, 2);
        Assert.True(screen.boardElements[2, 2].isHole);
        // The saved cloud's 1 plus 2 for the hole.
        Assert.Equal("power: 3/10", Text(Board + "PowerLabel"));
        Tap(Board + "CloseButton");
        CustomizePvpBoardObstacleRequestProto save = WaitSent<CustomizePvpBoardObstacleRequestProto>();
        UserPvpBoardObstacleProto hole = save.NuOrUpdatedObstaclesList.Single();
        // Obstacle id 2 at x 2, y 2.
        Assert.Equal(new[] { 2, 2, 2 }, new[] { hole.ObstacleId, hole.PosX, hole.PosY });
        Assert.Empty(save.RemoveUpboIdsList);
        // The saved cloud plus the new hole.
        Assert.Equal(2, server.Player.UserPvpBoardObstaclesCount);
        Assert.False(screen.gameObject.activeInHierarchy);
    }

    [Fact]
    public void ARunOfThreeOrMoreCostsExtraFromTheLeftEdgeTooAndNothingGoesOverThePowerLimit()
    {
        StartTown();
        OpenBoard();
        for (int x = 0; x < 3; x++) Drop("Cloud", x, 1);
        // A start of 1, three clouds at 1 each, and 1 extra because the run of three begins at the
        // left edge, column 0.
        Assert.Equal(1 + 3 + 1, screen.CURRENT_POWER);
        bool moreThanNormal = false;
        // A fourth cloud would cost 1 for itself plus 2 more for making the run four long, so 5 +
        // 3 = 8.
        Assert.Equal(1 + 2, screen.CalculatePotentialCost(3, 1, Card("Cloud").itemData, ref moreThanNormal));
        Drop("Cloud", 3, 1);
        Assert.Equal(1 + 4 + 3, screen.CURRENT_POWER);
        // The green prefix means the hole's cost of 2 still fits, since 8 + 2 = 10.
        Assert.Equal("[6F9F11]Hole", CardText("Hole"));

        Drop("Cloud", 6, 6);
        Drop("Cloud", 7, 7);
        // 8 + 1 + 1 = 10, and the grey prefix now marks Hole as over budget.
        Assert.Equal(10, screen.CURRENT_POWER);
        Assert.Equal("[B2B2B2]Hole", CardText("Hole"));
        Drop("Cloud", 8, 8);
        // A cloud at (8, 8) would go past 10, so it is refused and the tile stays plain.
        Assert.Equal(10, screen.CURRENT_POWER);
        Assert.False(screen.boardElements[8, 8].isSpecial);
        Assert.Equal("power: 10/10", Text(Board + "PowerLabel"));
    }
}
