/*
 * Shows a damage number on a label and, when a multiplier, minimum health or shield changes it,
 * counts from an adjusted starting value to the final damage over about one second, swapping fonts
 * to show the direction. RunDamageLabel activates the object, rewinds the tweens and starts
 * DoRunDamageLabel, which picks one case and hands the count to LabelCoroutine. DoRunLabel lets
 * callers run a count directly. SetAmount writes each step to the label and to the static current.
 * The tweens play forward once a count ends, or at once when the damage is unmodified.
 */
using UnityEngine;
using System.Collections;

public class PZToonDamageLabel : MonoBehaviour
{

    [SerializeField] private UITweener[] tweens = null;
    [SerializeField] private UILabel damageLabel = null;
    [SerializeField] private UIFont increasedFont = null;
    [SerializeField] private UIFont decreasedFont = null; 
    [SerializeField] private UIFont normalDamageFont = null;
    /// <summary>
    /// Static, so every instance shares it and the last label to update wins.
    /// </summary>
    public static float current = 0;

    private long target;
    private float speed = 200;

    public void RunDamageLabel(int damage, float opponentMultiplier = 1, int minHealth = 0, float damageShield = 0)
    {
        gameObject.SetActive(true);
        foreach (var tween in tweens)
        {
            tween.ResetToBeginning();
        }
        StartCoroutine(DoRunDamageLabel(damage, opponentMultiplier, minHealth, damageShield));
    }

    private IEnumerator DoRunDamageLabel(int damage, float opponentMultiplier = 1, int minHealth = 0, float damageShield = 0)
    {
        damageLabel.bitmapFont = normalDamageFont;
        current = 0;
        // Zero damage still runs a 0-to-0 count, which takes the not-increasing branch and keeps
        // decreasedFont.
        if (damage == 0)
        {
            damageLabel.bitmapFont = decreasedFont;
            current = target = damage;
            yield return StartCoroutine(LabelCoroutine(damage, damage, true));
        }
        else
        {
            // Unmodified damage is shown at once, with no count.
            if (opponentMultiplier == 1 && minHealth == 0 && damageShield == 0)
            {
                current = target = damage;
                SetAmount(damage);
                foreach (var tween in tweens)
                {
                    tween.PlayForward();
                }
            }
            else
            {
                int initialVal = 0;
                // Only the first matching case runs. For example, damage 300 with multiplier 1.5
                // starts at 200 and counts up in increasedFont.
                if (opponentMultiplier > 1)
                {
                    initialVal = Mathf.RoundToInt(damage / opponentMultiplier);
                    damageLabel.text = string.Format("{0:#,##0}", initialVal);
                    yield return StartCoroutine(LabelCoroutine(initialVal, damage, true));
                }
                else if (opponentMultiplier < 1)
                {
                    initialVal = Mathf.RoundToInt(damage * opponentMultiplier);
                    damageLabel.text = string.Format("{0:#,##0}", initialVal);
                    yield return StartCoroutine(LabelCoroutine(initialVal, damage, true));
                }
                else if (minHealth > 0)
                {
                    // Damage 100 with minHealth 30 starts at 70 and counts up.
                    initialVal = damage - minHealth;
                    damageLabel.text = string.Format("{0:#,##0}", initialVal);
                    yield return StartCoroutine(LabelCoroutine(initialVal, damage, true));
                }
                else if (damageShield > 0)
                {
                    // Damage 80 with shield 0.25 starts at 100 and counts down in decreasedFont.
                    initialVal = Mathf.RoundToInt(damage + damage * damageShield);
                    damageLabel.text = string.Format("{0:#,##0}", initialVal);
                    yield return StartCoroutine(LabelCoroutine(initialVal, damage, true));
                }

                target = damage;
            }
        }
        yield return null;
    }

    private IEnumerator StopForFrames(int n)
    {
        int i = 0;
        while (i < n)
        {
            yield return null;
            i++;
        }
    }

    public Coroutine DoRunLabel(int from, int to, bool fontChange)
    {
        foreach (var tween in tweens)
        {
            tween.ResetToBeginning();
        }
        return StartCoroutine(LabelCoroutine(from, to, fontChange));
    }

    private IEnumerator LabelCoroutine(int from, int to, bool changeFont = false)
    {
        SetAmount(from);
        // Holds the starting value on screen for 10 frames before counting.
        yield return StartCoroutine(StopForFrames(10));
        float time = 1f;
        float i = 0.0f;
        float rate = 1.0f / time;
        // With time 1, i passes 1 after about one second of frames. Mathf.Lerp clamps i, so the
        // last value shown equals to.
        while (i < 1.0)
        {
            i += Time.deltaTime * rate;
            if (from < to)
            {
                SetAmount(Mathf.Lerp(from, to, i));
                if (changeFont)
                {
                    damageLabel.bitmapFont = increasedFont;
                }

            }
            else
            {
                SetAmount(Mathf.Lerp(from, to, i));
                if (changeFont)
                {
                    damageLabel.bitmapFont = decreasedFont;
                }
            }
            yield return null;
        }

        foreach (var tween in tweens)
        {
            tween.PlayForward();
        }
    }

    private void SetAmount(float amount)
    {
        current = amount;
        // The cast truncates, then thousands separators are added, so 1234.7 shows as "1,234".
        var temp = string.Format("{0:#,##0}", (int)amount);
        damageLabel.text = temp;
    }
}
