/// <summary>Town buildings that are part of the map rather than the player's city.</summary>
public enum StaticBuilding {
	LEADERBOARD
}
