/*
 * Closes the chat bubble options when clicked.
 */
using UnityEngine;

public class MSCloseChatBubbleOptions : MonoBehaviour {

	public MSCloseChatBubbleOptions() {
	}

	void OnClick() {
		MSChatBubbleOptions.instance.Close(false);
	}
}
