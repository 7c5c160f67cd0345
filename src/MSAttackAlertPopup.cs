/*
 * Shows a full-screen alert that sums up the unread defense battles since last login: total oil,
 * cash and rank lost, plus one pooled cell for each battle. Show stores a completion callback,
 * opens the popup, fills the grid and then enables the close buttons. Close, EndAbruptly and the
 * top-layer close event each run that callback and clear it. Close invokes CloseTopPopupLayer,
 * which this component subscribes to while enabled, so HandlePopupClose usually runs the callback
 * first, and the null checks stop it from running twice. Cells call back through the static
 * instance, so tapping one closes the popup, marks that battle read and opens a private chat with
 * the other user.
 */
using com.lorvolin.proto;
using ExtensionMethods;
using System;
using System.Collections.Generic;
using UnityEngine;

public class MSAttackAlertCell : MonoBehaviour
{
    [SerializeField]
    private UILabel nameLabel;
    [SerializeField]
    private UILabel msgLabel;
    [SerializeField]
    private UILabel timeLabel;

    [SerializeField]
    private MSChatAvatar avatar;
    [SerializeField]
    private MSSimplePoolable pool;

    [SerializeField]
    private Color RED_COLOR;
    [SerializeField]
    private Color GREEN_COLOR;

    /// <summary>
    /// Kept so the tap handler can hand the battle back to the popup; it stays null until
    /// UpdateCell has run.
    /// </summary>
    private PvpHistoryProto historyProto;

    private void Start ()
    {
        UIEventListener.Get (gameObject).onClick += HandleTap;
    }

    public void UpdateCell (PvpHistoryProto proto)
    {
        historyProto = proto;
        nameLabel.text = proto.OtherUser().Name;
        timeLabel.text = MSUtil.TimeStringSinceNow (proto.BattleEndTime, false);
        avatar.Init (proto.OtherUser().AvatarMonsterId);
        msgLabel.text = proto.Message ();
        // Green when the local user won the defense, red otherwise.
        msgLabel.color = proto.UserWon() ? GREEN_COLOR : RED_COLOR;
    }

    public void Pool ()
    {
        pool.Pool ();
    }

    private void HandleTap (GameObject go)
    {
        MSAttackAlertPopup.instance.OnAttackCellTap (historyProto);
    }
}

public class MSAttackAlertPopup : MonoBehaviour, MSHudNotification
{
    [SerializeField]
    private MSPopup selfPopup;

    [SerializeField]
    private UIGrid attacksGrid;
    [SerializeField]
    private MSAttackAlertCell attackAlertPrefab;
    [SerializeField]
    private UILabel cashLabel;
    [SerializeField]
    private UILabel oilLabel;
    [SerializeField]
    private UILabel rankLabel;
    [SerializeField]
    private UISprite rankSprite;

    [SerializeField]
    private MSClosePopupButton[] closeButtons;

    public static MSAttackAlertPopup instance;

    /// <summary>
    /// Cells currently taken from the pool; they are returned before each refill and on disable, so
    /// reopening never stacks old rows.
    /// </summary>
    List<MSAttackAlertCell> attackCellsList = new List<MSAttackAlertCell> ();
    int oilLost,
    cashLost,
    rankLost;

    List<PvpHistoryProto> curDefenses;

    private Action _completionBlock;

    public NotificationLocationType locationType {
        get {
            return NotificationLocationType.FullScreen;
        }
    }

    public NotificationPriority priority {
        get {
            return NotificationPriority.First;
        }
    }

    public string Name {
        get {
            return "Attacked Alert";
        }
    }

    private void Awake ()
    {
        instance = this;
        // Taps on the close buttons start disabled; Show enables them only after the content is
        // filled.
        ToggleCloseButtons (true);
    }

    private void OnEnable ()
    {
        MSActionManager.Popup.CloseTopPopupLayer += HandlePopupClose;
    }

    private void OnDisable ()
    {
        RecycleAttackEntries ();
        MSActionManager.Popup.CloseTopPopupLayer -= HandlePopupClose;
    }

    private void InitAttacks ()
    {
        RecycleAttackEntries ();

        oilLost = 0;
        cashLost = 0;
        rankLost = 0;

        curDefenses = MSChatManager.instance.AllUnreadDefenseHistorySinceLastLogin;

        for (int i = 0; i < curDefenses.Count; i++) {
            var defense = curDefenses [i];
            // Storage and generator losses are summed into one total for each resource.
            oilLost += defense.OilStolenFromStorage + defense.OilStolenFromGenerators;
            cashLost += defense.CashStolenFromStorage + defense.CashStolenFromGenerators;
            // Before minus after, summed over all battles, e.g. ranks 50→45 and 30→32 add 5 and -2
            // for a shown total of 3, which can be negative.
            int rankDifference = defense.DefenderBefore.Rank - defense.DefenderAfter.Rank;
            rankLost += rankDifference;

            AddAttackEntry (defense);
        }

        oilLabel.text = string.Format ("{0}", oilLost);
        cashLabel.text = string.Format ("{0}", cashLost);
        rankLabel.text = string.Format ("{0}", rankLost);

        // The frame sprite name is the local user's league prefix plus "big", e.g. prefix "gold"
        // gives "goldbig".
        PvpLeagueProto league = MSDataManager.instance.Get<PvpLeagueProto> (MSWhiteboard.localUser.PvpLeagueInfo.LeagueId);
        string frameImg = string.Format ("{0}big", league.ImgPrefix);
        rankSprite.spriteName = frameImg;
    }

    private void AddAttackEntry (PvpHistoryProto pvp)
    {
        MSAttackAlertCell entry = MSPoolManager.instance.Get<MSAttackAlertCell> (attackAlertPrefab, attacksGrid.transform);
        entry.transform.localScale = Vector3.one;
        entry.UpdateCell (pvp);
        attackCellsList.Add (entry);
    }

    private void RecycleAttackEntries ()
    {
        foreach (MSAttackAlertCell e in attackCellsList) {
            e.Pool ();
        }

        attackCellsList.Clear ();
    }

    public void Close ()
    {
        ToggleCloseButtons (true);
        MSActionManager.Popup.CloseTopPopupLayer ();

        if (_completionBlock != null)
            _completionBlock ();

        _completionBlock = null;
    }

    public void OnAttackCellTap (PvpHistoryProto pvp)
    {
        // Closing first runs the completion callback before the screen moves to chat.
        Close ();
        pvp.MarkAsRead ();
        MSChatManager.instance.GoToPrivateChat (pvp.OtherUser (), true);
    }

    public void Show (Action callback)
    {
        _completionBlock = callback;
        // The popup is opened before it is filled, and the close buttons are enabled last.
        MSActionManager.Popup.OnPopup (selfPopup);
        InitAttacks ();
        ToggleCloseButtons (false);
    }

    public void EndAbruptly ()
    {
        // Close already runs and clears the callback, so the check below normally finds null.
        Close ();

        if (_completionBlock != null)
            _completionBlock ();

        _completionBlock = null;
    }

    private void HandlePopupClose ()
    {
        if (_completionBlock != null)
            _completionBlock ();

        _completionBlock = null;
    }

    private void ToggleCloseButtons (bool disableTap)
    {
        // With no buttons assigned there is nothing to toggle.
        if (closeButtons == null)
            return;

        for (int i = 0; i < closeButtons.Length; i++) {
            closeButtons [i].disableTap = disableTap;
        }
    }
}
