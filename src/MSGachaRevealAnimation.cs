/*
 * Plays a gacha reveal sequence. Init resets state, plays a sound, and starts a job that plays the
 * white wall tween forward, waits one second, then shows the lighting effect and fades its glow in
 * and out. While enabled, the component listens for the lighting-finished event to hide the effect
 * again. Reset kills a running job and returns the tween, effect and glow to their start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MSGachaRevealAnimation : MonoBehaviour
{
    [SerializeField] 
    private UISprite whiteWall;
    [SerializeField] 
    private TweenAlpha whiteWallTween;
    [SerializeField] 
    private MSUIHelper lightingGlowHelper;
    [SerializeField] 
    private GameObject lightingEffect;

    [SerializeField]
    private GameObject effectsParent;
    [SerializeField]
    private UI2DSprite mobsterRevealBG;

    private Job animationJob;

    private void OnEnable()
    {
        MSActionManager.Gacha.OnLightingAnimationFinished += LightingAnimationFinished;
        StartCoroutine(RepositionEffects());
    }
    
    private void OnDisable()
    {
        MSActionManager.Gacha.OnLightingAnimationFinished -= LightingAnimationFinished;
    }

	private IEnumerator RepositionEffects()
	{
        // Waits one frame before reading the background width.
        yield return null;
		Vector3 pos = effectsParent.transform.localPosition;
        // Shifts the effects left by 23.5% of the background width; a width of 400 gives x = -94.
        pos.x = mobsterRevealBG.width * -0.235f;
		effectsParent.transform.localPosition = pos;
	}

    public void Init()
    {
        Reset();
        MSSoundManager.instance.PlayOneShot(MSSoundManager.instance.gachaReveal);
        animationJob = Job.Create(AnimateMonster());
    }
    private IEnumerator AnimateMonster()
    {
        yield return null;

        whiteWallTween.PlayForward();
        yield return new WaitForSeconds(1f);
        lightingEffect.SetActive(true);
        lightingGlowHelper.FadeInFadeOut(0.3f);
    }
    private void LightingAnimationFinished()
    {
        // Unity's null check also treats a destroyed effect object as null.
        if(null != lightingEffect)
            lightingEffect.SetActive(false);
    }
    public void Reset()
    {
        // The job is null until Init first runs.
        if (null != animationJob && animationJob.IsRunning)
            animationJob.Kill();

        whiteWallTween.ResetToBeginning();
        lightingEffect.SetActive(false);
        lightingGlowHelper.ResetAlpha(false);
    }
}
