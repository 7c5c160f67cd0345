/// <summary>
/// Lists the game hub services; Google Play Games is the only one.
/// </summary>
public enum GameHubType
{
    GooglePlayGames,
}
