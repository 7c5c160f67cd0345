using UnityEngine;
using com.lorvolin.proto;

/// <summary>The monster enhancement running in the lab, and its timer.</summary>
public class MSEnhancementManager : MonoBehaviour {

	public static MSEnhancementManager instance;

	[HideInInspector]
	public UserEnhancementProto currEnhancement;
	[HideInInspector]
	public MSTimer enhanceQueueTimer;
	[HideInInspector]
	public bool hasEnhancement;
	[HideInInspector]
	public bool finished;

	/// <summary>The player's enhancement lab, once the city has loaded.</summary>
	public MSBuilding currLabBuilding {
		get { return MSBuildingManager.enhanceLabs.Count > 0 ? MSBuildingManager.enhanceLabs[0] : null; }
	}

	void Awake() {
		instance = this;
	}

	/// <summary>
	/// The enhancement from start-up: its feeders are fused into the base monster one after the
	/// other, each taking the base monster's seconds per feeder at its level, from the first
	/// feeder's start (less the speed-ups used on it).
	/// </summary>
	public void Init(UserEnhancementProto enhancement) {
		hasEnhancement = enhancement != null && enhancement.HasBaseMonster && enhancement.FeedersCount > 0;
		currEnhancement = hasEnhancement ? enhancement : null;
		enhanceQueueTimer = null;
		finished = false;
		if (!hasEnhancement) return;

		string baseUuid = enhancement.BaseMonster.UserMonsterUuid;
		PZMonster baseMonster = MSMonsterManager.instance.GetMonsterByMonsterUUID(baseUuid);
		long start = enhancement.FeedersList[0].ExpectedStartTimeMillis;
		long duration = (long)(1000 * enhancement.FeedersCount * baseMonster.Stat(i => i.SecsToEnhancePerFeeder, i => i.SecsToEnhancePerFeederExponent));
		enhanceQueueTimer = new MSTimer(GameActionType.ENHANCE_TIME, baseUuid, baseMonster.monster.MonsterId, start, duration);
		enhanceQueueTimer.AddSpeedUp(MSItemManager.instance.GetSpeedupTimeForUserDataUUID(GameActionType.ENHANCE_TIME, baseUuid, start));
		finished = enhancement.FeedersList[enhancement.FeedersCount - 1].EnhancingComplete;
	}

	void Update() {
		if (hasEnhancement && !finished && enhanceQueueTimer.done) FinishEnhancement(0);
	}

	/// <summary>Ends the enhancement now: free once the timer allows it, else through the speed-up
	/// items or gems.</summary>
	public void SpeedUpCurrentEnhancement() {
		if (enhanceQueueTimer.isFree) {
			FinishEnhancement(0);
		} else {
			MSItemManager.instance.Init(GameActionType.ENHANCE_TIME, enhanceQueueTimer, enhanceQueueTimer.UserDataUuid, null, () => {
				int gems = MSMath.GemsForTime(enhanceQueueTimer.timeLeft, false);
				if (MSResourceManager.instance.Spend(ResourceType.GEMS, gems)) FinishEnhancement(gems);
			});
		}
	}

	void FinishEnhancement(int gems) {
		EnhancementWaitTimeCompleteRequestProto.Builder request = EnhancementWaitTimeCompleteRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup)
			.SetIsSpeedup(gems > 0).SetGemsForSpeedup(gems).SetUserMonsterUuid(currEnhancement.BaseMonster.UserMonsterUuid).SetClientTime(MSUtil.timeNowMillis);
		foreach (UserEnhancementItemProto feeder in currEnhancement.FeedersList) {
			request.AddUserMonsterUuids(feeder.UserMonsterUuid);
		}
		UWSNetworkManager.Instance.SendRequest(request.Build().ToByteString(), (int)EventProtocolRequest.C_ENHANCEMENT_WAIT_TIME_COMPLETE_EVENT);
		finished = true;
		MSAllRunningTimersList.Instance.RemoveTimer(enhanceQueueTimer.UserDataUuid);
	}
}
