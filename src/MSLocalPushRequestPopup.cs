/*
 * Asks the player to allow push notifications. Init logs the showing, replaces the title and
 * message only when non-empty, and opens the popup through MSActionManager. Both buttons mark the
 * request as shown and close the top popup layer; only Accept also confirms push notifications.
 */
using UnityEngine;

public class MSLocalPushRequestPopup : MonoBehaviour {

	[SerializeField]
	private MSPopup popup;
	[SerializeField]
	private MSActionButton Accept;
	[SerializeField]
	private MSActionButton Deny;
	[SerializeField]
	private UILabel label;
	[SerializeField]
	private UILabel header;

	void Awake() {
		Accept.onClick += OnAccept;
		Deny.onClick += OnDeny;
	}

	public void Init(string title, string msg) {
        MSAnalyticsManager.instance.LogPushPopupShown();
		if(!string.IsNullOrEmpty(title)) {
			header.text = title;
		}
		if(!string.IsNullOrEmpty(msg)) {
			label.text = msg;
		}

		MSActionManager.Popup.OnPopup(popup);
	}

	public void OnAccept() {
		MSNotificationManager.ConfirmPushNotification();
		Close();
	}

	public void OnDeny() {
		Close();
	}

	private void Close() {
		MSNotificationManager.SetPushNotificationShown(true);
		MSActionManager.Popup.CloseTopPopupLayer();	
	}

}
