// Stands in for NGUI's input side: EventDelegate (the handler lists that buttons, tweens and inputs
// run), UIEventListener, UIButton, UIInput, UIProgressBar, UIPopupList, UIDragDropItem, and UICamera,
// which here is the input device itself: the host hands it taps on objects and it delivers each as
// NGUI's camera does, OnPress(true), OnPress(false), then OnClick, sent to the object.
using System.Collections.Generic;
using UnityEngine;

/// <summary>One handler in a list: a callback. (A scene would also save a script and a method name;
/// there are no scenes here, so nothing makes that form.)</summary>
public partial class EventDelegate
{
    public delegate void Callback();

    readonly Callback mCallback;

    public EventDelegate(Callback call) { mCallback = call; }

    public void Execute() { if (mCallback != null) mCallback(); }

    /// <summary>Runs each handler of the list in order.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray())
            if (del != null) del.Execute();
    }

    /// <summary>Runs the list with the sender's static `current` naming it meanwhile, as NGUI's senders do.</summary>
    internal static void Execute<T>(List<EventDelegate> list, ref T current, T sender) where T : class
    {
        T before = current;
        current = sender;
        try { Execute(list); }
        finally { current = before; }
    }

    /// <summary>Adds the callback unless the list holds it already.</summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        foreach (EventDelegate del in list)
            if (del != null && Equals(del.mCallback, callback)) return del;
        var added = new EventDelegate(callback);
        list.Add(added);
        return added;
    }
}

/// <summary>Put on an object by Get, it hands the object's input messages to the delegates set on it.</summary>
public partial class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    void OnClick() { if (onClick != null) onClick(gameObject); }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public partial class UIButtonColor : UIWidgetContainer { }

/// <summary>Runs its onClick handlers when clicked while enabled; its sprite shows normalSprite.</summary>
public partial class UIButton : UIButtonColor
{
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();
    [HideInInspector] [SerializeField] string mNormalSprite = "";

    /// <summary>Enabled, with its collider (where it has one) enabled; without a collider, disabling
    /// the button disables the script.</summary>
    public bool isEnabled
    {
        get
        {
            Collider col = GetComponent<Collider>();
            return enabled && (col == null || col.enabled);
        }
        set
        {
            Collider col = GetComponent<Collider>();
            if (col != null) col.enabled = value;
            else enabled = value;
        }
    }

    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            UISprite sprite = GetComponent<UISprite>();
            if (sprite != null) sprite.spriteName = value;
        }
    }

    protected virtual void OnClick()
    {
        if (current == null && isEnabled) EventDelegate.Execute(onClick, ref current, this);
    }
}

/// <summary>A text field: its value shows in its label; selected by a tap, submitted by the keyboard
/// (the player's `type`). The device keyboard never opens on this host, so mKeyboard stays null.</summary>
public partial class UIInput : MonoBehaviour
{
    public static UIInput current;
    public static UIInput selection;
    public static TouchScreenKeyboard mKeyboard;

    public UILabel label;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    [HideInInspector] [SerializeField] string mValue = "";

    /// <summary>What is typed; it shows in the label.</summary>
    public string value
    {
        get { return mValue; }
        set
        {
            mValue = value ?? "";
            if (label != null) label.text = mValue;
        }
    }

    void OnSelect(bool isSelected)
    {
        if (isSelected) OnSelectEvent();
        else if (selection == this) selection = null;
    }

    public void OnSelectEvent() { selection = this; }

    /// <summary>What the keyboard's return key does: runs onSubmit, with current set to this input.</summary>
    public void Submit()
    {
        if (NGUITools.GetActive(this)) EventDelegate.Execute(onSubmit, ref current, this);
    }
}

/// <summary>A value from 0 to 1; a change runs onChange (when asked to notify).</summary>
public partial class UIProgressBar : UIWidgetContainer
{
    public static UIProgressBar current;

    public List<EventDelegate> onChange = new List<EventDelegate>();
    [HideInInspector] [SerializeField] UIWidget mFG;
    [HideInInspector] [SerializeField] float mValue = 1f;

    public UIWidget foregroundWidget { get { return mFG; } set { mFG = value; } }
    public float value { get { return mValue; } set { Set(value, true); } }

    public void Set(float input, bool notify)
    {
        input = Mathf.Clamp01(input);
        if (mValue == input) return;
        mValue = input;
        if (notify) EventDelegate.Execute(onChange, ref current, this);
    }
}

/// <summary>A choice among items; choosing one (setting value) runs onChange with current set.</summary>
public partial class UIPopupList : UIWidgetContainer
{
    public static UIPopupList current;

    public List<string> items = new List<string>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [HideInInspector] [SerializeField] string mSelectedItem = "";

    public string value
    {
        get { return mSelectedItem; }
        set
        {
            if (mSelectedItem == value) return;
            mSelectedItem = value;
            EventDelegate.Execute(onChange, ref current, this);
        }
    }
}

/// <summary>An item that a drag picks up and a drop puts down. The input stand-in delivers taps and no
/// drags, so nothing sends the drag messages and the steps below have nothing to do.</summary>
public partial class UIDragDropItem : MonoBehaviour
{
    public virtual void Awake() { }
    protected virtual void OnEnable() { }
    protected virtual void OnDisable() { }
    protected virtual void OnDragStart() { }
    protected virtual void OnDragEnd() { }
}

/// <summary>The input stand-in: where NGUI's camera finds the collider under a finger, the host (player
/// or test) names the object, and Tap delivers the touch to it as the camera would.</summary>
public partial class UICamera : MonoBehaviour
{
    /// <summary>One touch: the object under it.</summary>
    public class MouseOrTouch
    {
        public GameObject current;
    }

    public static MouseOrTouch currentTouch;
    public static GameObject hoveredObject;
    static GameObject mSelected;

    /// <summary>The object with focus; a change sends OnSelect(false) to the old one and OnSelect(true) to the new.</summary>
    public static GameObject selectedObject
    {
        get { return mSelected; }
        set
        {
            if (mSelected == value) return;
            GameObject old = mSelected;
            mSelected = value;
            if (old != null) Notify(old, "OnSelect", false);
            if (value != null) Notify(value, "OnSelect", true);
        }
    }

    /// <summary>Sends the message to the object's scripts, if it is active.</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (NGUITools.GetActive(go)) go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>A finger's tap on the object: it is pressed (and selected), released, and clicked. An
    /// inactive object, or one whose collider is disabled, is not hit and gets nothing (false).</summary>
    public static bool Tap(GameObject go)
    {
        if (!NGUITools.GetActive(go)) return false;
        Collider col = go.GetComponent<Collider>();
        if (col != null && !col.enabled) return false;
        currentTouch = new MouseOrTouch { current = go };
        hoveredObject = go;
        try
        {
            Notify(go, "OnPress", true);
            selectedObject = go;
            Notify(go, "OnPress", false);
            Notify(go, "OnClick", null);
        }
        finally
        {
            currentTouch = null;
            hoveredObject = null;
        }
        return true;
    }
}
