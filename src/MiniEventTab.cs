using UnityEngine;
using com.lorvolin.proto;
using DG.Tweening;

/// <summary>
/// Tab whose first associated object is moved under the tab horizontally when it becomes active.
/// </summary>
public class MiniEventTab : MSTab
{
	public override void InitActive ()
	{
		// Change sprite and label dependant upon tab being active or not
		icon.spriteName = activeTab;
		label.color = activeTabTitleColor;
		active = true;

		// Requires at least one associated object; only its x changes, y and z are kept.
		Vector3 newPos = associatedGameObjects[0].transform.localPosition;
		newPos.x = this.transform.localPosition.x;
		associatedGameObjects[0].transform.localPosition = newPos;
	}
	
	public override void InitInactive ()
	{
		// Change sprite and label dependant upon tab being active or not
		icon.spriteName = inactiveTab;
		icon.MakePixelPerfect ();
		label.color = inactiveTabTitleColor;

		active = false;
	}
}
