/*
 * Fills a card for one monster with its card sprite, element background and color-coded name and
 * level, keeping the paired evo item until disabled.
 */
using UnityEngine;

public class MSGoonBuddyCard : MonoBehaviour {
    [SerializeField]
    UI2DSprite goonPose;
    [SerializeField]
    UISprite BG;
    [SerializeField]
    UILabel nameLabel;
    [SerializeField]
    MSEvoItem evoItem = null;

    PZMonster monster;

    public void SetBuddyFor(PZMonster monster, MSEvoItem evoItem) {
        gameObject.SetActive(true);

        this.evoItem = evoItem;
        this.monster = monster;

        string monsterPrefix = MSUtil.StripExtensions(monster.monster.ImagePrefix);

        MSSpriteUtil.instance.SetSprite(monsterPrefix,
                                        monsterPrefix + "Card",
                                        goonPose);

        BG.spriteName = MSGoonCard.backgroundsForElements[monster.monster.MonsterElement];

        // set level
        nameLabel.text = "[a1a1a1]"+monster.monster.DisplayName+"[-] [4a7eae]L"+monster.userMonster.CurrentLvl+"[-]";
    }

    /// <summary>
    /// Clearing the evo item makes BuddyEvoItem return null while the card is hidden.
    /// </summary>
    public void Disable() {
        this.evoItem = null;
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Darkening blacks out the pose and greys the background; undarkening restores only the pose,
    /// so the background stays grey until SetBuddyFor resets it.
    /// </summary>
    public void TintElement(bool darken) {
        goonPose.color = darken ? Color.black : Color.white;
        
        if (darken) {
            BG.spriteName = "greysquare";
        }
    }
    public MSEvoItem BuddyEvoItem() {
        return evoItem;
    }
}
