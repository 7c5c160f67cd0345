/*
 * Fills a popup's title and message and opens it. The go-to button closes it, if it is the top
 * popup layer, and then runs the optional callback.
 */
using UnityEngine;
using System;

public class MSInviteToPurchasePopup : MonoBehaviour {

	public MSPopup selfPopup;
	public UILabel inviteToTitle;
	public UILabel messege;
	
	Action goToClicked;
	
	void Awake()
	{
	}
	
	public void Init(string title, string msg, Action OnButtonClick = null)
	{
		inviteToTitle.text = title;
		messege.text = msg;
		goToClicked = OnButtonClick;
		MSActionManager.Popup.OnPopup(selfPopup);
	}
	
	public void OnGoToClicked()
	{
		// Closing runs before the callback, so a popup the callback opens is not the layer closed
		// here.
		Close();
		if(goToClicked != null)
		{
			goToClicked();
		}
	}
	
	public void Close()
	{
		if(MSPopupManager.instance.IsThisTopLayer(selfPopup))
		{
			MSActionManager.Popup.CloseTopPopupLayer();
		}
	}
}
