/*
 * Fills one chat row for a clan avenge entry with the attacker's avatar, name with clan tag,
 * strength, and a countdown. It also wires the attack and profile buttons to those handlers. While
 * enabled, the cell sits in MSUIManager's clanAvengeCells list. The countdown can be refreshed on
 * its own, and it reports whether the entry has stopped being valid. The attack handler hands the
 * entry to the combat manager as an avenge battle.
 */
using UnityEngine;
using ExtensionMethods;

public class MSChatClanAvengeCell : MonoBehaviour
{
	[SerializeField] UIWidget widget;
	[SerializeField] MSChatAvatar avatar;
	[SerializeField] UILabel playerName;
	[SerializeField] UILabel strengthLabel;
	[SerializeField] GameObject AttackButton;
	[SerializeField] GameObject profileButton;
	[SerializeField] UILabel timeLabel;
	[SerializeField] Transform timeSection;

	PvpClanAvenging currentClanAvengeObject;

	// Use this for initialization
	void Start () {
		UIEventListener.Get(AttackButton).onClick += AttackClicked;
		UIEventListener.Get(profileButton).onClick += ProfileClicked;
	}

	/// <summary>
	/// OnEnable and OnDisable keep this cell in the shared list only while it is active in the
	/// scene.
	/// </summary>
	void OnEnable()
	{
		MSUIManager.instance.clanAvengeCells.Add(this);
	}

	void OnDisable()
	{
		MSUIManager.instance.clanAvengeCells.Remove(this);
	}

	public void UpdateForClanAvenging (PvpClanAvenging ca)
	{
		currentClanAvengeObject = ca;

		avatar.Init(ca.attacker.AvatarMonsterId);
		playerName.text = MSUtil.FullNameWithClanTag(ca.attacker.Name, ca.attacker.Clan != null ? ca.attacker.Clan.Tag : string.Empty);
		strengthLabel.text = MSUtil.CommafyNumber(ca.attacker.Strength);

		// Without the attack button, the row is narrowed from 568 to 438 and the time section
		// moves right from x 330 to x 390 to fill the gap.
		AttackButton.SetActive (ca.CanAttack);
		Vector3 pos = timeSection.localPosition;
		if (ca.CanAttack) 
		{
			widget.width = 568;
			pos.x = 330;
		}
		else 
		{
			widget.width = 438;
			pos.x = 390;
		}
		timeSection.localPosition = pos;

		UpdateTimeForClanAvenging ();
	}

	public bool UpdateTimeForClanAvenging ()
	{
		if (currentClanAvengeObject == null) 
		{
			return false;
		}

		// The deadline is the request time plus the configured minutes in milliseconds. For
		// example, with a 60 minute limit and a request made 10 minutes ago, the label shows about
		// 50 minutes. With no entry set, it returns false without touching the label.
		int minBeforeAvenge = MSWhiteboard.constants.PvpConstant.BeginAvengingTimeLimitMins;
		long timeLeft = currentClanAvengeObject.avengeRequestTime - MSUtil.timeNowMillis +
			minBeforeAvenge * 60 * 1000;
		timeLabel.text = MSUtil.TimeStringShort (timeLeft).ToUpper ();

		// Returns true once the entry is no longer valid, after the label has been updated.
		return !currentClanAvengeObject.IsValid;
	}

	void ProfileClicked(GameObject go)
	{
		MSPopupManager.instance.popups.profilePopup.Popup (currentClanAvengeObject.attacker.UserUuid);
	}


	void AttackClicked(GameObject go)
	{
		// Combat only starts if the pre-battle check passes. Popups close, and PvP mode, the
		// whiteboard avenge entry and the battle mode are set around the switch to the puzzle
		// scene.
		if(MSUtil.PreBattleCheck())
		{
            MSActionManager.Popup.CloseAllPopups();
            PZCombatManager.instance.pvpMode = true;

            MSWhiteboard.clanAvenging = currentClanAvengeObject;

            MSActionManager.Scene.OnPuzzle();

			PZCombatManager.instance.CurrentBattleMode = BATTLE_MODE.AVENGE;

			// For now there's a consideration that the EnemyUuid should be the UserUuid and not the PvpCurrentCityUserUuid
			PZCombatManager.instance.AvengeClicked(currentClanAvengeObject.attacker.UserUuid);
		}
	}
}
