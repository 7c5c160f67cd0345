/*
 * Back button that, on each enable, shows the popup manager's back popup name and, when clicked,
 * closes the top popup layer; with no back popup it is disabled and clicks do nothing.
 */
using UnityEngine;

[RequireComponent(typeof(UIButton))]
public class MSBackSlideButton : MonoBehaviour 
{
	#region Variables
	[SerializeField]
	UILabel label;
	[HideInInspector]
	UIButton button;
	#endregion

	#region Unity Functions

	void Awake () 
	{
		button = GetComponent<UIButton>();	
	}

	void OnEnable()
	{
		MSPopup backPopup = MSPopupManager.instance.backPop;
		if( backPopup != null )
		{
			button.isEnabled = true;
			label.text = backPopup.name;
		}
		else
		{
			button.isEnabled = false;
		}
	}

	#endregion
	#region External Functions

	void OnClick()
	{
		if( button.isEnabled )
		{
			MSActionManager.Popup.CloseTopPopupLayer();
		}
	}

	#endregion
}
