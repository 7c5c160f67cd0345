/*
 * On click, opens the profile popup for the local player's uuid when self is set, otherwise for
 * the userUuid field.
 */
using UnityEngine;

public class MSOpenProfileButton : MonoBehaviour {
    public string userUuid;

    [SerializeField]
    private bool self;

    void OnClick() {
        if (self) {
            MSPopupManager.instance.popups.profilePopup.Popup(MSWhiteboard.localMup.UserUuid);
        } else {
            MSPopupManager.instance.popups.profilePopup.Popup(userUuid);
        }
    }
}
