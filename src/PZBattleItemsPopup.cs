/*
 * Drives the battle items button on the puzzle screen. The badge shows the total quantity of
 * battle items owned. A click refreshes the badge and opens the combat item selection popup. The
 * button fades in or out as turns change and fades out on force-hide and loading events.
 */
using UnityEngine;

public class PZBattleItemsPopup : MonoBehaviour {

    [SerializeField] MSBadge BattleItemsBadge;
	[SerializeField] ItemSelectionPopup BattleSelectPopUp;
    [SerializeField] UIWidget button;
    bool b_IsbuttonEnabled = false;

	void OnEnable ()
	{
        MSActionManager.Puzzle.OnTurnChange += TurnChange;
        MSActionManager.Puzzle.ForceHideSwap += HideThis;
        MSActionManager.Puzzle.OnHideUIWhileLoading += HideThis;
        // The button starts invisible until a turn change fades it in.
        button.alpha = 0;

        UpdateBattleItemsBadge();
	}

    void OnDisable () {
        MSActionManager.Puzzle.ForceHideSwap -= HideThis;
        MSActionManager.Puzzle.OnTurnChange -= TurnChange;
        MSActionManager.Puzzle.OnHideUIWhileLoading -= HideThis;
    }

    public void Init () {
    }
    
    public void OnClickBattleItem () {
        UpdateBattleItemsBadge();

		BattleSelectPopUp.InitBattleItemsCombat ();
    }

    /// <summary>
    /// Updates the battle items badge.
    /// </summary>
    public void UpdateBattleItemsBadge () {
        // The badge counts units, not item kinds: quantities 3 and 2 show 5, and no owned items
        // show 0.
        int summedItems = 0;
        foreach (var i in MSBattleItemsManager.Instance.battleItemsOwned)
        {
            summedItems = summedItems + i.Quantity;
        }
        BattleItemsBadge.notifications = summedItems;
    }

    void TurnChange (int turnsLeft){
        // don't allow turn-moves if 0 turns left
        button.enabled = turnsLeft > 0;

        // This fades the whole object to alpha 1 or 0 over 0.25 seconds; zero or negative turns
        // both disable and hide it.
        if (button.enabled)
            TweenAlpha.Begin(gameObject, .25f, 1f, 0f);
        else
            TweenAlpha.Begin(gameObject, .25f, 0, 0f);

    }

    void OnNewTurn () {
        TweenAlpha.Begin(gameObject, .25f, 1f, 0f);
    }

    void Hide () {
        b_IsbuttonEnabled = false;
        TweenAlpha.Begin(gameObject, .25f, 0, 0f);
    }

    void Show () {
        // The badge is refreshed before fading in, so quantities used since it was last shown are
        // reflected.
        UpdateBattleItemsBadge();
        b_IsbuttonEnabled = true;
        TweenAlpha.Begin(gameObject, .25f, 1f, 0f);
    }

    void HideThis () {
        TweenAlpha.Begin(gameObject, .25f, 0, 0f);
    }
}
