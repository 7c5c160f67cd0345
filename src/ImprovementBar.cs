/*
 * Two overlaid progress bars, one for the current value and one for the improved value. Each
 * setter assigns the matching foreground sprite before it sets the value.
 */
using com.lorvolin.proto;
using UnityEngine;

public class ImprovementBar : MonoBehaviour {

	public UISprite improvementBar;
	public UISprite currentBar;
	public UIProgressBar currentProgressBar;
	public UIProgressBar improvementProgressBar;

	public void SetCurrentBar(ResearchProto proto) {

		// Reads the "PERCENTAGE" field of this research and of its successor. The two values fill
		// the current bar and the improvement bar.
		var curent = MSResearchManager.Instance.GetFloatField("PERCENTAGE", proto);
		var next = MSResearchManager.Instance.GetSuccessor(proto);
		var nextPer = MSResearchManager.Instance.GetFloatField("PERCENTAGE", next);

        currentProgressBar.foregroundWidget = currentBar;
        currentProgressBar.Set(curent, true);

        improvementProgressBar.foregroundWidget = improvementBar;
        improvementProgressBar.Set(nextPer, true);
    }

    public void SetCurrentBar(float value) {
        currentProgressBar.foregroundWidget = currentBar;
        currentProgressBar.Set(value, true);
    }

    public void SetImprovementBar(float value) {
        improvementProgressBar.foregroundWidget = improvementBar;
		improvementProgressBar.Set(value, true);
	}
}
