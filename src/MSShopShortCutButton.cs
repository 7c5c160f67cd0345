/*
 * On click closes every popup, then opens the shop shortcut for the configured button; CASH maps
 * to FUNDS, BUILDING and MONSTERS pass through, and other values only close popups.
 */
using UnityEngine;

public class MSShopShortCutButton : MonoBehaviour {
	
	public MSTriggerShopPopupButton.Button shortcutTo;

	public void OnThisClicked()
	{
		MSActionManager.Popup.CloseAllPopups();
		
		if (shortcutTo == MSTriggerShopPopupButton.Button.BUILDING) {
			MSTriggerShopPopupButton.Instance.GotoShortCut(MSTriggerShopPopupButton.Button.BUILDING);
		}else if (shortcutTo == MSTriggerShopPopupButton.Button.CASH) {
			MSTriggerShopPopupButton.Instance.GotoShortCut(MSTriggerShopPopupButton.Button.FUNDS);
		}else if (shortcutTo == MSTriggerShopPopupButton.Button.MONSTERS) {
			MSTriggerShopPopupButton.Instance.GotoShortCut(MSTriggerShopPopupButton.Button.MONSTERS);	
		}
		
	}
}
