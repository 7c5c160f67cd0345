using System.Collections.Generic;
using UnityEngine;

/// <summary>A tab of a tabbed popup, drawn active or inactive, with the objects it shows.</summary>
public class MSTab : MonoBehaviour {

	public UISprite icon;
	public UILabel label;
	public string activeTab;
	public string inactiveTab;
	public Color activeTabTitleColor;
	public Color inactiveTabTitleColor;
	public List<GameObject> associatedGameObjects = new List<GameObject>();

	[HideInInspector]
	public bool active;

	/// <summary>Drawn active, its objects shown.</summary>
	public virtual void InitActive() {
		Draw(true);
	}

	/// <summary>Drawn inactive, its objects hidden.</summary>
	public virtual void InitInactive() {
		Draw(false);
	}

	void Draw(bool isActive) {
		active = isActive;
		icon.spriteName = isActive ? activeTab : inactiveTab;
		label.color = isActive ? activeTabTitleColor : inactiveTabTitleColor;
		foreach (GameObject go in associatedGameObjects) {
			go.SetActive(isActive);
		}
	}
}
