/// <summary>What the monster (goon) screen opens on.</summary>
public enum GoonScreenMode {
	TEAM,
	SELL,
	MAKE_ITEM,
	RESEARCH,
	PVP_BOARD
}
