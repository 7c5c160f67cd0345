/*
 * List row for an attack-log entry. It shows the opponent, the result colours, the resources
 * stolen, and the revenge and avenge status. It also wraps the proto in an MSChatObject so the
 * unread state comes from the same place as in other rows.
 */
using UnityEngine;
using com.lorvolin.proto;
using ExtensionMethods;

public class MSPrivateChatAttackLogCell : MSPrivateChatEntry {
	
	[SerializeField]
	UISprite backgroundSprite;

	[SerializeField]
	UILabel cashLabel;
	[SerializeField]
	UILabel oilLabel;

	[SerializeField]
	UILabel avengedLabel;
	[SerializeField]
	UISprite avengedTickmark;

	[SerializeField]
	UILabel revengedLabel;
	[SerializeField]
	UISprite revengedTickmark;

	[SerializeField]
	UISprite chatDivider;
	
	PvpHistoryProto pvpHistoryProto;


	void Start () {
	}

	/// <summary>
	/// Takes the raw PvpHistoryProto rather than an MSChatObject, and casts it directly.
	/// </summary>
	public void Init(object proto) {
		pvpHistoryProto = (PvpHistoryProto)proto;
		otherUser = pvpHistoryProto.OtherUser();
		currentChat = new MSChatObject(pvpHistoryProto);

		this_name.text = otherUser.Name;

		time.text = MSUtil.TimeStringSinceNow(pvpHistoryProto.BattleEndTime);

		avatar.Init(otherUser.AvatarMonsterId);

		unreadIcon.gameObject.SetActive(!currentChat.IsRead);

		firstLine.text = pvpHistoryProto.Message();
		firstLine.color = pvpHistoryProto.UserWon() ? GREEN_COLOR : RED_COLOR;
		time.color = pvpHistoryProto.UserWon() ? GREEN_COLOR : RED_COLOR;

		//Oil related fields
		var oil = pvpHistoryProto.OilStolenFromGenerators + pvpHistoryProto.OilStolenFromStorage;
		var cash = pvpHistoryProto.CashStolenFromGenerators + pvpHistoryProto.CashStolenFromStorage;
		if (oil == 0 && cash == 0) {
			oilLabel.transform.parent.gameObject.SetActive(false);
			cashLabel.transform.parent.gameObject.SetActive(false);
		}
		else {
			oilLabel.transform.parent.gameObject.SetActive(true);
			cashLabel.transform.parent.gameObject.SetActive(true);
		}
		oilLabel.text = string.Format("{0}", oil);
		cashLabel.text = string.Format("{0}", cash);
		
		//Revenged Status
		revengedTickmark.gameObject.SetActive(pvpHistoryProto.ExactedRevenge);
		
		//Avenging Status
		avengedTickmark.gameObject.SetActive(pvpHistoryProto.ClanAvenged);
		var timeMinLimit = MSWhiteboard.constants.PvpConstant.RequestClanToAvengeTimeLimitMins;
		// BattleEndTime is in milliseconds; this gives the deadline for an avenge request in
		// seconds. Example: 1,000,000 ms with a 60-minute limit gives 1000+3600=4600 s; at
		// 2,000,000 ms now, timeDifference is 4600-2000=2600, which is still open.
		var battleEndTimeSecs = pvpHistoryProto.BattleEndTime/1000f + timeMinLimit*60;
		var timeDifference = battleEndTimeSecs - MSUtil.timeNowMillis / 1000f;
		// The attacker gets dark grey labels, with the avenge label turning grey once the window
		// closes. The defender gets a red revenge label and a green avenge label while the window
		// is open. Every tickmark uses the grey check sprite.
		if (pvpHistoryProto.UserIsAttacker()) {
			revengedLabel.color = DARK_GREY_COLOR;
			revengedTickmark.spriteName = "greycheck";
			if (timeDifference <= 0) {
				avengedLabel.color = GREY_COLOR;
				avengedTickmark.spriteName = "greycheck";
			}
			else {
				avengedLabel.color = DARK_GREY_COLOR;
				avengedTickmark.spriteName = "greycheck";
			}
		}
		else {
			revengedLabel.color = RED_COLOR;
			revengedTickmark.spriteName = "greycheck";
			avengedTickmark.spriteName = "greycheck";
			if (timeDifference <= 0) {
				avengedLabel.color = GREY_COLOR;
			}
			else {
				avengedLabel.color = GREEN_COLOR;
			}
		}

		if (pvpHistoryProto.UserWon()) {
			backgroundSprite.color = GREEN_BG_COLOR;
			chatDivider.spriteName = "messagegreendivider";
		}
		else {
			backgroundSprite.color = RED_BG_COLOR;	
			chatDivider.spriteName = "messagereddivider";
		}
	}
}
