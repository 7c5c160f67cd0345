/*
 * Shows a popup with a prefilled text input and reports the player's choice through callbacks.
 * InitWithMessage sets the label and plays the background fade and slide tweens forward. Send
 * passes the label text to OnSendTap; cancel, a background tap or the back button call
 * OnCancelTap; both then close the popup. A normal close plays the tweens in reverse, and the
 * finish handler added in Start destroys the object once the slide has run backwards.
 */
using System;
using UnityEngine;

public class MSDonateRequestPopup : MonoBehaviour
{
    public static MSDonateRequestPopup instance;

    [SerializeField] private GameObject sendButton = null;
    [SerializeField] private GameObject cancelButton = null;
    [SerializeField] private UIInput inputField = null;

    [SerializeField] private TweenAlpha bgTweenAlpha = null;
    [SerializeField] private TweenPosition popupMoveTween = null;

	public Action<string> OnSendTap;
	public Action OnCancelTap;

    void OnEnable()
    {
        MSActionManager.Controls.OnBackButton += CloseThisPopup;
        // Registers with the popup manager on every enable, not only the first.
        MSActionManager.Popup.OnPopup(GetComponent<MSPopup>());
    }

    void OnDisable()
    {
        MSActionManager.Controls.OnBackButton -= CloseThisPopup;
    }

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        UIEventListener.Get(sendButton).onClick += SendButtonOnTap;
        UIEventListener.Get(cancelButton).onClick += CancelButtonOnTap;
        // A tap on the dimmed background counts as a cancel.
        UIEventListener.Get(bgTweenAlpha.gameObject).onClick += CancelButtonOnTap;

        MSActionManager.Popup.CloseAllPopups += HandleCloseAllPopups;

        // This callback fires after both opening and closing, so the direction check keeps the
        // opening slide from destroying the popup.
        popupMoveTween.AddOnFinished ( () =>
        {
            if (popupMoveTween.direction == AnimationOrTween.Direction.Reverse)
            {
                Destroy(gameObject);
            }
        });
    }

    void OnDestroy()
    {
        instance = null;
        MSActionManager.Popup.CloseAllPopups -= HandleCloseAllPopups;
    }

    public void InitWithMessage(string message)
    {
        inputField.label.text = message;
        bgTweenAlpha.PlayForward();
        popupMoveTween.PlayForward();
    }

    void SendButtonOnTap(GameObject go)
    {
        if (OnSendTap != null)
        {
            OnSendTap(inputField.label.text);
        }

        Close();
    }

    void CancelButtonOnTap(GameObject go)
    {
        if (OnCancelTap != null)
        {
            OnCancelTap();
        }

        Close();
    }

    /// <summary>
    /// An instant close skips the reverse tweens and destroys at once, as the close-all-popups
    /// handler does.
    /// </summary>
    public void Close(bool instant=false)
    {
        if (instant)
        {
            Destroy(gameObject);
            return;    
        }

        bgTweenAlpha.PlayReverse();
        popupMoveTween.PlayReverse();
    }

    void HandleCloseAllPopups()
    {
        Close (true);
    }

	void CloseThisPopup()
	{
		// Passes null because CancelButtonOnTap never reads its argument.
		CancelButtonOnTap(null);
	}
}
