using System;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's clan: membership, clan help requests and team donations.</summary>
public class MSClanManager : MonoBehaviour {

	public static MSClanManager instance;

	public static MSClanHelpUtil clanHelpUtil;

	public static string userClanUuid;

	[HideInInspector]
	public bool isInClan;

	void Awake() {
		instance = this;
	}

	public void Init(List<FullUserClanProto> userClans) {
		throw new System.NotImplementedException();
	}

	public bool HelpAlreadyRequested(GameActionType helpType, string userDataUuid) {
		throw new System.NotImplementedException();
	}

	public void DoSolicitClanHelp(GameActionType helpType, int staticDataId, string userDataUuid, int maxHelpers, Action onComplete) {
		throw new System.NotImplementedException();
	}

	public void DoGiveClanHelp(List<string> clanHelpUuids, Action onComplete) {
		throw new System.NotImplementedException();
	}

	public void DoEndClanHelp(List<string> clanHelpUuids, Action onComplete) {
		throw new System.NotImplementedException();
	}

	public void HandleSolicitClanHelpResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleGiveClanHelpResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleEndClanHelpResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleRequestJoinClanResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleApproveOrRejectRequestToJoinClanResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleLeaveClanResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleBootPlayerFromClanResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandlePromoteDemoteClanMemberResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleSolicitTeamDonationResponseProto(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleFulfillTeamDonationSolicitationResponse(object response) {
		throw new System.NotImplementedException();
	}

	public void HandleVoidTeamDonationSolicitationResponseProto(object response) {
		throw new System.NotImplementedException();
	}
}
