/*
 * Shows a clan gift in a chat row with its reward card, name, expiry countdown, and either the
 * unopened or the opened section depending on whether it has been redeemed. Collecting the gift
 * replaces the stored gift with a redeemed copy and publishes a gifts-changed notification. Unless
 * the gift has expired, it then sends a collect request and credits the reward to local resources
 * or items. It also logs the reward for analytics.
 */
using UnityEngine;
using System.Collections.Generic;
using com.lorvolin.proto;
using ExtensionMethods;

public class MSChatGiftCell : MonoBehaviour
{
	[SerializeField]
	GameObject unOpenedSection;

	[SerializeField]
	GameObject openedSection;

	[SerializeField]
	UILabel expiresLabel;

	[SerializeField]
	UILabel giftRarityLabel;

	[SerializeField]
	UILabel giftNameLabel;

	[SerializeField]
	UILabel rewardNameLabel;

	[SerializeField]
	MSMiniJobReward rewardCard;

	[SerializeField]
	GameObject collectButton;

	UserGiftProto currentUserGift;

	// Use this for initialization
	void Start () {
		UIEventListener.Get (collectButton).onClick += CollectButtonOnTap;
	}

	public void UpdateForGift(UserGiftProto userGift)
	{
		currentUserGift = userGift;

		unOpenedSection.SetActive (true);
		openedSection.SetActive (true);


		RewardProto rp = userGift.Reward;
		rewardCard.Init (rp);

		MSReward reward = new MSReward (rp);
		string name = reward.name;
		int quantity = reward.quantity;
		// A quantity above one is appended, so a reward named "X" with quantity 3 reads "X x 3",
		// while quantity 1 shows just "X".
		giftRarityLabel.text = string.Format ("{0}{1}", name, quantity > 1 ? string.Format (" x {0}", quantity) : string.Empty);

		giftNameLabel.text = userGift.Gift.Name;
		UpdateForExpireDate (userGift.expireDate());
		rewardNameLabel.text = string.Format ("Opened from the {0}", userGift.Gift.Name);

		if (userGift.IsRedeemed()) 
		{
			unOpenedSection.SetActive(false);
			openedSection.SetActive(true);
		}
		else
		{
			unOpenedSection.SetActive(true);
			openedSection.SetActive(false);
		}
	}

	public void UpdateForExpireDate(long expireDate)
	{
		long timeLeft = expireDate - MSUtil.timeNowMillis;

		// Any time left of zero or less shows as expired and hides the collect button. Otherwise
		// the short time string is shown and the button is enabled.
		if (timeLeft <= 0L) {
			expiresLabel.text = "[767676]Expires: [6A9D05FF]Expired[-]";
			collectButton.SetActive(false);
		} else {
			expiresLabel.text = string.Format ("[767676]Expires: [6A9D05FF]{0}[-]", MSUtil.TimeStringShort (timeLeft));
			collectButton.SetActive(true);
		}
	}

	void CollectButtonOnTap(GameObject go)
	{
		if (currentUserGift == null) {
			return;
		}

		// The redeemed copy replaces the old gift object in MSChatManager and becomes this cell's
		// current gift before any network call.
		UserGiftProto setRedeemed = currentUserGift.SetIsRedeemed ();
		MSChatManager.instance.OverwriteGiftObject (currentUserGift, setRedeemed);
		currentUserGift = setRedeemed;

		Welnoren.MessageBroker.Publish("//clan/GiftsChangedNotification", null);

		// This expiry check comes after the local redeem update. An expired gift gets an error
		// popup, and no request is sent.
		if (currentUserGift.expireDate() - MSUtil.timeNowMillis <= 0L) {
			MSActionManager.Popup.DisplayRedError ("Trying to collect expired gifts.");
			return;
		}

		List<string> uuids = new List<string> { currentUserGift.UgUuid };
		var builder = CollectGiftRequestProto.CreateBuilder ();
		builder.AddRangeUgUuids (uuids);
		builder.SetClientTime (MSUtil.timeNowMillis);
		builder.SetSender (MSWhiteboard.localMupWithResources);
		// The request carries this one gift's UUID, the client time and the sender with resources.
		// The mini-event manager is then told how many gifts were collected, here always one.
		UWSNetworkManager.Instance.SendRequest (builder.Build ().ToByteString (), (int)EventProtocolRequest.C_COLLECT_GIFT_EVENT, null, true);
		MSMiniEventManager.instance.CheckSendClanGifts (uuids.Count);

		//Easy load of rewards
		int gems = 0;
		int cash = 0;
		int oil = 0;
		int credits = 0;
		switch (currentUserGift.Reward.Typ) {
		case RewardProto.Types.RewardType.CASH:
			cash += currentUserGift.Reward.Amt;
			break;
		case RewardProto.Types.RewardType.OIL:
			oil += currentUserGift.Reward.Amt;
			break;
		case RewardProto.Types.RewardType.GEMS:
			gems += currentUserGift.Reward.Amt;
			break;
		case RewardProto.Types.RewardType.GACHA_CREDITS:
			credits += currentUserGift.Reward.Amt;
			break;
		case RewardProto.Types.RewardType.ITEM:
			MSItemManager.instance.AddToItemId(currentUserGift.Reward.StaticDataId, currentUserGift.Reward.Amt);
			break;
		}
		// All four resource updates run every time, including those with an amount of zero.
		MSResourceManager.instance.ResourceStateUpdate(ResourceType.CASH, cash, true, true);
		MSResourceManager.instance.ResourceStateUpdate(ResourceType.OIL, oil, true, true);
		MSResourceManager.instance.ResourceStateUpdate(ResourceType.GEMS, gems, true, true);
		MSResourceManager.instance.ResourceStateUpdate(ResourceType.GACHA_CREDITS, credits, true, true);

		MSAnalyticsManager.instance.LogSquadSocialPurchase (currentUserGift.Reward); //Squad or Fellowship etc.. for gifts
	}
}
