using System.Collections.Generic;
using UnityEngine;

/// <summary>The game's UI colours, as colours and as NGUI colour codes for label text.</summary>
public static class MSColors {
	public static Color grey = new Color(0.6f, 0.6f, 0.6f);
	public static Color currentLeagueCell = new Color(1f, 0.95f, 0.75f);
	public static Color researchLineActive = new Color(0.35f, 0.8f, 1f);
	public static Color researchLineInactive = new Color(0.3f, 0.3f, 0.3f);
	public static Color cashTextColor = new Color(0.4f, 0.8f, 0.2f);
	public static Color oilTextColor = new Color(1f, 0.6f, 0.1f);
	public static Color gemTextColor = new Color(0.75f, 0.35f, 1f);
	public static Color greyTextColor = new Color(0.5f, 0.5f, 0.5f);
	public const string researchAttributeGrey = "[8a8a8a]";
	public const string researchAttributeGreen = "[3fa535]";

	/// <summary>The NGUI colour code put before a league's name, by league id (1 the lowest league).</summary>
	public static readonly List<string> PlayerLeagueColor = new List<string> {
		"[ffffff]", "[c87533]", "[c0c0c0]", "[ffd700]", "[7fd3e6]", "[b96cff]", "[ff4a3d]"
	};
}
