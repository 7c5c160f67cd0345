/*
 * Shows one skill effect icon in a slot by loading its sprite from a bundle. It hides the icon
 * with a zero scale, a cleared sprite and a disabled background.
 */
using UnityEngine;
using com.lorvolin.utils;

public class PZSkillEffectIndicator : MonoBehaviour
{
	[SerializeField]
	private UI2DSprite SkillBG;
	[SerializeField]
	private UI2DSprite SkillEffectImage;
	[SerializeField]
	private Vector2 SkillImageSize;
	[SerializeField]
	private TweenScale scaleTween;

	private const string BUNDLE_NAME = "SkillIcon";
	
	private string _effectSpriteName;
	public string EffectSpriteName{ get{ return _effectSpriteName; } }

	private void OnEnable()
	{
		DisableEffect();
	}

	public void SetEffectSprite(string iconName)
	{
		_effectSpriteName = iconName;
		
		// The sprite is looked up as the name plus "icon", so "fire" loads "fireicon" from the
		// SkillIcon bundle.
		string spriteName = iconName + "icon";
		
		
		//Load from atals
		SkillBG.enabled = true;
		MSSpriteUtil.instance.SetSprite(BUNDLE_NAME,spriteName, SkillEffectImage);
		SkillEffectImage.transform.localScale = Vector3.one;
		AdjustIconSize();
	}

	public void DisableEffect()
	{
		SkillEffectImage.transform.localScale = Vector3.zero;
		SkillEffectImage.sprite2D = null;
		SkillBG.enabled = false;
		_effectSpriteName = string.Empty;
	}

	public bool isSkillSlotActive()
	{
		// A slot counts as active while a sprite is assigned; DisableEffect clears it.
		return SkillEffectImage.sprite2D != null;
	}

	private void AdjustIconSize()
	{
		// Icons only shrink, keeping their ratio: 100x200 with a target height of 50 becomes
		// 25x50, and the int cast truncates widths.
		float currentRatio = (float)SkillEffectImage.width/(float)SkillEffectImage.height;
		if( SkillEffectImage.height > SkillImageSize.y )
		{
			SkillEffectImage.width = (int)(SkillImageSize.y * currentRatio);
			SkillEffectImage.height = (int)SkillImageSize.y;
		}
	}
}
