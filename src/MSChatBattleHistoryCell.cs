using UnityEngine;
using com.lorvolin.proto;
using ExtensionMethods;

/// <summary>Chat cell for a battle in the player's history, with its avenge button.</summary>
public class MSChatBattleHistoryCell : MonoBehaviour {

	public GameObject avengeButton;
	public GameObject revengeButton;
	public UILabel avengedLabel;
	public UISprite avengeTickmark;
	public UILabel lootLabel;

	PvpHistoryProto battle;

	void Start() {
		UIEventListener.Get(avengeButton).onClick += AvengeClicked;
		UIEventListener.Get(revengeButton).onClick += RevengeClicked;
	}

	/// <summary>
	/// A lost defence can be avenged (once) and revenged (until it is); the loot is what changed
	/// hands.
	/// </summary>
	public void Init(PvpHistoryProto battle) {
		this.battle = battle;
		bool lostDefence = !battle.UserIsAttacker() && !battle.UserWon();
		avengeButton.SetActive(lostDefence && !battle.ClanAvenged);
		avengedLabel.gameObject.SetActive(lostDefence && battle.ClanAvenged);
		avengeTickmark.gameObject.SetActive(lostDefence && battle.ClanAvenged);
		revengeButton.SetActive(lostDefence && !battle.ExactedRevenge);
		lootLabel.text = string.Format("{0} cash, {1} oil", battle.CashStolenFromGenerators + battle.CashStolenFromStorage,
			battle.OilStolenFromGenerators + battle.OilStolenFromStorage);
	}

	void AvengeClicked(GameObject go) {
		battle = battle.AvengeClicked(this);
	}

	void RevengeClicked(GameObject go) {
		battle.RevengeClicked();
	}
}
