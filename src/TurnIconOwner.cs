/// <summary>Side of the turn display a skill icon belongs to.</summary>
public enum TurnIconOwner {
	PLAYER,
	ENEMY
}
