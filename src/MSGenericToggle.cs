/*
 * Holds an on/off flag with a data string and tints the sprite on this object green when on and
 * white when off.
 */
using UnityEngine;

public class MSGenericToggle : MonoBehaviour 
{
    public string data;
    [SerializeField] private UISprite bg;
    [SerializeField] private TweenPosition tween;

    private bool _toggle;
    private const float X_OFF_SET = 20f;
    private const float y_OFF_SET = -3f;

    private const string ACTIVE_BG = "activetoggle";
    private const string INACTIVE_BG = "inactivetoggle";

    /// <summary>
    /// The setter only stores the value; the tint changes only through SetToggleValue or OnClick.
    /// </summary>
    public bool toggle
    {
        get { return _toggle; }
        set { _toggle = value; }
    }

    void Awake()
    {
    }
    public void SetToggleValue(bool  value)
    {
        toggle = value;
        gameObject.GetComponent<UISprite>().color = toggle ? Color.green : Color.white;
    }
    public void OnClick()
    {
        toggle = !toggle;
        // Each click flips the flag and repaints, so two clicks restore the first colour.
        gameObject.GetComponent<UISprite>().color = toggle ? Color.green : Color.white;
    }
}
