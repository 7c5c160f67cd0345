/*
 * Animates a sale button in the city. On each city scene load it either shows the button with
 * SALE! text and starts a looping stamp animation, or, during the tutorial, empties the text and
 * shrinks the button to zero scale. A tap opens the shop's funds shortcut.
 */
using UnityEngine;

using System.Collections;

public class MSSaleButton : MonoBehaviour
{
    [SerializeField]
    private Animator anim;
    
    [SerializeField]
    private float DelayBetweenLoops;

    [SerializeField]
    private int SaleStampAfterLoop;

    [SerializeField]
    private TweenScale LabelScaleTween;

    [SerializeField]
    private UILabel SaleLabel;
    
    private const string AnimParam = "hold";

    
    void OnEnable()
    {
        MSActionManager.Scene.OnCity += this.OnCityLoaded;
    }

    void OnDisable()
    {
        if(MSActionManager.Scene.OnCity != null)
            MSActionManager.Scene.OnCity -= this.OnCityLoaded;
    }

    void OnCityLoaded()
    {
        if (!MSTutorialManager.instance.inTutorial){
            SaleLabel.text = "SALE!";
            this.transform.localScale = Vector3.one;
            this.StartCoroutine(this.SaleButtonAnimation());
        }else{
            SaleLabel.text = string.Empty;
            this.transform.localScale = Vector3.zero;
        }
    }

    public void OnSaleButtonClicked()
    {
        MSTriggerShopPopupButton.Instance.GotoShortCut(MSTriggerShopPopupButton.Button.FUNDS);
    }

    private IEnumerator SaleButtonAnimation()
    {
        // Each cycle waits DelayBetweenLoops and then holds the animation for 2 seconds. Every
        // SaleStampAfterLoop-th cycle also replays the label scale tween from its start and waits
        // 2 more seconds; with a value of 3, that happens on cycles 3, 6 and 9.
        int i=0;
        while(true)
        {
            yield return new WaitForSeconds(this.DelayBetweenLoops);
            this.anim.SetBool(AnimParam, true);

            i++;
            yield return new WaitForSeconds(2.0f);

            this.anim.SetBool(AnimParam, false);

            if(i == this.SaleStampAfterLoop)
            {
                this.LabelScaleTween.ResetToBeginning();
                this.LabelScaleTween.PlayForward();

                yield return new WaitForSeconds(2.0f);

                i = 0;
            }
        }
    }
    
    
}
