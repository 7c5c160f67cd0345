using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's achievements, including the clan and squad rewards.</summary>
public class MSAchievementManager : MonoBehaviour {

	public static MSAchievementManager instance;

	public GameObject SquadRewardButton;

	public List<int> clanRewardAchievementIds = new List<int>();

	Dictionary<int, UserAchievementProto> userAchievements = new Dictionary<int, UserAchievementProto>();

	void Awake() {
		instance = this;
	}

	/// <summary>The player's achievements; the squad reward button shows while a clan reward waits to be collected.</summary>
	public void Init(StartupResponseProto response) {
		userAchievements.Clear();
		foreach (UserAchievementProto achievement in response.UserAchievementsList) {
			userAchievements[achievement.AchievementId] = achievement;
		}
		clanRewardAchievementIds = new List<int>(response.StartupConstants.ClanConstants.AchievementIdsForClanRewardsList);
		SquadRewardButton.SetActive(clanRewardAchievementIds.Exists(id => {
			MSFullAchievement achievement = GetUsersAchievementById(id);
			return achievement != null && achievement.userAchievement.IsComplete && !achievement.userAchievement.IsRedeemed;
		}));
	}

	/// <summary>The player's progress on the achievement; null when the player has none.</summary>
	public MSFullAchievement GetUsersAchievementById(int achievementId) {
		UserAchievementProto achievement;
		if (!userAchievements.TryGetValue(achievementId, out achievement)) {
			return null;
		}
		MSFullAchievement full = new MSFullAchievement();
		full.userAchievement = achievement;
		return full;
	}
}
