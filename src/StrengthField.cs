/*
 * Shows a "+N" strength gain for a research or a building level.
 */
using UnityEngine;

public class StrengthField : MonoBehaviour
{
	public UILabel strengthLabel;
	
	public void Init (com.lorvolin.proto.ResearchProto proto)
	{
		strengthLabel.text = "+" + MSResearchManager.Instance.GetStrengthDifference(proto);
	}

	public void Init (MSFullBuildingProto proto)
	{
		// The gain is this level's Strength minus its predecessor's, or the full Strength if there
		// is none; for example, 120 over 100 shows "+20".
		strengthLabel.text = "+" + (proto.structInfo.Strength - (proto.predecessor != null ? proto.predecessor.structInfo.Strength : 0));
	}
}
