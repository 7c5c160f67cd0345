/*
 * Shows one owned battle item as a row in the item selection popup and drives its use, buy,
 * discard and info actions. Init fills the labels and icon from the user's item and the static
 * item data, then sets the background, button colours and visible buttons from the selection mode
 * and CheckItemAvailablility. Discard goes through a confirmation popup, takes one off the
 * quantity through MSBattleItemsManager, and then either rebuilds the row or returns it to the
 * pool. Use and info actions are raised as MSActionManager events rather than handled here.
 */
using UnityEngine;
using System.Linq;

public class BattleItemSelectionEntry : MonoBehaviour, MSPoolable
{
    [SerializeField] UILabel amount;
    [SerializeField] UI2DSprite icon;
    [SerializeField] UILabel nameLabel;
    [SerializeField] UIButton button;
    [SerializeField] UIButton discardButton;
    [SerializeField] UISprite backgroundSprite;
    [SerializeField] GameObject useButton;
    [SerializeField] GameObject buyWithGemsButton;
    [SerializeField] UILabel gemCost;

    private MSLoadLock loadLock;

    public ItemSelectionPopup parentPopup { get; set; }

    private com.lorvolin.proto.UserBattleItemProto userBattleItemProto;
    private com.lorvolin.proto.BattleItemProto battleItemProto;
    /// <summary>
    /// Mode given to Init. CheckItemAvailablility and CheckItemErrorText apply combat rules only
    /// when it is BATTLE_ITEMS_COMBAT, and the rebuild after a discard reuses it.
    /// </summary>
    private ItemPopupSelectionMode currentMode;

    public void Init(com.lorvolin.proto.UserBattleItemProto userBattleItem, ItemPopupSelectionMode mode)
    {
        userBattleItemProto = userBattleItem;
        currentMode = mode;
        battleItemProto = MSDataManager.instance.Get<com.lorvolin.proto.BattleItemProto>(userBattleItem.BattleItemId);
        nameLabel.text = battleItemProto.Name;
        MSSpriteUtil.instance.SetSprite("researchtreeicons", MSUtil.StripExtensions(battleItemProto.ImgName), icon, 1f, ResizeIcon, false);
        amount.text = userBattleItem.Quantity.ToString();

        // Available items get a "1000" prefix before the id and unavailable ones get the bare id,
        // e.g. id 7 becomes "10007" or "7".
        gameObject.name = "1000"+userBattleItem.BattleItemId.ToString();
        backgroundSprite.spriteName = normalBGSprite;

        // Checked after the normal look is set, so only unavailable items are switched to the grey
        // background and greyed use button.
        if(!CheckItemAvailablility(battleItemProto))
        {
            backgroundSprite.spriteName = darkBGSprite;
            gameObject.name = battleItemProto.BattleItemId.ToString();
            
            useButton.GetComponent<UISprite>().spriteName = "greyitemsbutton";
            useButton.GetComponentInChildren<UILabel>(true).color = Color.grey;
          }
        else
        {
            useButton.GetComponent<UISprite>().spriteName = "greenitemsbutton";
            useButton.GetComponentInChildren<UILabel>(true).color = new Color(6/255f, 93/255f, 24/255f, 1f);
        }

        // In combat both buttons are hidden first and then exactly one comes back: use when at
        // least one is owned, otherwise buy-with-gems showing InBattleGemCost. For example,
        // quantity 0 shows only the gem button. Outside combat neither shows.
        if (mode == ItemPopupSelectionMode.BATTLE_ITEMS_COMBAT)
        {
            useButton.SetActive(false);
            buyWithGemsButton.SetActive(false);
            if (userBattleItem.Quantity > 0)
            {
                useButton.SetActive(true);
            }
            else
            {
                buyWithGemsButton.SetActive(true);
                gemCost.text = battleItemProto.InBattleGemCost.ToString();
            }
        }
        else
        {
            useButton.SetActive(false);
            buyWithGemsButton.SetActive(false);
        }
    }

    private const string normalBGSprite = "itemsquare";
    private const string darkBGSprite = "itemsquaregrey";

    public void OnButtonClick()
    {

    }

    public void OnDiscardClick()
    {
        string title = "Discard " + battleItemProto.Name + "?";
        string description = string.Format("Would you like to discard 1 {0} from your inventory?", battleItemProto.Name);

        // The second button's action runs DiscardThisBattleItem, while Cancel only closes the top
        // popup layer.
        MSPopupManager.instance.CreatePopup(title, description, new[] { "Cancel", "Discard" }, new[] { "greymenuoption", "orangemenuoption" }, 
                                            new[] { MSActionManager.Popup.CloseTopPopupLayer, DiscardThisBattleItem }, "orange", false);
    }

    public void DiscardThisBattleItem()
    {
        // Takes exactly one off the stored quantity and passes on whatever record the manager
        // returns.
        var updatedBattleItem = MSBattleItemsManager.Instance.UpdateBattleItemQuantity(userBattleItemProto, -1);
        OnBattleItemDiscarded(updatedBattleItem);
    }

    private void OnBattleItemDiscarded(com.lorvolin.proto.UserBattleItemProto updatedBattleItem)
    {
        // A null result leaves the row and the confirmation popup as they are.
        if(updatedBattleItem != null)
        {
            if (updatedBattleItem.Quantity > 0)
            {
                // While some are still owned, the row is rebuilt in place with the new count and
                // the same mode.
                Init(updatedBattleItem, currentMode);
            }
            else
            {
                // When the last one is discarded, the row goes back to the pool and the parent
                // list is then repositioned.
                Pool();
                parentPopup.RepositionList();
            }
            // Closes the discard confirmation opened by OnDiscardClick.
            MSActionManager.Popup.CloseTopPopupLayer();
        }
    }

    public void OnInfoClick()
    {
        MSActionManager.BattleItems.OnBattleItemSelected(battleItemProto);
    }

    public void SwitchToEditMode()
    {
        var lp = transform.localPosition;
        // Slides the row to x = 80 over 0.3 seconds, keeping its y and z. SwitchToNormalMode
        // slides it back to x = 0.
        TweenPosition.Begin(gameObject, 0.3f, new Vector3(80f, lp.y, lp.z));
    }

    public void SwitchToNormalMode()
    {
        var lp = transform.localPosition;
        TweenPosition.Begin(gameObject, 0.3f, new Vector3(0f, lp.y, lp.z));
    }

    #region MSPoolable implimentation
    BattleItemSelectionEntry _prefab;
    public MSPoolable prefab
    {
        get { return _prefab; }
        // The cast with as stores null for any prefab that is not a BattleItemSelectionEntry.
        set { _prefab = value as BattleItemSelectionEntry; }
    }

    public GameObject gObj { get { return gameObject; } }
    public Transform transf { get { return transform; } }

    public MSPoolable Make(Vector3 origin)
    {
        // Each copy records the instance it was cloned from in prefab.
        BattleItemSelectionEntry newBattleItemtile = Instantiate(this, origin, Quaternion.identity) as BattleItemSelectionEntry;
        newBattleItemtile.prefab = this;
        return newBattleItemtile;
    }

    public void Pool()
    {

        MSPoolManager.instance.Pool(this);
    }
    #endregion

    /// <summary>
    /// Callback handed to SetSprite in Init. It tints the icon black when the item cannot be used
    /// right now and white otherwise, then fits it inside the background sprite.
    /// </summary>
    private void ResizeIcon()
    {
        if (!CheckItemAvailablility(battleItemProto))
        {
            icon.color = Color.black;
        }
        else
           {
                icon.color = Color.white;
        }

        MSSpriteUtil.instance.FitIn(icon, backgroundSprite);
    }

    public void OnItemUse()
    {
        // Both event hooks are null-checked, so an event with no subscriber is skipped. Unlike
        // OnItemBuyAndUse, this method also raises the animate event.
        if (CheckItemAvailablility(battleItemProto))
        {
            if (MSActionManager.BattleItems.OnBattleItemUse != null)
                MSActionManager.BattleItems.OnBattleItemUse(userBattleItemProto);


            if (MSActionManager.BattleItems.OnBattleItemAnimate != null)
            {
                MSActionManager.BattleItems.OnBattleItemAnimate(userBattleItemProto);
            }
        }
        else
        {
            // Shows the type-specific reason from CheckItemErrorText.
            MSActionManager.Popup.DisplayRedError(CheckItemErrorText(battleItemProto));
        }
    }
   
    /// <summary>
    /// Uses the same availability gate as OnItemUse but raises only the use event, with no animate
    /// event.
    /// </summary>
    public void OnItemBuyAndUse()
    {
        if (CheckItemAvailablility(battleItemProto))
        {
            if (MSActionManager.BattleItems.OnBattleItemUse != null)
                MSActionManager.BattleItems.OnBattleItemUse(userBattleItemProto);
        }
        else
        {
            MSActionManager.Popup.DisplayRedError(CheckItemErrorText(battleItemProto));
        }
    }

    /// <summary>
    /// Outside combat every item counts as usable. In combat, a chill antidote needs the active
    /// player chilled and a poison antidote needs the active monster in the poisoned list. A
    /// healing potion is refused only at full health, e.g. currHP 100 of maxHP 100 gives false
    /// while 99 of 100 gives true. Any other type is usable.
    /// </summary>
    private bool CheckItemAvailablility(com.lorvolin.proto.BattleItemProto item)
    {
        if (currentMode != ItemPopupSelectionMode.BATTLE_ITEMS_COMBAT)
        {
            return true;
        }

        switch(item.BattleItemType)
        {
            case com.lorvolin.proto.BattleItemType.CHILL_ANTIDOTE:
                return PZCombatManager.instance.activePlayer.isChill;
            case com.lorvolin.proto.BattleItemType.POISON_ANTIDOTE:
                PZPoisonedPlayer poison = null;
                // The poisoned-player record from the out parameter is not read; only the
                // membership result matters.
                return PZSkillManagerNew.Instance.IsInPoisonedList(PZCombatManager.instance.activePlayer.monster.userMonster.UserMonsterUuid, out poison);
            case com.lorvolin.proto.BattleItemType.HEALING_POTION:
                var player = PZCombatManager.instance.activePlayer;
                if(player.monster.currHP == player.monster.maxHP)
                {
                    return false;
                }
                break;

        }

        return true;
    }

    /// <summary>
    /// Mirrors the cases of CheckItemAvailablility so each refusal has a matching message. Outside
    /// combat, and for other types, it returns an empty string.
    /// </summary>
    private string CheckItemErrorText(com.lorvolin.proto.BattleItemProto item)
    {
        if (currentMode != ItemPopupSelectionMode.BATTLE_ITEMS_COMBAT)
        {
            return string.Empty;
        }

        switch (item.BattleItemType)
        {
            case com.lorvolin.proto.BattleItemType.CHILL_ANTIDOTE:
                return "Your Toon must be Chilled to use this Antidote";
            case com.lorvolin.proto.BattleItemType.POISON_ANTIDOTE:
                return "Your Toon must be Poisoned to use this Antidote";
            case com.lorvolin.proto.BattleItemType.HEALING_POTION:
                return "Your Toon already is at full Health";

        }

        return string.Empty;
    }
}
