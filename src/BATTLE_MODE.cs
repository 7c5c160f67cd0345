/// <summary>Kind of battle the combat manager runs.</summary>
public enum BATTLE_MODE {
	PVE,
	REVENGE,
	AVENGE
}
