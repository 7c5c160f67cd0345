/// <summary>Scene types of MSWhiteboard under their older names.</summary>
public static class SceneTypes {
	public const MSWhiteboard.SceneType HOME_SCENE = MSWhiteboard.SceneType.HOME;
}
