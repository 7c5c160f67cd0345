/*
 * On every enable, sets the label's text to the localized string for stringId; call Refresh to
 * show a changed id.
 */
using UnityEngine;
using GoogleFu;

[RequireComponent(typeof(UILabel))]
public class MSLocalizedLabel : MonoBehaviour 
{
    public Sheet1.rowIds stringId;
    private UILabel label;
    
    void Awake()
    {
        label = GetComponent<UILabel>();
    }

    void OnEnable()
    {
        Refresh();
    }

    public void Refresh()
    {
        label.text = MSLocalization.GetString( stringId );
    }
}
