// The combat area's part of the battle screen that the scene file held beside the board and units:
// the card that slides in to name a battle item when it is used, the life-steal particle; and the HUD's
// level-up popup, which battles won open.
using UnityEngine;

public static partial class Scenes
{
    /// <summary>The battle item card: its slide (on the card) and the dialogue box's scale and turn,
    /// stopped until an item's use plays them; it listens while the battle screen shows.</summary>
    static void BattleItemAnimator(GameObject battle)
    {
        PZBattleItemAnimator card = Add<PZBattleItemAnimator>(battle, "BattleItemAnimator");
        Replace(card, "tPos", Tween<TweenPosition>(card.gameObject));
        GameObject box = Add<UISprite>(card, "DialogueBox").gameObject;
        Replace(card, "dialogueBoxScaleTween", Tween<TweenScale>(box));
        Replace(card, "dialogueBoxRotationTween", Tween<TweenRotation>(box));
    }

    /// <summary>The level-up popup on the HUD, closed until the user reaches a level; its button closes it.</summary>
    static void LevelUpPopup(MSResourceManager resources, MSUIManager hud)
    {
        MSLevelUpPopup popup = Add<MSLevelUpPopup>(hud, "LevelUpPopup");
        popup.gameObject.SetActive(false);
        Replace(popup, "tween", Tween<TweenPosition>(popup.gameObject));
        UILabel okay = Add<UILabel>(popup, "OkayButton");
        okay.text = "Okay";
        Wire(okay, popup, "TurnOff");
        Replace(resources, "levelUpPopup", popup);
    }

    /// <summary>The prefab list's life-steal particle: a pooled sprite that a life steal flies off its gems.</summary>
    static void LifeStealParticle()
    {
        GameObject particle = Object.FindObjectOfType<MSPrefabList>().lifeStealParticle;
        particle.SetActive(false);
        particle.AddComponent<MSSimplePoolable>();
        Replace(particle.AddComponent<PZLifeStealAnim>(), "sprite", particle.AddComponent<UISprite>());
    }
}
