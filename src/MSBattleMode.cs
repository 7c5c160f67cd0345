/// <summary>Names for battle modes: solo is a plain PvE battle.</summary>
public static class MSBattleMode {
	public const BATTLE_MODE solo = BATTLE_MODE.PVE;
}
