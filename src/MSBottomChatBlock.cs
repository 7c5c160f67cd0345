using System.Collections.Generic;
using UnityEngine;

/// <summary>The latest chat messages shown under the chat button.</summary>
public class MSBottomChatBlock : MonoBehaviour {

	const int MAX_LINES = 2;

	public UILabel label;

	List<string> lines = new List<string>();

	/// <summary>The message goes on top, in its colour; the oldest line drops off.</summary>
	public void AddMessage(MSChatObject message) {
		lines.Insert(0, string.Format("{0}: {1}", message.Sender != null ? message.Sender.Name : string.Empty, message.Message));
		if (lines.Count > MAX_LINES) {
			lines.RemoveAt(MAX_LINES);
		}
		label.text = string.Join("\n", lines.ToArray());
		label.color = message.ColorForBottomBlock;
	}
}
