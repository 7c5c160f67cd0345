/// <summary>What the item selection popup lists items for.</summary>
public enum ItemPopupSelectionMode {
	BATTLE_ITEMS,
	BATTLE_ITEMS_COMBAT
}
