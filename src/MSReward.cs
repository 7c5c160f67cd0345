/*
 * Wraps a reward, built from a RewardProto or from an item id and quantity, and turns it into
 * display strings and a count for the UI. The constructor maps the proto's type to a local
 * RewardType and stores Amt and StaticDataId in the fields that type uses, so the getters read
 * only those fields. A REWARD proto holds a nested reward, built as innerReward. The image and
 * name getters show that inner reward, while quantity reports the outer amount. Item, monster and
 * gift names and images are looked up through MSDataManager by id on every read.
 */
using com.lorvolin.proto;

public class MSReward
{
	int _itemId;
	public int itemId {
		get {
			return _itemId;
		}

		private set {
			_itemId = value;
		}
	}

	/// <summary>
	/// Only the fields belonging to the current rewardType get set; the others stay at zero.
	/// </summary>
	int itemQuantity;
	int giftId, giftQuantity, rewardQuantity, gemAmount, tokenAmount, monsterId, monsterLvl;
	PvpLeagueProto league;

	/// <summary>
	/// Set only for RewardTypeReward; the display getters read through it one level deep.
	/// </summary>
	MSReward innerReward;
	RewardProto _reward;

	RewardType rewardType;

	int cashAmount;
	int oilAmount;

	public MSReward(RewardProto reward)
	{
		initWithReward(reward);
	}

	public MSReward(int itemId, int quantity)
	{
		initWithItemId(itemId, quantity);
	}

	/// <summary>
	/// Resource types map to fixed icon names, while monsters, items, gifts and leagues take names
	/// from their protos. For example, an ImagePrefix of Foo gives FooCard.
	/// </summary>
	public string imageName {
		get {
			// A wrapper shows its inner reward's picture; if the inner one is itself a wrapper,
			// the result is the empty string.
			MSReward reward = rewardType == RewardType.RewardTypeReward ? innerReward : this;
			switch (reward.rewardType) {
				case RewardType.RewardTypeMonster:
					MonsterProto proto = MSDataManager.instance.Get<MonsterProto>(reward.monsterId);
					return string.Format("{0}Card", proto.ImagePrefix);
				case RewardType.RewardTypeItem:
					ItemProto itemProto = MSDataManager.instance.Get<ItemProto>(reward.itemId);
					return itemProto.ImgName;
				case RewardType.RewardTypeCash:
					return "moneystack";
				case RewardType.RewardTypeOil:
					return "oilicon";
				case RewardType.RewardTypeGems:
					return "gemicon";
				case RewardType.RewardTypeGachaToken:
					return "grabchip";
				case RewardType.RewardTypeGift:
					GiftProto giftProto = MSDataManager.instance.Get<GiftProto>(reward.giftId);
					return giftProto.ImageName;
				case RewardType.RewardTypePvpLeague:
					return string.Format("{0}icon", reward.league.ImgPrefix);
				case RewardType.RewardTypeReward:
					return string.Empty;
				default:
					return string.Empty;
			}
		}
	}

	/// <summary>
	/// Currency rewards read as the commafied amount followed by the resource's label from
	/// MSUtil.StringForResourceType.
	/// </summary>
	public string name {
		get { 
			MSReward reward = rewardType == RewardType.RewardTypeReward ? innerReward : this;
			switch (reward.rewardType) {
				case RewardType.RewardTypeItem:
					ItemProto itemProto = MSDataManager.instance.Get<ItemProto>(reward.itemId);
					return itemProto.Name;
				case RewardType.RewardTypeGems:
					return string.Format("{0} {1}", MSUtil.CommafyNumber(reward.gemAmount), MSUtil.StringForResourceType(ResourceType.GEMS));
				case RewardType.RewardTypeCash:
					return string.Format("{0} {1}", MSUtil.CommafyNumber(reward.cashAmount), MSUtil.StringForResourceType(ResourceType.CASH));
				case RewardType.RewardTypeOil:
					return string.Format("{0} {1}", MSUtil.CommafyNumber(reward.oilAmount), MSUtil.StringForResourceType(ResourceType.OIL));
				case RewardType.RewardTypeGachaToken:
					return string.Format("{0} {1}", MSUtil.CommafyNumber(reward.tokenAmount), MSUtil.StringForResourceType(ResourceType.GACHA_CREDITS));
				case RewardType.RewardTypeMonster:
					MonsterProto proto = MSDataManager.instance.Get<MonsterProto>(reward.monsterId);
					// Level 0 marks a piece. Level 0 gives "Name Piece", level 1 gives just
					// "Name", and level 3 gives "Name LVL 3".
					return string.Format("{0}{1}", proto.DisplayName, (reward.monsterLvl == 0) ? " Piece" : reward.monsterLvl > 1  ? string.Format(" LVL {0}",reward.monsterLvl) : string.Empty);
				case RewardType.RewardTypeGift:
					GiftProto giftProto = MSDataManager.instance.Get<GiftProto>(reward.giftId);
					return giftProto.Name;
				case RewardType.RewardTypeReward:
				case RewardType.RewardTypePvpLeague:
					return string.Empty;
				default:
					return string.Empty;
			}
		}
	}

	/// <summary>
	/// Uses an item's ShortName when it has one and abbreviates monster levels to L plus the
	/// number, with level 0 appending Piece. Every other type falls back to name.
	/// </summary>
	public string shortName {
		get { 
			MSReward reward = rewardType == RewardType.RewardTypeReward ? innerReward : this;
			switch (reward.rewardType) {
				case RewardType.RewardTypeItem:
					ItemProto itemProto = MSDataManager.instance.Get<ItemProto>(reward.itemId);
					return itemProto.HasShortName ? itemProto.ShortName : itemProto.Name;
				case RewardType.RewardTypeMonster:
					MonsterProto proto = MSDataManager.instance.Get<MonsterProto>(reward.monsterId);
					return string.Format("{0}{1}", proto.DisplayName, (reward.monsterLvl > 0) ? string.Format(" L{0}", reward.monsterLvl) : "Piece");
				case RewardType.RewardTypeCash:
				case RewardType.RewardTypeOil:
				case RewardType.RewardTypeGems:
				case RewardType.RewardTypeGachaToken:
				case RewardType.RewardTypeGift:
				case RewardType.RewardTypeReward:
				case RewardType.RewardTypePvpLeague:
					return name;
				default:
					return string.Empty;
			}
		}
	}

	/// <summary>
	/// Gives the briefest label. Speed-up items show their Amount of minutes as a short time
	/// string, resource items show a shortened Amount, currencies show their amount, and monster
	/// pieces show Piece.
	/// </summary>
	public string shorterName {
		get { 
			MSReward reward = rewardType == RewardType.RewardTypeReward ? innerReward : this;
			switch (reward.rewardType) {
				case RewardType.RewardTypeItem:
					ItemProto itemProto = MSDataManager.instance.Get<ItemProto>(reward.itemId);
					if (itemProto.ItemType == ItemType.SPEED_UP) {
						return MSUtil.TimeStringShort(MSUtil.MinToMilliseconds(itemProto.Amount));
					} else if (itemProto.ItemType == ItemType.ITEM_CASH || itemProto.ItemType == ItemType.ITEM_OIL || itemProto.ItemType == ItemType.ITEM_GACHA_CREDIT) {
						return MSUtil.ShortenNumber(itemProto.Amount);
					}
					// Other item types, and monsters above level 0, fall through to the empty
					// string after the switch.
					break;
				case RewardType.RewardTypeMonster:
					if (reward.monsterLvl == 0) {
						return "Piece";
					}
					break;
				case RewardType.RewardTypeGems:
					// Amounts under 100000 keep every digit with grouping, e.g. 99999 as 99,999
					// under a comma-grouping culture. From 100000 up, MSUtil.ShortenNumber is
					// used.
					return reward.gemAmount < 100000 ? reward.gemAmount.ToString("N0") : MSUtil.ShortenNumber(reward.gemAmount);
				case RewardType.RewardTypeCash:
					return reward.cashAmount < 100000 ? reward.cashAmount.ToString("N0") : MSUtil.ShortenNumber(reward.cashAmount);
				case RewardType.RewardTypeOil:
					return reward.oilAmount < 100000 ? reward.oilAmount.ToString("N0") : MSUtil.ShortenNumber(reward.oilAmount);
				case RewardType.RewardTypeGachaToken:
					return reward.tokenAmount < 100000 ? reward.tokenAmount.ToString("N0") : MSUtil.ShortenNumber(reward.tokenAmount);
				case RewardType.RewardTypeGift:
				case RewardType.RewardTypeReward:
				case RewardType.RewardTypePvpLeague:
					return name;
			}
			return string.Empty;
		}
	}

	/// <summary>
	/// Reads this reward and not innerReward, so a wrapper reports its own Amt. Types whose amount
	/// is already in the name count as 1.
	/// </summary>
	public int quantity {
		get {
			MSReward reward = this;
			switch (reward.rewardType) {
				case RewardType.RewardTypeItem:
					return reward.itemQuantity;
				case RewardType.RewardTypeReward:
					return reward.rewardQuantity;
				case RewardType.RewardTypeGift:
					return reward.giftQuantity;
				case RewardType.RewardTypeMonster:
				case RewardType.RewardTypeCash:
				case RewardType.RewardTypeOil:
				case RewardType.RewardTypeGems:
				case RewardType.RewardTypeGachaToken:
				case RewardType.RewardTypePvpLeague:
				default:
					return 1;
			}
		}
	}

	private void initWithReward(com.lorvolin.proto.RewardProto reward)
	{
		_reward = reward;
		// Amt carries a different meaning per type: a resource amount, an item or gift count, a
		// monster level, or the wrapper's count.
		switch (reward.Typ) {
			case RewardProto.Types.RewardType.CASH:
				rewardType = RewardType.RewardTypeCash;
				cashAmount = reward.Amt;
				break;
			case RewardProto.Types.RewardType.OIL:
				rewardType = RewardType.RewardTypeOil;
				oilAmount = reward.Amt;
				break;
			case RewardProto.Types.RewardType.GEMS:
				rewardType = RewardType.RewardTypeGems;
				gemAmount = reward.Amt;
				break;
			case RewardProto.Types.RewardType.GACHA_CREDITS:
				rewardType = RewardType.RewardTypeGachaToken;
				tokenAmount = reward.Amt;
				break;
			case RewardProto.Types.RewardType.ITEM:
				rewardType = RewardType.RewardTypeItem;
				itemId = reward.StaticDataId;
				itemQuantity = reward.Amt;
				break;
			case RewardProto.Types.RewardType.MONSTER:
				rewardType = RewardType.RewardTypeMonster;
				monsterId = reward.StaticDataId;
				monsterLvl = reward.Amt;
				break;
			case RewardProto.Types.RewardType.REWARD:
				rewardType = RewardType.RewardTypeReward;
				// Builds the nested reward by recursion through the same constructor.
				innerReward = new MSReward(reward.ActualReward);
				rewardQuantity = reward.Amt;
				break;
			case RewardProto.Types.RewardType.GIFT:
				rewardType = RewardType.RewardTypeGift;
				giftId = reward.StaticDataId;
				giftQuantity = reward.Amt;
				break;
			// Sets no fields, so rewardType keeps its default value.
			case RewardProto.Types.RewardType.NO_REWARD:
				break;
		}
	}

	private void initWithItemId(int itemId, int quantity)
	{
		rewardType = RewardType.RewardTypeItem;
		this.itemId = itemId;
		itemQuantity = quantity;
	}

	/// <summary>
	/// Sets the league type, which imageName turns into an icon name from ImgPrefix.
	/// </summary>
	private void initWithItemPvpLeague(PvpLeagueProto pvpLeague)
	{
		rewardType = RewardType.RewardTypePvpLeague;
		league = pvpLeague;
	}
}
