/*
 * Terms screen whose three buttons are wired in Start: two open external policy pages, and accept
 * logs the event, notifies any OnTermsAccepted listeners and closes the popup on this object.
 */
using UnityEngine;

public class MSTermsPopup : MonoBehaviour {

    [SerializeField]
    private MSActionButton privacyButton;
    [SerializeField]
    private MSActionButton eulaButton;
    [SerializeField]
    private MSActionButton acceptButton;

    void Start() {
        // Plain assignment replaces any handler already on onClick instead of adding to it.
        privacyButton.onClick = privacyButtonTapped;
        eulaButton.onClick = eulaButtonTapped;
        acceptButton.onClick = acceptButtonTapped;
    }

    void privacyButtonTapped() {
        Application.OpenURL("https://www.publisher.example/privacy/mobile-non-tc");
    }

    void eulaButtonTapped() {
        MSAnalyticsManager.instance.LogEULACompliance();
        Application.OpenURL("https://www.publisher.example/eula/cartoon-clash-eula-android");
    }

    void acceptButtonTapped() {
        MSAnalyticsManager.instance.LogTermsOfService();
        // Invoking a null delegate throws, so the event is skipped when nothing is subscribed.
        if (MSActionManager.Terms.OnTermsAccepted != null) { 
            MSActionManager.Terms.OnTermsAccepted();
        }
        GetComponent<MSPopup>().CloseThisPopup();
    }
}
