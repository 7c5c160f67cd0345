/*
 * Plays a skill banner that shows a monster's character sprite with skill text, animates a staged
 * entrance, holds for a pause, then plays an exit. Animate activates the object and starts
 * DoAnimation. DoAnimation fills the labels, snaps the tweens to their start through the Reset
 * methods, then chains InRoutine, the pause and OutRoutine. In the entrance, the background must
 * reach 85% before the character tweens in, and the text appears only after the character
 * finishes, followed by a shake. PlayIn and PlayOut run each half alone from the editor context
 * menu.
 */
using UnityEngine;
using System.Collections;
using com.lorvolin.proto;

public class PZSkillAnimator : MonoBehaviour
{
	[SerializeField] private UI2DSprite character;
	[SerializeField] private UILabel skillLabel;
	[SerializeField] private UILabel skillHeaderLabel;
	[SerializeField] private UILabel stacksLabel;
	[SerializeField] private MSShakeObject shakeItOff;
	[SerializeField] private float pauseTime;

	[Header("In Tweens")]
	public UITweener inAlphaTween;
	public UITweener BGInTween;
	public UITweener CharacterInTween;
	public UITweener TextInScaleTween;

	[Header("Out Tweens")]
	public UITweener outAlphaTween;
	public UITweener outPosition;

	/// <summary>
	/// Callers can yield on the returned Coroutine; it ends once the out tweens have started, not
	/// when they finish.
	/// </summary>
	public Coroutine Animate(MonsterProto monster, SkillProto skill, string skillText = "", string skillHeader = "", int stacks = 0)
	{
		//turn on gameobject
		gameObject.SetActive(true);
		return StartCoroutine(DoAnimation(monster, skill, skillText, skillHeader, stacks));
	}

	private IEnumerator DoAnimation (MonsterProto monster, SkillProto skill, string skillText = "", string skillHeader = "", int stacks = 0)
	{
		//set skill character image
		MSSpriteUtil.instance.SetSprite(monster.ImagePrefix, monster.ImagePrefix + "Character", character, 1f, null, false);

		//set text
		skillLabel.text = skillText;
		skillHeaderLabel.text = skillHeader;
		// A stack count above zero shows with an X, so 3 gives "3X"; zero or a negative count
		// clears the label.
		if (stacks>0)
		{
			stacksLabel.text = stacks.ToString()+"X";
		}
		else
		{
			stacksLabel.text = string.Empty;
		}

		//reset tweens
		ResetShow();

		//show it
		yield return StartCoroutine(InRoutine());
		
		//wait a bit
		yield return new WaitForSeconds(pauseTime);

		//reset tweens
		ResetHide();

		//hide it
		yield return StartCoroutine(OutRoutine());
		
	}

	public void ResetShow()
	{
		inAlphaTween.Sample(0, true);
		BGInTween.Sample(0, true);
		CharacterInTween.Sample(0, true);
		TextInScaleTween.Sample(0, true);
		outPosition.Sample(0, true);
	}

	private IEnumerator InRoutine()
	{
		yield return null;

		//reset tweens
		outPosition.ResetToBeginning();
		inAlphaTween.ResetToBeginning();
		BGInTween.ResetToBeginning();
		CharacterInTween.ResetToBeginning();
		TextInScaleTween.ResetToBeginning();
		yield return null;
		
		//play in
		inAlphaTween.PlayForward();
		BGInTween.PlayForward();
		
		// The text stays hidden until the character tween completes.
		TextInScaleTween.gameObject.SetActive(false);
		// Polling tweenFactor lets the character start once the background is 85% through, so the
		// two tweens overlap.
		while(BGInTween.tweenFactor < 0.85f){


			yield return null;

		}
		
		CharacterInTween.PlayForward();
		while (CharacterInTween.tweenFactor < 1.0f)
		{
			yield return null;
		}
		
		TextInScaleTween.gameObject.SetActive(true);
		TextInScaleTween.PlayForward();
		while (TextInScaleTween.tweenFactor < 1.0f)
		{
			yield return null;
		}
		
		yield return shakeItOff.RunShake();
	}

	public void ResetHide()
	{
		outAlphaTween.Sample(0, true);
		outPosition.Sample(0, true);
	}

	private IEnumerator OutRoutine()
	{
		yield return null;
		
		outAlphaTween.ResetToBeginning();
		outPosition.ResetToBeginning();
		yield return null;
		
		// The out tweens are started but not awaited, so OutRoutine ends right after they begin.
		outAlphaTween.PlayForward();
		outPosition.PlayForward();
	}

	[ContextMenu("SHOW IN ANIM")]
	public void PlayIn()
	{
		ResetShow();
		StartCoroutine(InRoutine());
	}

	[ContextMenu("SHOW OUT ANIM")]
	public void PlayOut()
	{
		ResetHide();
		StartCoroutine(OutRoutine());
	}
	
	
}
