/*
 * Shows the reward of a booster item in a popup and grants it when the popup is dismissed.
 * OpenWithItemProto fills the labels and icon according to the reward type and unlocks the collect
 * button. A collect click, or the back button while the object is enabled, locks the button,
 * closes all popups and adds the reward to the item manager. Only ITEM rewards are added here; gem
 * and gacha-credit rewards are only displayed.
 */
using UnityEngine;


public class MSItemPopup : MonoBehaviour {
	[SerializeField]
	private UIButton collectButton;
	[SerializeField]
	private UILabel description;
	[SerializeField]
	private UILabel quantity;
	[SerializeField]
	private GameObject rewardedAmountContainer;
	[SerializeField]
	private UILabel rewardedAmount;
	[SerializeField]
	private UISprite icon;
	
	MSLoadLock buttonLock;
	com.lorvolin.proto.BoosterItemProto currentBoosterItem;
	
	void Awake () {
		EventDelegate.Add(collectButton.onClick, delegate { OnCollectClick(); });
		buttonLock = collectButton.GetComponent<MSLoadLock>();
	}

	private void OnEnable()
	{
		MSActionManager.Controls.OnBackButton += OnBackButton;
	}

	private void OnDisable()
	{
		MSActionManager.Controls.OnBackButton -= OnBackButton;
	}
	
	public void OnCollectClick() {
		buttonLock.Lock(null);
		GetComponent<MSPopup>().CloseAll();
	
		// The null check covers a back-button press before any OpenWithItemProto call has set the
		// item.
		if (currentBoosterItem != null && currentBoosterItem.Reward.Typ == com.lorvolin.proto.RewardProto.Types.RewardType.ITEM)
		{
			MSItemManager.instance.AddItem(currentBoosterItem.Reward.StaticDataId, currentBoosterItem.Reward.Amt);
		}
	}

	private void OnBackButton()
	{
		OnCollectClick();
	}
	
	public void Init(com.lorvolin.proto.BoosterItemProto boosterItem, MSPopup popup = null) {
	}
	
	public void OpenWithItemProto(com.lorvolin.proto.BoosterItemProto boosterItem) {
		// Hidden by default; shown again only for ITEM rewards that carry an amount.
		rewardedAmountContainer.SetActive(false);
		
		currentBoosterItem = boosterItem;
		
		// If this runs before Unity has called Awake, Awake is called by hand so buttonLock is set
		// before Unlock.
		if (buttonLock == null)
		{
			this.Awake();
		}
		
		buttonLock.Unlock();
		com.lorvolin.proto.ItemProto itemProto = null;

		if (boosterItem.Reward.Typ == com.lorvolin.proto.RewardProto.Types.RewardType.ITEM)
		{
			itemProto = MSDataManager.instance.Get<com.lorvolin.proto.ItemProto>(boosterItem.Reward.StaticDataId);
			description.text = MSLocalizationManager.Instance.Get(itemProto.Name);
			
			if (boosterItem.Reward.HasAmt)
			{
				rewardedAmountContainer.SetActive(true);
				rewardedAmount.text = boosterItem.Reward.Amt + "x";
			}
			
			// SPEED_UP amounts are minutes, converted to milliseconds before formatting as a short
			// time; other item types show the raw number.
			if (itemProto.Amount <= 0)
			{
				quantity.text = string.Empty;
			}
			else if (itemProto.ItemType == com.lorvolin.proto.ItemType.SPEED_UP)
			{
				quantity.text = MSUtil.TimeStringShort(MSUtil.MinToMilliseconds(itemProto.Amount));
			}
			else
			{
				quantity.text = itemProto.Amount.ToString();
			}
			
			icon.spriteName = MSUtil.StripExtensions(itemProto.ImgName);
		}
		else if (boosterItem.Reward.Typ == com.lorvolin.proto.RewardProto.Types.RewardType.GEMS
			|| boosterItem.Reward.Typ == com.lorvolin.proto.RewardProto.Types.RewardType.GACHA_CREDITS)
		{
			description.text = string.Format("You received {0} {1}",
				boosterItem.Reward.Amt,
				boosterItem.Reward.Typ == com.lorvolin.proto.RewardProto.Types.RewardType.GEMS ? "gems" : "gacha credits"
				);
			quantity.text = boosterItem.Reward.Amt.ToString();
			icon.spriteName = boosterItem.Reward.Typ == com.lorvolin.proto.RewardProto.Types.RewardType.GEMS ? "diamond" : "grabchip";
		}
	}
}
