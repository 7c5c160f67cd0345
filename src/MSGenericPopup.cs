using UnityEngine;

/// <summary>
/// The message popup that MSPopupManager.CreatePopup copies and fills: a title, a message on a background of
/// the popup's colour, and a row of buttons, each a copy of the hidden button template named after its label.
/// </summary>
[RequireComponent(typeof(MSPopup))]
public class MSGenericPopup : MonoBehaviour {

	public UISprite background;
	public UILabel title;
	public UILabel message;
	public UIGrid buttons;
	public MSActionButton button;

	public MSPopup selfPopup {
		get { return GetComponent<MSPopup>(); }
	}

	public void Init(string titleText, string messageText, string backgroundSprite) {
		title.text = titleText;
		message.text = messageText;
		background.spriteName = backgroundSprite;
		button.gameObject.SetActive(false);
	}

	/// <summary>A button with the label, drawn with the sprite; its onClick is the caller's to set.</summary>
	public MSActionButton AddButton(string label, string sprite) {
		MSActionButton newButton = Instantiate(button, buttons.transform);
		newButton.name = label;
		newButton.label.text = label;
		newButton.icon.spriteName = sprite;
		newButton.gameObject.SetActive(true);
		buttons.Reposition();
		return newButton;
	}
}
