/// <summary>Names and directions the game uses everywhere.</summary>
public class MSValues {

	public enum Direction {
		NORTH,
		EAST,
		SOUTH,
		WEST
	}

	public const string monsterName = "Toon";
}
