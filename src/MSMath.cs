/// <summary>Game maths: gem prices of time and the UI's width.</summary>
public static class MSMath {

	public static float uiScreenWidth {
		get { throw new System.NotImplementedException(); }
	}

	public static int GemsForTime(long millis, bool canBeFree) {
		throw new System.NotImplementedException();
	}
}
