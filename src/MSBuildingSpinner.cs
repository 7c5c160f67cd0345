/*
 * Plays a one-shot spinner behind a building when its upgrade finishes. Awake registers the
 * spinner on the building, and OnEnable hides the sprite and hooks the upgrade event when an
 * upgrade exists.
 */
using System.Collections;
using UnityEngine;

public class MSBuildingSpinner : MonoBehaviour
{
    [SerializeField]float curr;
    [SerializeField]SpriteRenderer sprite;
    TweenRotation rotate;
    [SerializeField]MSBuilding building;
    [SerializeField]float time = 1.0f;

    void Awake()
    {
        this.rotate =  this.GetComponent<TweenRotation>();
        building.spinner = this;
    }

    void OnEnable()
    {
        SetAlpha(0);
        if (building.upgrade != null)
        {
            building.upgrade.OnFinishUpgrade += this.FinishSpinnerAnimation;
        }
    }
    void OnDisable()
    {
        if (building.upgrade != null)
        {
            building.upgrade.OnFinishUpgrade -= this.FinishSpinnerAnimation;
        }
    }

    [ContextMenu("Play")]
    public void FinishSpinnerAnimation()
    {
        StartCoroutine(PlayAnimations());
    }

    /// <summary>
    /// The rotation tween runs for 1.1 times the configured time. Alpha rises over the first tenth,
    /// holds at 1, then falls over the last tenth. With time 1, the fade lasts 0.1 s, so alpha is
    /// 0.5 at 0.05 and again at 0.95.
    /// </summary>
    public IEnumerator PlayAnimations()
    {
        // The sprite is drawn one sorting step below the building sprite.
        this.sprite.sortingOrder = building.sprite.sortingOrder - 1;

        rotate.duration = time * 1.1f;
        rotate.ResetToBeginning();
        rotate.PlayForward();
        float startAlphaTime = time / 10;
        curr = 0;
        while(curr < time)
        {
            curr += Time.deltaTime;
            if(curr < startAlphaTime)//fade in
            {
                    SetAlpha(curr/startAlphaTime);
            }
            else if(curr > time - startAlphaTime)//fade out
            {
                    SetAlpha((time - curr)/startAlphaTime);
            }
            else//be opaque
            {
                SetAlpha(1);
            }
            yield return null;
        }
    }
    private void SetAlpha(float alph)
    {
        sprite.color = new Color(sprite.color.r,sprite.color.g,sprite.color.b,alph);
    }
}
