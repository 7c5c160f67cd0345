/// <summary>Kind of an MSReward; the default 0 is no kind.</summary>
public enum RewardType {
	RewardTypeMonster = 1,
	RewardTypeItem,
	RewardTypeCash,
	RewardTypeOil,
	RewardTypeGems,
	RewardTypeGachaToken,
	RewardTypeGift,
	RewardTypePvpLeague,
	RewardTypeReward
}
