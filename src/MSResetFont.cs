/*
 * Points the attached UIFont at the given atlas and picks its sprite, falling back to the
 * GameObject's name when fontSpriteName is empty.
 */
using UnityEngine;

[RequireComponent(typeof(UIFont))]
public class MSResetFont : MonoBehaviour
{
	[SerializeField] private string fontSpriteName;
	public MSResetFont() {
	}

	public void SetAtlas (UIAtlas atlas) 
	{
		UIFont _font = GetComponent<UIFont>();
		_font.atlas = atlas;
		_font.spriteName = fontSpriteName == string.Empty ? name : fontSpriteName;
	}
}
