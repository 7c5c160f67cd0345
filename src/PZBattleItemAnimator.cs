/*
 * Shows a pop-in panel announcing a battle item when the battle item animate event fires. Animate
 * looks up the item's data by id and starts a coroutine that fills in the icon, name and use text,
 * then tweens the panel in. Healing potions and board shuffles hold on screen for pauseTime
 * seconds. Every other item type holds until the hide event clears holdItemAnimator, and then the
 * panel tweens back out.
 */
using UnityEngine;
using System.Collections;
using com.lorvolin.proto;

public class PZBattleItemAnimator : MonoBehaviour
{
    [SerializeField]  private UILabel itemHeaderLabel;
    [SerializeField]  private UILabel itemLabel;
    [SerializeField] private UI2DSprite icon;
    [SerializeField] private TweenPosition tPos;
    [SerializeField] private UITweener dialogueBoxScaleTween;
    [SerializeField] private UITweener dialogueBoxRotationTween;
    bool holdItemAnimator = false;
    float pauseTime = 1f;

    private void OnEnable ()
    {
        // Subscribed here and removed in OnDisable, so an inactive animator receives no item or
        // tap events.
        MSActionManager.BattleItems.OnBattleItemAnimate += Animate;
        MSActionManager.BattleItems.OnBattleItemHideAnimate += ResetHoldAnimator;
        MSActionManager.Controls
            .OnTap[(int)TCKTouch.Phase.Began] += OnTap;
    }

    private void OnDisable()
    {
        MSActionManager.BattleItems.OnBattleItemAnimate -= Animate;
        MSActionManager.BattleItems.OnBattleItemHideAnimate -= ResetHoldAnimator;
        MSActionManager.Controls
            .OnTap[(int)TCKTouch.Phase.Began] -= OnTap;
    }

    /// <summary>
    /// Each call starts its own coroutine, and every run shares the same tweens and the one hold
    /// flag.
    /// </summary>
    public void Animate (UserBattleItemProto userItem) {
        BattleItemProto item = MSDataManager.instance
                .Get<BattleItemProto>(userItem.BattleItemId);
        StartCoroutine(DoAnimation(item));
    }

    private IEnumerator DoAnimation (BattleItemProto item)
    {
        // SET SPRITE, RESIZE ON CALLBACK
        MSSpriteUtil.instance.SetSprite("researchtreeicons", MSUtil.StripExtensions(item.ImgName), icon, 1, () => {
            // Resizing waits for the load callback, since the fit depends on the sprite that is
            // actually set.
            ResizeIcon();
        });
        itemLabel.text = MSBattleItemsManager.Instance.GetBattleItemUseText(item);
        itemHeaderLabel.text = item.Name;

        // 0 UI TO START
        tPos.Sample(0, true);
        dialogueBoxRotationTween.Sample(0, true);
        dialogueBoxScaleTween.Sample(0, true);

        // ANIMATE IT IN
        tPos.PlayForward();
        dialogueBoxRotationTween.PlayForward();
        dialogueBoxScaleTween.PlayForward();
        // Only the position tween's factor decides when the panel counts as fully in; the rotation
        // and scale tweens are not waited on.
        while (tPos.tweenFactor < 1)
            yield return null;

        // HOLD
        if (item.BattleItemType == BattleItemType.HEALING_POTION || item.BattleItemType == BattleItemType.BOARD_SHUFFLE) {
            yield return new WaitForSeconds(pauseTime);
        } else {
            // The flag is raised only once the panel is fully in; the loop then polls each frame
            // until ResetHoldAnimator clears it.
            holdItemAnimator = true;
            while (holdItemAnimator == true)
                yield return null;
        }

        // ANIMATE OUT
        tPos.PlayReverse();
        dialogueBoxRotationTween.PlayReverse();
        dialogueBoxScaleTween.PlayReverse();
        // The panel counts as gone once the position tween's factor reaches 0.
        while (tPos.tweenFactor > 0)
            yield return null;

    }

    private void ResizeIcon (){
        // The icon is fitted inside a 60 by 60 box.
        MSSpriteUtil.instance.FitIn(icon, new Vector2(60, 60));
    }

    private void ResetHoldAnimator () {
        holdItemAnimator = false;
    }

    private void OnTap (TCKTouchData data) {
        
    }
}
