/*
 * Holds the user's saved board obstacles and the catalog of obstacle types, reached through the
 * static Instance set in Awake. Init stores the saved list. SavePvPBoard compares an edited list
 * with it by board position, then sends only removals and new or changed obstacles to the server
 * in a coroutine. It replaces the stored list at once, without waiting for the reply.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using com.lorvolin.proto;

public class MSBoardBuilderManager : MonoBehaviour
{
	/// <summary>
	/// Set by the most recent Awake. MSBoardBuilderElement reaches the catalog through it.
	/// </summary>
	public static MSBoardBuilderManager Instance;
	private List<UserPvpBoardObstacleProto> _userObstacleData;
	private List<com.lorvolin.proto.PvpBoardObstacleProto> obstaclesAvailable;

	public List<UserPvpBoardObstacleProto> userObstacleData {
		get {
			return _userObstacleData;
		}
		private set {
			_userObstacleData = value;
		}
	}

	void Awake() {
		Instance = this;
	}
	
	public void Init(List<UserPvpBoardObstacleProto> obstaclesList) {
		userObstacleData = obstaclesList;
	}

	public List<UserPvpBoardObstacleProto> GetUserObstaclesList() {
		return userObstacleData;
	}

	/// <summary>
	/// The catalog is copied from MSDataManager on the first lookup and cached, so later changes to
	/// that data are not seen. A linear Find by PvpBoardId returns null for an unknown id.
	/// </summary>
	public PvpBoardObstacleProto GetObstacleDataById(int id) {
		if (obstaclesAvailable == null) {
			obstaclesAvailable = new List<PvpBoardObstacleProto>();
			foreach (var item in MSDataManager.instance.GetAll<PvpBoardObstacleProto>().Values) {
				obstaclesAvailable.Add(item);
			}
		}
		return obstaclesAvailable.Find(x => x.PvpBoardId == id);
	}

	/// <summary>
	/// Entries are matched by PosX and PosY. A position that is kept keeps its old id, and each new
	/// position takes the next id above the current maximum, so stored ids 3 and 7 give 8, 9 and so
	/// on.
	/// </summary>
	public void SavePvPBoard(List<UserPvpBoardObstacleProto> obstaclesList) {
		List<UserPvpBoardObstacleProto> currentUserObstacleData = userObstacleData; 
		List<UserPvpBoardObstacleProto> newUserObstacleData = new List<UserPvpBoardObstacleProto>(); 
		int biggestIdPlusOne = 0;
		for (int i = 0; i < currentUserObstacleData.Count; i++) {
			UserPvpBoardObstacleProto upbop = currentUserObstacleData[i];
			if (upbop.UserPvpBoardObstacleId > biggestIdPlusOne) {
				biggestIdPlusOne = upbop.UserPvpBoardObstacleId;
			}
		}
		biggestIdPlusOne++;
		List<int> removeUpboIds = new List<int>(); 
		List<UserPvpBoardObstacleProto> nuOrUpdatedObstacles = new List<UserPvpBoardObstacleProto>(); 
		for (int j = 0; j < obstaclesList.Count; j++) {
			UserPvpBoardObstacleProto upbop = obstaclesList[j];
			UserPvpBoardObstacleProto oldUpbop = null;
			
			for (int i = 0; i < currentUserObstacleData.Count; i++) {
				UserPvpBoardObstacleProto upbop2 = currentUserObstacleData[i];
				if ((upbop2.PosX == upbop.PosX) && (upbop2.PosY == upbop.PosY)) {
					oldUpbop = upbop2;
					break;
				}
			}
			UserPvpBoardObstacleProto.Builder upbopBuilder = UserPvpBoardObstacleProto.CreateBuilder();
			upbopBuilder.SetUserUuid(MSWhiteboard.localMup.UserUuid);
			upbopBuilder.UserPvpBoardObstacleId = (oldUpbop != null) ? oldUpbop.UserPvpBoardObstacleId : biggestIdPlusOne++;
			upbopBuilder.SetObstacleId(upbop.ObstacleId);
			upbopBuilder.SetPosX(upbop.PosX);
			upbopBuilder.SetPosY(upbop.PosY);
			UserPvpBoardObstacleProto newUpbop = upbopBuilder.Build();
			newUserObstacleData.Add(newUpbop); 

			// Only positions that are new or have a changed obstacle type are sent. Unchanged
			// positions are kept locally but not sent again.
			if ((oldUpbop == null) || (oldUpbop.ObstacleId != upbop.ObstacleId)) {
				nuOrUpdatedObstacles.Add(newUpbop);
			}
			if (oldUpbop != null) {
				// The match is removed from the stored list object itself. After the loop that
				// list holds only positions no longer on the board, and these become removals.
				currentUserObstacleData.Remove(oldUpbop);
			}
		}
		foreach (UserPvpBoardObstacleProto upbop in currentUserObstacleData) {
			removeUpboIds.Add(upbop.UserPvpBoardObstacleId);
		}
		if ((removeUpboIds.Count > 0) || (nuOrUpdatedObstacles.Count > 0)) {
			StartCoroutine(SendSavePvpBoardRequest(removeUpboIds, nuOrUpdatedObstacles));
		}
		// Replaced before the server answers, so the local state holds the new board even if
		// saving fails.
		userObstacleData = newUserObstacleData;
	}

	/// <summary>
	/// Polls responseDict once per frame until a reply with this event id arrives; without a reply
	/// the coroutine never ends. The result is only logged.
	/// </summary>
	private IEnumerator SendSavePvpBoardRequest(List<int> removedUpboIds, List<UserPvpBoardObstacleProto> nuOrUpdatedObstacles) {
		var req = CustomizePvpBoardObstacleRequestProto.CreateBuilder();
		req.SetSender(MSWhiteboard.localMup);
		req.AddRangeRemoveUpboIds(removedUpboIds);
		req.AddRangeNuOrUpdatedObstacles(nuOrUpdatedObstacles);
		var request = req.Build();
		string eventUUID = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_CUSTOMIZE_PVP_BOARD_OBSTACLE_EVENT, null, false);
		while (!UWSNetworkManager.responseDict.ContainsKey(eventUUID)) yield return null;
		var response = UWSNetworkManager.GetResponse<CustomizePvpBoardObstacleResponseProto>(eventUUID);
		if (response.Status != ResponseStatus.SUCCESS) {
			MSUtil.LogError("UNABLE TO SAVE BOARD : " + response.Status);
		} else if (response.Status == ResponseStatus.SUCCESS) {
			MSUtil.Log("BOARD SAVED!");
		}
	}

} 
