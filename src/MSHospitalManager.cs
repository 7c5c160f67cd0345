/*
 * Builds a heal queue and a queue timer for each hospital from the user's monsters, and can speed
 * a whole queue up for gems. UpdateHospitals rebuilds the list from scratch on every call, so an
 * MSHospital held from an earlier call goes stale. SpeedUpHealQueueForHospital finds a hospital by
 * its timer's uuid, charges the gems as soon as the request is sent, and clears the queue only
 * when EndCharge accepts the answer.
 */
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's hospitals and their heal queues.</summary>
public class MSHospitalManager : MonoBehaviour {

	public static MSHospitalManager instance;

	public List<MSHospital> hospitals = new List<MSHospital>();

	void Awake() {
		instance = this;
	}

	/// <summary>
	/// The city's hospitals, each with the monsters healing in it in queue order; they heal one after
	/// another at the hospital's rate, so the queue's timer runs from the first one's start.
	/// </summary>
	public void UpdateHospitals(List<MSBuilding> buildings) {
		hospitals.Clear();
		foreach (MSBuilding building in buildings) {
			MSHospital hospital = new MSHospital();
			// Takes every monster whose healing record names this building's struct uuid.
			hospital.healQueue = MSMonsterManager.instance.userMonsters.FindAll(m => m.healingMonster != null && m.healingMonster.UserHospitalStructUuid == building.structUUID);
			// Lowest Priority comes first, so queue[0]'s QueuedTimeMillis becomes the timer's
			// start.
			hospital.healQueue.Sort((a, b) => a.healingMonster.Priority.CompareTo(b.healingMonster.Priority));
			if (hospital.healQueue.Count > 0) {
				// An unfinished building heals at its predecessor's rate.
				HospitalProto proto = (building.userStructProto.IsComplete ? building.combinedProto : building.combinedProto.predecessor).hospital;
				float seconds = 0;
				foreach (PZMonster monster in hospital.healQueue) {
					// HP still missing after progress, divided by the rate; maxHP 100, currHP 40,
					// progress 20 and a rate of 4 give 10 seconds.
					seconds += (monster.maxHP - monster.currHP - monster.healingMonster.HealthProgress) / proto.HealthPerSecond;
				}
				hospital.healQueueTimer = new MSTimer(GameActionType.HEAL, building.structUUID, building.combinedProto.structInfo.StructId,
				                                      hospital.healQueue[0].healingMonster.QueuedTimeMillis, (long)(seconds * 1000));
			}
			// A hospital with an empty queue is still added, but with no timer.
			hospitals.Add(hospital);
		}
	}

	/// <summary>Heals the hospital's whole queue now, for the gems its time left costs.</summary>
	public void SpeedUpHealQueueForHospital(string hospitalUuid) {
		// Hospitals without a timer never match.
		MSHospital hospital = hospitals.Find(h => h.healQueueTimer != null && h.healQueueTimer.UserDataUuid == hospitalUuid);
		if (hospital == null) {
			return;
		}
		int gems = MSMath.GemsForTime(hospital.healQueueTimer.timeLeft, true);
		// A free speedup of 0 gems skips the gem check.
		if (gems > 0 && !MSResourceManager.instance.IsGemsAvaialable(gems)) {
			return;
		}
		HealMonsterRequestProto.Builder request = HealMonsterRequestProto.CreateBuilder()
			.SetSender(MSWhiteboard.localMupWithResources)
			.SetIsSpeedup(true)
			.SetGemsForSpeedup(gems)
			.SetClientTime(MSUtil.timeNowMillis);
		foreach (PZMonster monster in hospital.healQueue) {
			request.AddUmhDelete(monster.healingMonster);
			// Each monster's healing record is deleted and its health is sent as full.
			request.AddUmchp(UserMonsterCurrentHealthProto.CreateBuilder().SetUserMonsterUuid(monster.userMonster.UserMonsterUuid).SetCurrentHealth(monster.maxHP).Build());
		}
		string tag = UWSNetworkManager.Instance.SendRequest(request.Build().ToByteString(), (int)EventProtocolRequest.C_HEAL_MONSTER_EVENT, (string answer) => {
			if (MSBuildingManager.instance.EndCharge(answer, UWSNetworkManager.GetResponse<HealMonsterResponseProto>(answer).Status)) {
				foreach (PZMonster monster in hospital.healQueue) {
					monster.currHP = monster.maxHP;
					monster.healingMonster = null;
				}
				hospital.healQueue.Clear();
				hospital.healQueueTimer = null;
			}
		});
		// The tag from SendRequest links this charge to EndCharge in the callback.
		MSBuildingManager.instance.Charge(tag, ResourceType.GEMS, -gems);
	}
}
