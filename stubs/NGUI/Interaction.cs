// Stands in for NGUI's input side: EventDelegate (the handler lists that buttons, tweens and inputs
// run), UIEventListener, UIButton, UIInput, UIProgressBar, UIPopupList, UIDragDropItem, and UICamera,
// which here is the input device itself: the host hands it taps and drags on objects and it delivers
// each as NGUI's camera does (a tap: OnPress(true), OnPress(false), then OnClick, sent to the object).
using System.Collections.Generic;
using UnityEngine;

/// <summary>One handler in a list: a callback, or, as a scene saves it, a script and the name of its
/// public method (Instantiate points a copy's handler at the copy's script); a method that takes a
/// GameObject gets the script's object.</summary>
[System.Serializable]
public partial class EventDelegate
{
    public delegate void Callback();

    readonly Callback mCallback;
    [SerializeField] MonoBehaviour mTarget;
    [SerializeField] string mMethodName;

    public EventDelegate(Callback call) { mCallback = call; }
    public EventDelegate(MonoBehaviour target, string methodName) { mTarget = target; mMethodName = methodName; }

    public void Execute()
    {
        if (mCallback != null) mCallback();
        else if (mTarget != null)
        {
            System.Reflection.MethodInfo method = mTarget.GetType().GetMethod(mMethodName);
            method.Invoke(mTarget, method.GetParameters().Length == 1 ? new object[] { mTarget.gameObject } : null);
        }
    }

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

/// <summary>An item that a drag picks up: it drags a copy of itself (beside it), which the touch carries
/// from then on (UICamera.currentTouch.current) and which goes once the drag ends.</summary>
public partial class UIDragDropItem : MonoBehaviour
{
    bool mCopy;

    public virtual void Awake() { }
    protected virtual void OnEnable() { }
    protected virtual void OnDisable() { }

    protected virtual void OnDragStart()
    {
        UIDragDropItem copy = Instantiate(this, transform.parent);
        copy.transform.localPosition = transform.localPosition;
        copy.mCopy = true;
        UICamera.currentTouch.current = copy.gameObject;
    }

    protected virtual void OnDragEnd()
    {
        if (mCopy) Destroy(gameObject);
    }
}

/// <summary>The input stand-in: where NGUI's camera finds the collider under a finger, the host (player
/// or test) names the object, and Tap (or Drag) delivers the touch to it as the camera would.</summary>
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
        if (!Hit(go)) return false;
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

    /// <summary>A finger pressed on the first object, dragged onto the second and lifted: OnPress(true) and
    /// OnDragStart to the first, after which the touch carries what the drag picked up (currentTouch.current:
    /// a drag-drop item's copy, else the object itself); OnDrag with the move to that; OnDragOver and OnDrop
    /// (given the dragged object) to the second, the hovered object, unless it is not hit; OnDragEnd to
    /// the dragged object; OnPress(false) to the first. False if the first is not hit.</summary>
    public static bool Drag(GameObject from, GameObject to)
    {
        if (!Hit(from)) return false;
        currentTouch = new MouseOrTouch { current = from };
        hoveredObject = from;
        try
        {
            Notify(from, "OnPress", true);
            Notify(from, "OnDragStart", null);
            GameObject dragged = currentTouch.current;
            Notify(dragged, "OnDrag", (Vector2)(to.transform.position - from.transform.position));
            hoveredObject = Hit(to) ? to : null;
            Notify(hoveredObject, "OnDragOver", dragged);
            Notify(hoveredObject, "OnDrop", dragged);
            Notify(dragged, "OnDragEnd", null);
            Notify(from, "OnPress", false);
        }
        finally
        {
            currentTouch = null;
            hoveredObject = null;
        }
        return true;
    }

    /// <summary>Whether a touch hits the object: it is active, and its collider (if any) enabled.</summary>
    static bool Hit(GameObject go)
    {
        if (!NGUITools.GetActive(go)) return false;
        Collider col = go.GetComponent<Collider>();
        return col == null || col.enabled;
    }
}
