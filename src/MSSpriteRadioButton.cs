/*
 * Makes a group of sprites act like radio buttons: the clicked sprite, matched by object name,
 * gets the active sprite name and all the others get the deactivated one. On enable, each collider
 * is resized and the sprite named after the current language is selected.
 */
using UnityEngine;
using System.Collections.Generic;
public class MSSpriteRadioButton : MonoBehaviour
{
	public string activeSpriteName;
	public string deactivatedSpriteName;
	public List<UISprite> spritesInGroup;
	public MSSpriteRadioButton()
	{
	}
	private void OnEnable()
	{
		Init();
	}
	private void Init()
	{
		foreach(UISprite tempSprite in spritesInGroup)
		{
			tempSprite.ResizeCollider();
			if(tempSprite.gameObject.name == MSLocalizationManager.Instance.CurrentLanguage)
			{
				OnSpriteClick(tempSprite.gameObject);
			}
		}
	}
	public void OnSpriteClick(GameObject go)
	{
		foreach(UISprite tempSprite in spritesInGroup)
		{
			if(tempSprite.name.Equals(go.name))
			{
				tempSprite.spriteName = activeSpriteName;
			}
			else 
			{
				tempSprite.spriteName = deactivatedSpriteName;
			}
		}
	}
}
