/// <summary>The mini tutorial running now, if any.</summary>
public enum CURRENT_TUTORIAL {
	NONE,
	BUILDING,
	ENHANCE,
	SKILL
}
