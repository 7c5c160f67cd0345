using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's achievements, including the clan and squad rewards.</summary>
public class MSAchievementManager : MonoBehaviour {

	public static MSAchievementManager instance;

	public GameObject SquadRewardButton;

	public List<int> clanRewardAchievementIds = new List<int>();

	void Awake() {
		instance = this;
	}

	public void Init(StartupResponseProto response) {
		throw new System.NotImplementedException();
	}

	public MSFullAchievement GetUsersAchievementById(int achievementId) {
		throw new System.NotImplementedException();
	}
}
