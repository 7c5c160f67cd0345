/*
 * Closes popups when tapped: every open popup or only the top layer, chosen by the serialized all
 * flag, and nothing while disableTap is set.
 */
using UnityEngine;

public class MSClosePopupButton : MonoBehaviour
{
    
    
    // this disables the tap, used when loading
    [HideInInspector]
    public bool disableTap = false;
    
    [SerializeField]
    private bool all = true;
    
    private void OnClick()
    {
        if (this.disableTap)
            return;
        
        if (this.all)
            MSActionManager.Popup.CloseAllPopups();
        else
            MSActionManager.Popup.CloseTopPopupLayer();
    }
}
