using UnityEngine;
using com.lorvolin.proto;

/// <summary>The monster evolution running in the evo lab, and its timer.</summary>
public class MSEvolutionManager : MonoBehaviour {

	public static MSEvolutionManager instance;

	[HideInInspector]
	public UserMonsterEvolutionProto currEvolution;
	[HideInInspector]
	public MSTimer evoTimer;
	[HideInInspector]
	public bool hasEvolution;
	[HideInInspector]
	public long timeStart;
	/// <summary>The first of the two monsters evolving: it gives the evolution its time.</summary>
	[HideInInspector]
	public string userMonsterUUID1;

	void Awake() {
		instance = this;
	}

	public long timeLeftMillis {
		get { return evoTimer != null ? evoTimer.timeLeft : 0L; }
	}

	/// <summary>The evolution from start-up: it takes the first monster's minutes to evolve from its
	/// start (less the speed-ups used on it).</summary>
	public void Init(UserMonsterEvolutionProto evolution) {
		hasEvolution = evolution != null && evolution.UserMonsterUuidsCount > 0;
		currEvolution = hasEvolution ? evolution : null;
		evoTimer = null;
		if (!hasEvolution) return;

		timeStart = evolution.StartTime;
		userMonsterUUID1 = evolution.UserMonsterUuidsList[0];
		PZMonster monster = MSMonsterManager.instance.GetMonsterByMonsterUUID(userMonsterUUID1);
		evoTimer = new MSTimer(GameActionType.EVOLVE, userMonsterUUID1, monster.monster.MonsterId, timeStart, MSUtil.MinToMilliseconds(monster.monster.MinutesToEvolve));
		evoTimer.AddSpeedUp(MSItemManager.instance.GetSpeedupTimeForUserDataUUID(GameActionType.EVOLVE, userMonsterUUID1, timeStart));
	}

	/// <summary>Ends the evolution now: free once the timer allows it, else through the speed-up
	/// items or gems.</summary>
	public void SpeedUpCurrentEvolution() {
		if (evoTimer.isFree) {
			FinishEvolution(0);
		} else {
			MSItemManager.instance.Init(GameActionType.EVOLVE, evoTimer, userMonsterUUID1, null, () => {
				int gems = MSMath.GemsForTime(evoTimer.timeLeft, false);
				if (MSResourceManager.instance.Spend(ResourceType.GEMS, gems)) FinishEvolution(gems);
			});
		}
	}

	void Update() {
		if (hasEvolution && evoTimer.done) FinishEvolution(0);
	}

	void FinishEvolution(int gems) {
		hasEvolution = false;
		EvolutionFinishedRequestProto request = EvolutionFinishedRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup)
			.SetGemsSpent(gems).SetClientTime(MSUtil.timeNowMillis).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_EVOLUTION_FINISHED_EVENT, DealWithEvolutionFinished);
	}

	/// <summary>The evolved monster takes the place of the two that evolved and the catalyst.</summary>
	void DealWithEvolutionFinished(string tag) {
		EvolutionFinishedResponseProto response = UWSNetworkManager.GetResponse<EvolutionFinishedResponseProto>(tag);
		if (response.Status != ResponseStatus.SUCCESS) {
			MSUtil.LogError("Problem finishing evolution: " + response.Status);
			return;
		}
		MSMonsterManager.instance.userMonsters.RemoveAll(m => currEvolution.UserMonsterUuidsList.Contains(m.userMonster.UserMonsterUuid)
			|| m.userMonster.UserMonsterUuid == currEvolution.CatalystUserMonsterUuid);
		MSMonsterManager.instance.UpdateOrAddAll(new System.Collections.Generic.List<FullUserMonsterProto> { response.EvolvedMonster });
		MSAllRunningTimersList.Instance.RemoveTimer(userMonsterUUID1);
		currEvolution = null;
		evoTimer = null;
		if (MSActionManager.Goon.OnEvolutionComplete != null) {
			MSActionManager.Goon.OnEvolutionComplete(MSMonsterManager.instance.GetMonsterByMonsterUUID(response.EvolvedMonster.UserMonsterUuid));
		}
	}
}
