/*
 * Shows a skill effect by swapping the sprite name and replaying every assigned tween from its
 * start.
 */
using UnityEngine;

public class PZSKillTriggerAnimation : MonoBehaviour {
		
	//For skill effect sprite
	[SerializeField]
	private UISprite effectSprite;

	//array bcoz for tweens to complete
	[SerializeField]
	private UITweener[] tweens;

	private void Awake()
	{
		effectSprite.spriteName = "nothing";
	}
		
	public void PlayTweenWithSprite(string spriteName)
	{
		effectSprite.spriteName = spriteName;
		effectSprite.MakePixelPerfect();
		foreach(UITweener tween in tweens)
		{
			// Resetting first lets the tween replay from the beginning even if an earlier play is
			// still running.
			tween.ResetToBeginning();
			tween.PlayForward();
		}
	}

	[ContextMenu("TEST")]
	public void testRun()
	{
		PlayTweenWithSprite("fireheadshot");
	}
}
