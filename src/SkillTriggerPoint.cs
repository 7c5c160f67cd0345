/// <summary>Points of a combat turn at which skills update.</summary>
public enum SkillTriggerPoint {
	NONE,
	PLAYER_TURN_START,
	PLAYER_ATTACK_BEGIN,
	PLAYER_TURN_END,
	ENEMY_TURN_START,
	ENEMY_ATTACK_BEGIN,
	ENEMY_TURN_END,
	GEM_STOP_MOVING
}
