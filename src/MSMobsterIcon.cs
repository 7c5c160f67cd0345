/*
 * Shows a monster's element background and card thumbnail, or an empty slot. Each Init overload
 * reduces its argument to a MonsterProto and passes it to the MonsterProto overload, which does
 * the drawing.
 */
using UnityEngine;
using com.lorvolin.proto;


public class MSMobsterIcon : MonoBehaviour {
  
  [SerializeField]
  private UISprite bgSprite;
  [SerializeField]
  private UI2DSprite thumb;
  private const string emptySprite = "teamempty";
  
  public void Init(PZMonster monster){
	  Init (monster.monster);
  }

  /// <summary>
  /// Resolves the full monster definition through the data manager, keyed by the user monster's
  /// MonsterId.
  /// </summary>
  public void Init(MinimumUserMonsterProto monster){
	  Init (MSDataManager.instance.Get<MonsterProto>(monster.MonsterId));
  }
  
  public void Init(MonsterProto monster) {
    // A null monster gives the empty background with the thumbnail fully transparent, so the icon
    // reads as an empty slot.
    if (monster == null) {
      bgSprite.spriteName = emptySprite;
      thumb.alpha = 0.0f;
      return;
    }
    
    // The background sprite name is looked up by the monster's element in the small-background
    // table.
    bgSprite.spriteName = MSGoonCard.smallBackgrounds[monster.MonsterElement];
    thumb.alpha = 1.0f;
    MSSpriteUtil.instance.SetSprite(monster.ImagePrefix, monster.ImagePrefix + "Card", thumb);
  }
  
  public void Init(PvpMonsterProto monster) {
    Init(monster.DefenderMonster);
  }
}
