/*
 * Shows a message and enables one button per supplied action, hiding any buttons left over.
 */
using System;
using UnityEngine;

public class MSRateUsPopup : MonoBehaviour
{
	[SerializeField]
	private MSActionButton[] buttons;
	[SerializeField]
	private UILabel label;
	[SerializeField]
	private UISprite background;
	[SerializeField]
	private Vector3 lastScale = Vector3.zero;
	
	public void Init(string message, Action[] buttonActions)
	{
		gameObject.SetActive(true);
		label.text = message;
		
		int i;
		// Pairs buttons and actions by index up to the shorter array; with 3 buttons and 2
		// actions, buttons 0 and 1 are wired and i ends at 2.
		for(i=0; i<buttons.Length && i<buttonActions.Length; i++)
		{
			buttons[i].gameObject.SetActive(true);
			buttons[i].onClick = buttonActions[i];
			buttons[i].GetComponent<MSWaitButton>().Init(null);
			buttons[i].transform.localScale = Vector3.one;
		}
		
		// Continues from where i stopped, so only the unpaired buttons are hidden.
		for(; i<buttons.Length; i++)
		{
			buttons[i].gameObject.SetActive(false);
		}

	}
	
	public void ClosePopup() {
		MSActionManager.Popup.CloseTopPopupLayer();
	}
}
