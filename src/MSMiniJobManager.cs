/*
 * Keeps the player's mini jobs from the startup data and tracks at most one running job with its
 * timer. BeginJob marks a job started and makes it the active one; Update or SpeedUpActiveMinijob
 * then completes it, and RedeemJob removes it. Begin and complete send their requests without a
 * callback and change the local copies at once, while spawn and redeem change the list only in
 * their response callbacks. A completed job stays active until it is redeemed, so no other job can
 * begin before then.
 */
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's mini jobs and the one running now: spawned at the job center, begun with
/// some monsters, completed when their time is up (or sped up) and redeemed for their rewards.</summary>
public class MSMiniJobManager : MonoBehaviour {

	public static MSMiniJobManager instance;

	public List<UserMiniJobProto> userMiniJobs = new List<UserMiniJobProto>();

	[HideInInspector]
	public UserMiniJobProto currActiveJob;
	[HideInInspector]
	public MSTimer JobTimer;

	void Awake() {
		instance = this;
	}

	public void Init(StartupResponseProto response) {
		userMiniJobs = new List<UserMiniJobProto>(response.UserMiniJobProtosList);
		// A started job counts as the running one even if it is already completed. Its timer reads
		// MSItemManager's items in use, so that manager's Init must run first for earlier
		// speed-ups to count.
		SetActiveJob(userMiniJobs.Find(j => j.TimeStarted > 0));
	}

	void SetActiveJob(UserMiniJobProto job) {
		currActiveJob = job;
		JobTimer = null;
		if (job == null) return;
		// The timer ends the job's duration after its start, and the speed-up items used on this
		// job since that start are added to it as speed-up.
		JobTimer = new MSTimer(GameActionType.MINI_JOB, job.UserMiniJobUuid, job.MiniJob.MiniJobId, job.TimeStarted, MSUtil.MinToMilliseconds(job.MiniJob.DurationMinutes));
		JobTimer.AddSpeedUp(MSItemManager.instance.GetSpeedupTimeForUserDataUUID(GameActionType.MINI_JOB, job.UserMiniJobUuid, job.TimeStarted));
	}

	void ReplaceJob(UserMiniJobProto job) {
		// Protos are rebuilt rather than changed, so the new copy replaces the old one both in the
		// list and in currActiveJob. The job must already be in the list, because an index of -1
		// would throw.
		userMiniJobs[userMiniJobs.FindIndex(j => j.UserMiniJobUuid == job.UserMiniJobUuid)] = job;
		if (currActiveJob != null && currActiveJob.UserMiniJobUuid == job.UserMiniJobUuid) currActiveJob = job;
	}

	/// <summary>Asks the job center (structId) for new jobs; they join the list when they come.</summary>
	public void SpawnMiniJobs(int numToSpawn, int structId) {
		SpawnMiniJobRequestProto request = SpawnMiniJobRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup)
			.SetClientTime(MSUtil.timeNowMillis).SetNumToSpawn(numToSpawn).SetStructId(structId).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_SPAWN_MINI_JOB_EVENT, tag => {
			SpawnMiniJobResponseProto response = UWSNetworkManager.GetResponse<SpawnMiniJobResponseProto>(tag);
			if (response.Status == ResponseStatus.SUCCESS) userMiniJobs.AddRange(response.MiniJobsList);
			else MSUtil.LogError("Problem spawning mini jobs: " + response.Status);
		});
	}

	/// <summary>Sends the monsters on the job; it becomes the running one. Only one job runs at a time.</summary>
	public bool BeginJob(UserMiniJobProto job, List<PZMonster> monsters) {
		// Refuses when there are no monsters or when any monster is unavailable. The job is marked
		// started locally with the same client time that is sent.
		if (currActiveJob != null || monsters.Count == 0 || !monsters.TrueForAll(m => m.isAvailable)) return false;
		long now = MSUtil.timeNowMillis;
		List<string> uuids = monsters.ConvertAll(m => m.userMonster.UserMonsterUuid);
		BeginMiniJobRequestProto request = BeginMiniJobRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup).SetClientTime(now)
			.AddRangeUserMonsterUuids(uuids).SetUserMiniJobUuid(job.UserMiniJobUuid).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_BEGIN_MINI_JOB_EVENT);
		ReplaceJob(job.ToBuilder().SetTimeStarted(now).ClearUserMonsterUuids().AddRangeUserMonsterUuids(uuids).Build());
		SetActiveJob(userMiniJobs.Find(j => j.UserMiniJobUuid == job.UserMiniJobUuid));
		// Logs the whole seconds left, e.g. 1800 for a 30-minute job with no speed-ups.
		MSAnalyticsManager.instance.LogMiniJobStart(job.MiniJob.MiniJobId, (int)(JobTimer.timeLeft / 1000), monsters);
		return true;
	}

	void Update() {
		// Runs only once per job, because CompleteJob sets TimeCompleted on the active copy and
		// the next frame skips it.
		if (currActiveJob != null && !currActiveJob.HasTimeCompleted && JobTimer.done) CompleteJob(0);
	}

	/// <summary>Ends the running job now: free once the timer allows it, else through the speed-up
	/// items or gems.</summary>
	public void SpeedUpActiveMinijob() {
		// JobTimer is null when no job is running, so this needs an active job.
		if (JobTimer.isFree) {
			CompleteJob(0);
		} else {
			MSItemManager.instance.Init(GameActionType.MINI_JOB, JobTimer, currActiveJob.UserMiniJobUuid, null, () => {
				// Priced again at payment without the free allowance. The job completes only if
				// Spend succeeds, and a cost above zero marks the request as a speed-up.
				int gems = MSMath.GemsForTime(JobTimer.timeLeft, false);
				if (MSResourceManager.instance.Spend(ResourceType.GEMS, gems)) CompleteJob(gems);
			});
		}
	}

	void CompleteJob(int gems) {
		long now = MSUtil.timeNowMillis;
		CompleteMiniJobRequestProto request = CompleteMiniJobRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup).SetClientTime(now)
			.SetUserMiniJobUuid(currActiveJob.UserMiniJobUuid).SetIsSpeedUp(gems > 0).SetGemCost(gems).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_COMPLETE_MINI_JOB_EVENT);
		ReplaceJob(currActiveJob.ToBuilder().SetTimeCompleted(now).Build());
		MSAllRunningTimersList.Instance.RemoveTimer(currActiveJob.UserMiniJobUuid);
	}

	/// <summary>Collects a completed job's rewards: its monsters come back with the items and
	/// monsters won, and the job leaves the list.</summary>
	public void RedeemJob(UserMiniJobProto job) {
		// Only completed jobs are redeemed. The list and the active job change only on success,
		// after the monsters and items are merged.
		if (!job.HasTimeCompleted) return;
		RedeemMiniJobRequestProto request = RedeemMiniJobRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMupWithResources)
			.SetClientTime(MSUtil.timeNowMillis).SetUserMiniJobUuid(job.UserMiniJobUuid).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_REDEEM_MINI_JOB_EVENT, tag => {
			RedeemMiniJobResponseProto response = UWSNetworkManager.GetResponse<RedeemMiniJobResponseProto>(tag);
			if (response.Status != ResponseStatus.SUCCESS) {
				MSUtil.LogError("Problem redeeming mini job: " + response.Status);
				return;
			}
			MSMonsterManager.instance.UpdateOrAddAll(new List<FullUserMonsterProto>(response.Rewards.UpdatedOrNewMonstersList));
			MSItemManager.instance.AddOrUpdateUserItems(new List<UserItemProto>(response.Rewards.UpdatedUserItemsList));
			userMiniJobs.RemoveAll(j => j.UserMiniJobUuid == job.UserMiniJobUuid);
			if (currActiveJob != null && currActiveJob.UserMiniJobUuid == job.UserMiniJobUuid) SetActiveJob(null);
			MSMiniEventManager.instance.CheckCompleteMiniJob(job.MiniJob.Quality);
			MSAnalyticsManager.instance.LogMiniJobCollect(job.MiniJob.MiniJobId, 0, new List<RewardProto>(), 0, 0, 0, null);
		});
	}
}
