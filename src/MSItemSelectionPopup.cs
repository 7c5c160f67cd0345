using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>The popup for using items: speed-ups and gems on a timer, or items that give a resource.
/// One row an item: its name, how many are owned, and its button ("Use" or a gem price).</summary>
public class MSItemSelectionPopup : MonoBehaviour {

	[SerializeField]
	private GenericItemsPopup genericPopup;

	[SerializeField]
	private UIGrid grid;

	[SerializeField]
	private UILabel rowPrefab;

	private List<UILabel> rows = new List<UILabel>();
	private Action onClose;

	void OnEnable() {
		MSActionManager.Controls.OnBackButton += Close;
	}

	void OnDisable() {
		MSActionManager.Controls.OnBackButton -= Close;
	}

	public void Init(string title, List<ItemObject> items, Action<ItemObject> onUse, Action onClose) {
		this.onClose = onClose;
		genericPopup.itemsPopupTitle.text = title;
		rowPrefab.gameObject.SetActive(false);
		gameObject.SetActive(true);
		Fill(items, onUse);
		MSActionManager.Popup.OnPopup(genericPopup.selfPopup);
	}

	/// <summary>A row an item; after a use the rows show what is left.</summary>
	void Fill(List<ItemObject> items, Action<ItemObject> onUse) {
		foreach (UILabel row in rows) {
			row.gameObject.SetActive(false);
			Destroy(row.gameObject);
		}
		rows.Clear();
		foreach (ItemObject item in items) {
			UILabel row = Instantiate(rowPrefab, grid.transform);
			row.name = item.name;
			row.text = string.Format("{0} x{1}: {2}", item.name, item.numOwned, item.showFreeLabel ? "Free" : item.buttonText);
			row.gameObject.SetActive(true);
			UIEventListener.Get(row.gameObject).onClick += go => {
				onUse(item);
				if (gameObject.activeSelf) Fill(items.FindAll(i => i.isValid), onUse);
			};
			rows.Add(row);
		}
		grid.Reposition();
	}

	public void Close() {
		genericPopup.selfPopup.Close();
		if (onClose != null) onClose();
	}
}
