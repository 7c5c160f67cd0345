/*
 * Full-screen, first-priority HUD notification that shows one sales pack in a popup. Show stores
 * the completion callback, opens the popup with the pack card (keeping the popup's own panel
 * depth) and enables the close buttons. The callback runs from Close or whenever the top popup
 * layer closes while this is enabled, and each enable logs a startup-pack analytics event.
 */
using UnityEngine;
using System;
using com.lorvolin.proto;

public class MSSoloSalePackAlertPopup : MonoBehaviour, MSHudNotification {
	
	public NotificationLocationType locationType
	{
		get{ 
			return NotificationLocationType.FullScreen;
		}
	}

	public NotificationPriority priority
	{
		get{ 
			return NotificationPriority.First;
		}
	}
	
	public string Name
	{
		get{ 
			return "Solo Sales Pack";
		}
	}
	
	[SerializeField] MSPopup selfPopup;
		
	[SerializeField] MSSalesPackCard salesPackCard;
	
	[SerializeField] MSClosePopupButton[] closeButtons;
	Action _completionBlock;

	public SalesPackageProto salesPackProto;

    private void Awake()
    {
		// Close buttons start with taps disabled; Show enables them and Close disables them again.
		ToggleCloseButtons(true);
    }

	private void Start()
	{
	}

	private void OnEnable()
	{
		MSAnalyticsManager.instance.LogStartupPackShown();
		//only want to know when user presses the back button
		MSActionManager.Popup.CloseTopPopupLayer += HandlePopupClose;
	}

	private void OnDisable()
	{
		MSActionManager.Popup.CloseTopPopupLayer -= HandlePopupClose;
	}

	void ShowSalesPack(SalesPackageProto salesPack)
	{
        MSActionManager.Popup.OnPopup(this.selfPopup);
		
        this.salesPackCard.InitSalesPackCardWithProto(salesPack, false);
	}

    private void Close()
    {
		ToggleCloseButtons(true);
		// This raises the same event HandlePopupClose listens to while enabled; both clear
		// _completionBlock after calling it, so the callback runs at most once.
		MSActionManager.Popup.CloseTopPopupLayer();

		if (_completionBlock != null) {
			_completionBlock();
		}
		_completionBlock = null;
    }

	public void Show(Action callback)
	{
		_completionBlock = callback;

		this.ShowSalesPack(salesPackProto);
		ToggleCloseButtons(false);
		//have hud notification manager wait for when user is done NOT this
	}

	public void EndAbruptly()
	{
		this.Close();
	}

	void HandlePopupClose()
	{
		if (_completionBlock != null) {
			_completionBlock(); //when user presses close button on other popups
		}
		_completionBlock = null;
	}

	void ToggleCloseButtons(bool disableTap) 
	{
		if (closeButtons == null) {
			return;
		}
		
		for (int i = 0; i < closeButtons.Length; i++) {
			closeButtons[i].disableTap = disableTap;
		}
	}

}
