/// <summary>What a task info screen describes.</summary>
public enum TaskInfoScreenType {
	RESEARCH,
	UPGRADE,
	BUILDING
}
