// Stands in for NGUI's widgets and their containers: UIRect, UIWidget (and its sprites, texture and
// label), UIPanel, UIRoot, UIAtlas and UIFont. Nothing is drawn: each keeps the values set on it (text,
// sprite name, colour, alpha, size, depth, pivot, clipping), which the player's `screen` prints.
using System.Collections.Generic;
using UnityEngine;

/// <summary>What widgets and panels share: a transform and an alpha. Anchors are not kept (no scene
/// sets them), so updating them leaves each rect where it is.</summary>
public abstract partial class UIRect : MonoBehaviour
{
    public Transform cachedTransform { get { return transform; } }
    public abstract float alpha { get; set; }
    public void UpdateAnchors() { }
    public virtual void ParentHasChanged() { }
}

public partial class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
    public enum AspectRatioSource { Free, BasedOnWidth, BasedOnHeight }

    [HideInInspector] [SerializeField] protected Color mColor = Color.white;
    [HideInInspector] [SerializeField] protected Pivot mPivot = Pivot.Center;
    [HideInInspector] [SerializeField] protected int mWidth = 100;
    [HideInInspector] [SerializeField] protected int mHeight = 100;
    [HideInInspector] [SerializeField] protected int mDepth;

    public AspectRatioSource keepAspectRatio = AspectRatioSource.Free;
    public float aspectRatio = 1f;

    public Color color { get { return mColor; } set { mColor = value; } }
    public override float alpha { get { return mColor.a; } set { mColor.a = value; } }
    public int depth { get { return mDepth; } set { mDepth = value; } }
    public Pivot pivot { get { return mPivot; } set { mPivot = value; } }

    /// <summary>With the aspect ratio kept, setting one side sets the other.</summary>
    public int width
    {
        get { return mWidth; }
        set
        {
            mWidth = value;
            if (keepAspectRatio == AspectRatioSource.BasedOnWidth) mHeight = Mathf.RoundToInt(mWidth / aspectRatio);
        }
    }

    public int height
    {
        get { return mHeight; }
        set
        {
            mHeight = value;
            if (keepAspectRatio == AspectRatioSource.BasedOnHeight) mWidth = Mathf.RoundToInt(mHeight * aspectRatio);
        }
    }

    public void SetDimensions(int w, int h)
    {
        mWidth = w;
        mHeight = h;
        if (keepAspectRatio == AspectRatioSource.Free && h != 0) aspectRatio = (float)w / h;
    }

    /// <summary>Where the pivot sits in the widget's rectangle: (0,0) bottom left, (1,1) top right.</summary>
    public Vector2 pivotOffset
    {
        get { int p = (int)mPivot; return new Vector2(p % 3 * 0.5f, 1f - p / 3 * 0.5f); }
    }

    /// <summary>The art is a blank placeholder with no size of its own, so the widget keeps its size.</summary>
    public virtual void MakePixelPerfect() { }

    /// <summary>Fits the object's box collider to the widget's rectangle.</summary>
    public void ResizeCollider()
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box == null) return;
        Vector2 po = pivotOffset;
        box.center = new Vector3((0.5f - po.x) * mWidth, (0.5f - po.y) * mHeight, box.center.z);
        box.size = new Vector3(mWidth, mHeight, box.size.z);
    }
}

public partial class UIBasicSprite : UIWidget { }

public partial class UISprite : UIBasicSprite
{
    [HideInInspector] [SerializeField] UIAtlas mAtlas;
    [HideInInspector] [SerializeField] string mSpriteName = "";

    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
}

public partial class UI2DSprite : UIBasicSprite
{
    [HideInInspector] [SerializeField] Sprite mSprite;

    public Sprite sprite2D { get { return mSprite; } set { mSprite = value; } }
}

public partial class UITexture : UIBasicSprite { }

public partial class UILabel : UIWidget
{
    [HideInInspector] [SerializeField] string mText = "";
    [HideInInspector] [SerializeField] UIFont mFont;
    [HideInInspector] [SerializeField] Font mTrueTypeFont;

    public string text { get { return mText; } set { mText = value ?? ""; } }
    public UIFont bitmapFont { get { return mFont; } set { mFont = value; } }
    public Font trueTypeFont { get { return mTrueTypeFont; } set { mTrueTypeFont = value; } }
    /// <summary>Nothing is printed, so the printed text takes the label's own size.</summary>
    public Vector2 printedSize { get { return new Vector2(width, height); } }
}

/// <summary>Holds its widgets: their alpha multiplies by its own, and a clipping panel shows only what
/// lies inside its clip region (baseClipRegion moved by clipOffset).</summary>
public partial class UIPanel : UIRect
{
    public delegate void OnClippingMoved(UIPanel panel);

    [HideInInspector] [SerializeField] float mAlpha = 1f;
    [HideInInspector] [SerializeField] int mDepth;
    [HideInInspector] [SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
    [HideInInspector] [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [HideInInspector] [SerializeField] Vector2 mClipOffset;

    public OnClippingMoved onClipMove;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
    public int depth { get { return mDepth; } set { mDepth = value; } }
    public UIDrawCall.Clipping clipping { get { return mClipping; } set { mClipping = value; } }
    public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set
        {
            if (mClipOffset == value) return;
            mClipOffset = value;
            if (onClipMove != null) onClipMove(this);
        }
    }

    /// <summary>The clip region's width; an unclipped panel covers the screen.</summary>
    public float width { get { return mClipping == UIDrawCall.Clipping.None ? Screen.width : mClipRange.z; } }

    /// <summary>The active widgets that this panel draws (those with no nearer panel above them).</summary>
    public List<UIWidget> widgets
    {
        get
        {
            var list = new List<UIWidget>();
            foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
                if (w.GetComponentInParent<UIPanel>() == this) list.Add(w);
            return list;
        }
    }

    /// <summary>Whether the widget's rectangle lies at least partly inside the clip region.</summary>
    public bool IsVisible(UIWidget w)
    {
        if (mClipping == UIDrawCall.Clipping.None) return true;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform, w.transform);
        Vector4 r = ClipRect();
        return b.max.x >= r.x && b.min.x <= r.z && b.max.y >= r.y && b.min.y <= r.w;
    }

    /// <summary>Moves the target by the least that brings its widgets inside the clip region.</summary>
    public bool ConstrainTargetToBounds(Transform target, bool immediate)
    {
        if (mClipping == UIDrawCall.Clipping.None) return false;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform, target);
        Vector4 r = ClipRect();
        Vector3 offset = new Vector3(Shift(b.min.x, b.max.x, r.x, r.z), Shift(b.min.y, b.max.y, r.y, r.w), 0f);
        if (offset.sqrMagnitude < 1e-6f) return false;
        if (immediate) target.localPosition += offset;
        else SpringPosition.Begin(target.gameObject, target.localPosition + offset, 13f);
        return true;
    }

    /// <summary>The clip region in the panel's space, as (left, bottom, right, top).</summary>
    internal Vector4 ClipRect()
    {
        float cx = mClipRange.x + mClipOffset.x, cy = mClipRange.y + mClipOffset.y;
        return new Vector4(cx - mClipRange.z / 2f, cy - mClipRange.w / 2f, cx + mClipRange.z / 2f, cy + mClipRange.w / 2f);
    }

    static float Shift(float min, float max, float lo, float hi)
    {
        if (max - min > hi - lo) return hi - max;
        return min < lo ? lo - min : max > hi ? hi - max : 0f;
    }
}

/// <summary>NGUI's draw call; only its clipping modes are used.</summary>
public partial class UIDrawCall
{
    public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
}

/// <summary>The root of a UI; the screen is a fixed size here, so it scales nothing.</summary>
public partial class UIRoot : MonoBehaviour { }

/// <summary>A sprite atlas; the art is a blank placeholder.</summary>
public partial class UIAtlas : MonoBehaviour { }

/// <summary>A bitmap font drawn from a sprite in an atlas; the art is a blank placeholder.</summary>
public partial class UIFont : MonoBehaviour
{
    [HideInInspector] [SerializeField] UIAtlas mAtlas;
    [HideInInspector] [SerializeField] string mSpriteName = "";

    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
}
