/*
 * Toggle whose checkMarked setter shows or hides the check sprite and always raises OnToggle, even
 * when the value is unchanged; each click flips the state.
 */
using UnityEngine;
using System;

public class MSCheckBox : MonoBehaviour 
{
	#region Variables

	[SerializeField] UISprite CheckMark;
	private bool _checkMarked = false;
	
	public Action<bool> OnToggle;

	public bool checkMarked
	{
		get
		{
			return _checkMarked;
		}
		set
		{
			_checkMarked = value;
			CheckMark.gameObject.SetActive(value);
			
			if(OnToggle != null)
				OnToggle(value);
		}
	}
	#endregion
	#region External Functions
	
	public void OnClick()
	{
		checkMarked = !checkMarked;
	}
	#endregion
}
