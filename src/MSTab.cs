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

	public virtual void InitActive() {
		throw new System.NotImplementedException();
	}

	public virtual void InitInactive() {
		throw new System.NotImplementedException();
	}
}
