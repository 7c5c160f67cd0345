namespace TreasureCity {
	/// <summary>The treasure-city map as a scene type of MSWhiteboard.</summary>
	public static class SceneType {
		public const MSWhiteboard.SceneType TRESAURE_CITY_MAP = MSWhiteboard.SceneType.TRESAURE_CITY_MAP;
	}
}
