/*
 * On click, closes every popup and opens a private chat with the linked profile popup's
 * minUserWithLevel.
 */
using UnityEngine;

public class MSProfileMessageButton : MonoBehaviour {
    [SerializeField]
    private MSProfilePopup profilePopup;

    void OnClick() {
        MSActionManager.Popup.CloseAllPopups();
        MSChatManager.instance.GoToPrivateChat(profilePopup.minUserWithLevel, true);
    }
}
