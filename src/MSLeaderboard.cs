/// <summary>
/// Leaderboard building type that adds no members to its base.
/// </summary>
public class MSLeaderboard : MSStaticBuilding {
}
