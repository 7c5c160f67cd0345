using UnityEngine;

[RequireComponent(typeof(TweenPosition))]
public class MSChatInputController : MonoBehaviour
{
	TweenPosition tweenPos;

	bool isItIn;

	void Awake()
	{
		tweenPos = GetComponent<TweenPosition>();
	}

	/// <summary>
	/// Slides the input up once when the keyboard appears and back once when it closes, and isItIn
	/// stops a tween from restarting every frame.
	/// </summary>
	void Update()
	{
		// Could be unreliable on other devices, we'll see
		if(UIInput.mKeyboard != null && TouchScreenKeyboard.visible && !isItIn)
		{
			// For some reason the area is not reporting the full screen space when it's not in the middle of the screen xscale
			// therefore we have to use the screen height and scale it proportional to the device's res?
			tweenPos.to = new Vector3(0,  -TouchScreenKeyboard.area.yMin * Screen.height / 640);
			tweenPos.PlayForward();
			isItIn = true;
		}
		else if(UIInput.mKeyboard == null || !TouchScreenKeyboard.visible)
		{
			if(isItIn)
			{
				tweenPos.PlayReverse();
				isItIn = false;
			}
		}
	}
}
