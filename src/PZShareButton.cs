/*
 * Share button component whose OnClick receives the click message sent to this object.
 */
using UnityEngine;

public class PZShareButton : MonoBehaviour 
{
	private void OnClick()
	{
	}
}
