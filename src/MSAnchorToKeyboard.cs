/*
 * Raises this object with the on-screen keyboard each frame while it is visible, resetting it to
 * the origin otherwise.
 */
using UnityEngine;

public class MSAnchorToKeyboard : MonoBehaviour 
{
	void Update ()
	{
	
		if(TouchScreenKeyboard.visible)
			transform.position = new Vector3 (0, TouchScreenKeyboard.area.yMin * Screen.height / 640);
		else
		{
			transform.position = Vector3.zero;
		}
	}
}
