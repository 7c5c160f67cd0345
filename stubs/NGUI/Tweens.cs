// Stands in for NGUI's tweens: UITweener, which moves a factor from 0 to 1 (or back) over its duration
// in Update, after its delay, and calls its onFinished delegates at the end; and the tweens that apply
// that factor to a position, scale, rotation or alpha (TweenPosition, TweenScale, TweenRotation,
// TweenAlpha).
using System.Collections.Generic;
using UnityEngine;

namespace AnimationOrTween
{
    public enum Direction { Reverse = -1, Toggle = 0, Forward = 1 }
}

public abstract partial class UITweener : MonoBehaviour
{
    public float delay;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    bool mStarted;
    float mDelayLeft, mFactor;
    AnimationOrTween.Direction mDirection = AnimationOrTween.Direction.Forward;

    public AnimationOrTween.Direction direction { get { return mDirection; } }
    public float tweenFactor { get { return mFactor; } set { mFactor = Mathf.Clamp01(value); } }

    /// <summary>Advances the factor by the frame's share of the duration (in real time, as NGUI's tweens
    /// ignore the time scale), after the delay; at the end the last value is applied, the tween stops
    /// and onFinished runs.</summary>
    void Update()
    {
        float delta = Time.unscaledDeltaTime;
        if (!mStarted)
        {
            mStarted = true;
            mDelayLeft = delay;
        }
        if (mDelayLeft > 0f)
        {
            mDelayLeft -= delta;
            if (mDelayLeft > 0f) return;
            delta = -mDelayLeft;
        }
        mFactor += (duration > 0f ? delta / duration : 1f) * (int)mDirection;
        if (mFactor > 1f || mFactor < 0f || duration <= 0f)
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
        else Sample(mFactor, false);
    }

    public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }

    /// <summary>Applies the value at that factor (0 to 1).</summary>
    public void Sample(float factor, bool isFinished) { OnUpdate(Mathf.Clamp01(factor), isFinished); }

    protected abstract void OnUpdate(float factor, bool isFinished);

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }

    /// <summary>Plays on from the current factor, forward or back.</summary>
    void Play(bool forward)
    {
        mDirection = forward ? AnimationOrTween.Direction.Forward : AnimationOrTween.Direction.Reverse;
        enabled = true;
    }

    /// <summary>Back to the start of the current direction (factor 0 forward, 1 in reverse), delay included.</summary>
    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mDirection == AnimationOrTween.Direction.Reverse ? 1f : 0f;
        Sample(mFactor, false);
    }

    /// <summary>Puts the tween on the object (or takes the one there) and starts it from factor 0.</summary>
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        comp.mStarted = false;
        comp.mFactor = 0f;
        comp.mDirection = AnimationOrTween.Direction.Forward;
        comp.duration = duration;
        comp.enabled = true;
        return comp;
    }

    /// <summary>A tween of no duration lands at once.</summary>
    protected void EndIfInstant()
    {
        if (duration > 0f) return;
        Sample(1f, true);
        enabled = false;
    }
}

public partial class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;
    [HideInInspector] public bool worldSpace;

    public Vector3 value
    {
        get { return worldSpace ? transform.position : transform.localPosition; }
        set { if (worldSpace) transform.position = value; else transform.localPosition = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Vector3.Lerp(from, to, factor); }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition comp = Begin<TweenPosition>(go, duration);
        comp.from = comp.value;
        comp.to = pos;
        comp.EndIfInstant();
        return comp;
    }
}

public partial class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float factor, bool isFinished) { transform.localScale = Vector3.Lerp(from, to, factor); }
}

/// <summary>Turns between two sets of Euler angles.</summary>
public partial class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished) { transform.localRotation = Quaternion.Euler(Vector3.Lerp(from, to, factor)); }
}

/// <summary>Fades the widget or panel on its object (or the first below it).</summary>
public partial class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;
    float mValue = 1f;

    UIRect Target() { return GetComponent<UIRect>() ?? GetComponentInChildren<UIRect>(); }

    public float value
    {
        get { UIRect r = Target(); return r != null ? r.alpha : mValue; }
        set { mValue = value; UIRect r = Target(); if (r != null) r.alpha = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha, float delay = 0f)
    {
        TweenAlpha comp = Begin<TweenAlpha>(go, duration);
        comp.from = comp.value;
        comp.to = alpha;
        comp.delay = delay;
        comp.EndIfInstant();
        return comp;
    }
}
