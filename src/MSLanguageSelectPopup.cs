/*
 * Wraps an MSPopup for choosing a language, exposes the most recently awoken instance statically,
 * and sets languageSelectDone once CloseLanguagePopup runs.
 */
using UnityEngine;

public class MSLanguageSelectPopup : MonoBehaviour {
    public MSPopup thisPopup;
    public static MSLanguageSelectPopup Instance;
    
    public bool languageSelectDone = false;

    void Awake() {
        Instance = this;
    }
    
    public void Start () {
	}

    public void Popup() {
        thisPopup.Popup();
    }

    public void CloseLanguagePopup() {
		thisPopup.Close(true);
        languageSelectDone = true;
    }
}
