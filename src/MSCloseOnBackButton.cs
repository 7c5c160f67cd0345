/*
 * Closes the top popup layer on a back press only when this object's MSPopup is on top. It listens
 * only while enabled and ignores presses during the tutorial.
 */
using UnityEngine;

public class MSCloseOnBackButton : MonoBehaviour
{
	void OnEnable()
	{
		MSActionManager.Controls.OnBackButton += CloseThisPopup;
	}

	void OnDisable()
	{
		MSActionManager.Controls.OnBackButton -= CloseThisPopup;
	}

	void CloseThisPopup()
	{
		if( MSTutorialManager.instance.inTutorial )
			return;

		MSPopup pop = this.GetComponent<MSPopup>();

		if( pop != null && MSPopupManager.instance.IsThisTopLayer(pop) )
		{
			MSActionManager.Popup.CloseTopPopupLayer();
		}
	}
}
