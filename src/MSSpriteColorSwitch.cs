/*
 * Tints this object's UISprite with the normal or deactivated color, depending on the value given
 * to SetToggle; OnClick does nothing.
 */
using UnityEngine;
public class MSSpriteColorSwitch : MonoBehaviour
{
	public Color normal;
	public Color deactivated;
	public bool toggle = false;
	public MSSpriteColorSwitch()
	{
	}
	public void OnClick()
	{
	}
	public void SetToggle(bool val)
	{
		toggle = val;
		if(toggle)
		{
			GetComponent<UISprite>().color = normal;
		}
		else
		{
			GetComponent<UISprite>().color = deactivated;
		}
	}
}
