using UnityEngine;
using com.lorvolin.proto;

/// <summary>Chat cell for a battle in the player's history, with its avenge button.</summary>
public class MSChatBattleHistoryCell : MonoBehaviour {

	public GameObject avengeButton;
	public UILabel avengedLabel;
	public UISprite avengeTickmark;

	public void Init(PvpHistoryProto battle) {
		throw new System.NotImplementedException();
	}
}
