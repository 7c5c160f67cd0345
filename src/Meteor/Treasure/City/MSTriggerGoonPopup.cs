/*
 * Opens its popup through the base button, then sets the goon screen to the configured mode.
 */
namespace Meteor.Treasure.City
{
	using UnityEngine;
	
	public class MSTriggerGoonPopup : MSTriggerPopupButton
	{
		[SerializeField] private GoonScreenMode mode;
		public override void OnClick()
		{
			base.OnClick();
			MSPopupManager.instance.popups.goonScreen.Init(mode);
		}
	}
}
