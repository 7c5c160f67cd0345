/*
 * Chat list table that lines every row up at the left edge after the normal table layout.
 */
using UnityEngine;

public class MSChatTable : UITable {

	public MSChatTable() {
	}

	[ContextMenu("Test")]
	public override void Reposition() {
		base.Reposition();

		var list = GetChildList();
		foreach (var child in list) {
			child.localPosition = new Vector3(0, child.localPosition.y, child.localPosition.z);
			var tween = child.GetComponent<SpringPosition>();
			if (tween != null) {
				tween.target.x = 0;
			}
		}
	}
}
