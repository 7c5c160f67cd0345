/*
 * Keeps the player's clan membership, role and clan help list in step with the server. Init sets
 * membership from the user's clan entries and builds a fresh help util. OnStartup, hooked up in
 * Awake, then merges the start-up's helps into that util, so Init has to run before that event
 * fires. The Do methods send requests and merge successful answers into clanHelpUtil. The Handle
 * methods take answers passed in as object, which may be about any clan member; those about the
 * player go through JoinClan or LeaveClan, which point the help util and the chat at the same clan
 * uuid.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>The player's clan: membership, clan help requests and team donations.</summary>
public class MSClanManager : MonoBehaviour {

	public static MSClanManager instance;

	/// <summary>
	/// Static and replaced by every Init; null until the first Init, which HelpAlreadyRequested
	/// treats as no request.
	/// </summary>
	public static MSClanHelpUtil clanHelpUtil;

	/// <summary>
	/// Null outside a clan; Init, JoinClan and LeaveClan always set it together with isInClan.
	/// </summary>
	public static string userClanUuid;

	[HideInInspector]
	public bool isInClan;

	[HideInInspector]
	public UserClanStatus clanStatus;

	void Awake() {
		instance = this;
		// Removed again in OnDestroy, so a destroyed manager is not called at start-up.
		MSActionManager.Loading.OnStartup += OnStartup;
	}

	void OnDestroy() {
		MSActionManager.Loading.OnStartup -= OnStartup;
	}

	/// <summary>
	/// The clan is the one the player belongs to; a clan only asked to join doesn't count. The help
	/// list is made even outside a clan, since the task managers clean it up unasked.
	/// </summary>
	public void Init(List<FullUserClanProto> userClans) {
		// Reset before the loop, so an empty list leaves the player outside any clan.
		isInClan = false;
		userClanUuid = null;
		foreach (FullUserClanProto userClan in userClans) {
			// If several entries are not REQUESTING, the last one wins; for example, [A:
			// REQUESTING, B: MEMBER] gives clan B with status MEMBER.
			if (userClan.Status != UserClanStatus.REQUESTING) {
				isInClan = true;
				userClanUuid = userClan.ClanUuid;
				clanStatus = userClan.Status;
			}
		}
		// The util starts empty with the player's uuid and the clan uuid, which is null outside a
		// clan.
		clanHelpUtil = new MSClanHelpUtil(MSWhiteboard.localMup.UserUuid, userClanUuid, new List<ClanHelpProto>());
	}

	/// <summary>
	/// The start-up's clan helps are added once every manager is filled, so that the player's own
	/// requests are checked against the tasks that really run.
	/// </summary>
	void OnStartup(StartupResponseProto response) {
		// Adds to the util that Init built, so Init must already have run when the start-up event
		// arrives.
		clanHelpUtil.AddClanHelpProtos(response.ClanData.ClanHelpingsList, null);
	}

	public bool HelpAlreadyRequested(GameActionType helpType, string userDataUuid) {
		// True only when the util holds the player's own help of this type for this piece of user
		// data.
		return clanHelpUtil != null && clanHelpUtil.GetMyClanHelpForType(helpType, userDataUuid) != null;
	}

	/// <summary>
	/// The request carries a single notice for one item; on success the server's helps are merged
	/// with the response's sender.
	/// </summary>
	public void DoSolicitClanHelp(GameActionType helpType, int staticDataId, string userDataUuid, int maxHelpers, Action onComplete) {
		SolicitClanHelpRequestProto.Builder builder = SolicitClanHelpRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.AddNotice(ClanHelpNoticeProto.CreateBuilder().SetHelpType(helpType).SetStaticDataId(staticDataId).SetUserDataUuid(userDataUuid).Build());
		builder.MaxHelpers = maxHelpers;
		builder.ClientTime = MSUtil.timeNowMillis;
		UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_SOLICIT_CLAN_HELP_EVENT, (string uuid) => {
			SolicitClanHelpResponseProto response = UWSNetworkManager.GetResponse<SolicitClanHelpResponseProto>(uuid);
			if (response.Status == ResponseStatus.SUCCESS) {
				clanHelpUtil.AddClanHelpProtos(response.HelpProtoList, response.Sender);
			} else {
				MSUtil.LogError("Solicit clan help failed: " + response.Status);
			}
			// Runs whether the request succeeded or failed.
			if (onComplete != null) {
				onComplete();
			}
		});
	}

	public void DoGiveClanHelp(List<string> clanHelpUuids, Action onComplete) {
		GiveClanHelpRequestProto.Builder builder = GiveClanHelpRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.AddRangeClanHelpUuids(clanHelpUuids);
		UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_GIVE_CLAN_HELP_EVENT, (string uuid) => {
			GiveClanHelpResponseProto response = UWSNetworkManager.GetResponse<GiveClanHelpResponseProto>(uuid);
			if (response.Status == ResponseStatus.SUCCESS) {
				clanHelpUtil.AddClanHelpProtos(response.ClanHelpsList, response.Sender);
				// Counted by the number of uuids that were sent, not by what came back; three
				// uuids count three.
				MSMiniEventManager.instance.CheckClanHelp(clanHelpUuids.Count);
			} else {
				MSUtil.LogError("Give clan help failed: " + response.Status);
			}
			if (onComplete != null) {
				onComplete();
			}
		});
	}

	/// <summary>The requests were already closed here; the server is told to end them.</summary>
	public void DoEndClanHelp(List<string> clanHelpUuids, Action onComplete) {
		EndClanHelpRequestProto.Builder builder = EndClanHelpRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.AddRangeClanHelpUuids(clanHelpUuids);
		// Nothing is removed from the util here; only HandleEndClanHelpResponseProto removes
		// uuids, and only on success.
		UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_END_CLAN_HELP_EVENT, (string uuid) => {
			// The response is fetched but its status is not read, so onComplete runs whatever the
			// outcome.
			UWSNetworkManager.GetResponse<EndClanHelpResponseProto>(uuid);
			if (onComplete != null) {
				onComplete();
			}
		});
	}

	/// <summary>Asks the clan for monsters up to the clan house's power limit; without a clan house, nothing is asked.</summary>
	public void DoSolicitTeamDonation(string message, Action onComplete) {
		if (MSBuildingManager.currClanHouse == null) {
			MSActionManager.Popup.DisplayRedError("Build a Clan House to ask your clan for a Toon.");
			return;
		}
		SolicitTeamDonationRequestProto.Builder builder = SolicitTeamDonationRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.Msg = message;
		// The limit comes from whichever clan house is current when the request is built.
		builder.PowerLimit = MSBuildingManager.currClanHouse.TeamDonationPowerLimit;
		builder.ClientTime = MSUtil.timeNowMillis;
		// Always zero here.
		builder.GemsSpent = 0;
		UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_SOLICIT_TEAM_DONATION_EVENT, (string uuid) => {
			// Uses the same handler as answers passed in from elsewhere, so a success updates the
			// chat's donation entry.
			HandleSolicitTeamDonationResponseProto(UWSNetworkManager.GetResponse<SolicitTeamDonationResponseProto>(uuid));
			if (onComplete != null) {
				onComplete();
			}
		});
	}

	static bool IsMe(MinimumUserProto user) {
		// Case-insensitive, so "ABC" and "abc" count as the same player; a null user is never the
		// player.
		return user != null && string.Compare(user.UserUuid, MSWhiteboard.localMup.UserUuid, true) == 0;
	}

	/// <summary>
	/// Points the help util and the chat at the new clan without clearing the helps already held.
	/// </summary>
	void JoinClan(string clanUuid, UserClanStatus status) {
		isInClan = true;
		userClanUuid = clanUuid;
		clanStatus = status;
		clanHelpUtil.clanUuid = clanUuid;
		MSChatManager.instance.ReloadChat(clanUuid);
	}

	void LeaveClan() {
		isInClan = false;
		userClanUuid = null;
		clanHelpUtil.clanUuid = null;
		// The chat is reloaded with an empty clan uuid.
		MSChatManager.instance.ReloadChat(string.Empty);
	}

	public void HandleSolicitClanHelpResponseProto(object response) {
		SolicitClanHelpResponseProto proto = (SolicitClanHelpResponseProto)response;
		// A failed status is ignored without a log.
		if (proto.Status == ResponseStatus.SUCCESS) {
			clanHelpUtil.AddClanHelpProtos(proto.HelpProtoList, proto.Sender);
		}
	}

	/// <summary>A clanmate helped: the helps are merged, and a help given to the player is told.</summary>
	public void HandleGiveClanHelpResponseProto(object response) {
		GiveClanHelpResponseProto proto = (GiveClanHelpResponseProto)response;
		if (proto.Status != ResponseStatus.SUCCESS) {
			return;
		}
		clanHelpUtil.AddClanHelpProtos(proto.ClanHelpsList, proto.Sender);
		foreach (ClanHelpProto help in proto.ClanHelpsList) {
			// Only a help on one of the player's own requests that someone else gave raises a
			// popup, and the break limits it to one per response; if a clanmate helps three of the
			// player's requests, only the first is shown.
			if (IsMe(help.Mup) && !IsMe(proto.Sender)) {
				MSActionManager.Popup.DisplayGreenError(new MSClanHelp(help).JustHelpedString(proto.Sender.Name));
				break;
			}
		}
	}

	public void HandleEndClanHelpResponseProto(object response) {
		EndClanHelpResponseProto proto = (EndClanHelpResponseProto)response;
		if (proto.Status == ResponseStatus.SUCCESS) {
			clanHelpUtil.RemoveClanHelpUuids(proto.ClanHelpUuidsList);
		}
	}

	/// <summary>The player's own request to an open clan makes them a member at once.</summary>
	public void HandleRequestJoinClanResponseProto(object response) {
		RequestJoinClanResponseProto proto = (RequestJoinClanResponseProto)response;
		// A clan that needs approval does not change membership here; that waits for an accepted
		// approve answer.
		if (proto.Status == ResponseStatus.SUCCESS && IsMe(proto.Requester.Sender) && !proto.MinClan.RequestToJoinRequired) {
			JoinClan(proto.ClanUuid, UserClanStatus.MEMBER);
		}
	}

	public void HandleApproveOrRejectRequestToJoinClanResponseProto(object response) {
		ApproveOrRejectRequestToJoinClanResponseProto proto = (ApproveOrRejectRequestToJoinClanResponseProto)response;
		if (proto.Status == ResponseStatus.SUCCESS && proto.Accept && IsMe(proto.Requester)) {
			JoinClan(proto.MinClan.ClanUuid, UserClanStatus.MEMBER);
		}
	}

	public void HandleLeaveClanResponseProto(object response) {
		LeaveClanResponseProto proto = (LeaveClanResponseProto)response;
		if (proto.Status != ResponseStatus.SUCCESS) {
			return;
		}
		// Another member leaving only drops that member's helps from the list.
		if (IsMe(proto.Sender)) {
			LeaveClan();
		} else {
			clanHelpUtil.RemoveClanHelpsForUserUuid(proto.Sender.UserUuid);
		}
	}

	public void HandleBootPlayerFromClanResponseProto(object response) {
		BootPlayerFromClanResponseProto proto = (BootPlayerFromClanResponseProto)response;
		if (proto.Status != ResponseStatus.SUCCESS) {
			return;
		}
		// Being booted clears membership the same way leaving does.
		if (IsMe(proto.PlayerToBoot)) {
			LeaveClan();
		} else {
			clanHelpUtil.RemoveClanHelpsForUserUuid(proto.PlayerToBoot.UserUuid);
		}
	}

	public void HandlePromoteDemoteClanMemberResponseProto(object response) {
		PromoteDemoteClanMemberResponseProto proto = (PromoteDemoteClanMemberResponseProto)response;
		if (proto.Status == ResponseStatus.SUCCESS && IsMe(proto.Victim)) {
			// The player's role takes the new status from the answer.
			clanStatus = proto.UserClanStatus;
		}
	}

	public void HandleSolicitTeamDonationResponseProto(object response) {
		SolicitTeamDonationResponseProto proto = (SolicitTeamDonationResponseProto)response;
		if (proto.Status == ResponseStatus.SUCCESS) {
			// Solicit and fulfill answers both replace the solicitation in the chat.
			MSChatManager.instance.UpdateTeamDonation(proto.Solicitation);
		}
	}

	public void HandleFulfillTeamDonationSolicitationResponse(object response) {
		FulfillTeamDonationSolicitationResponseProto proto = (FulfillTeamDonationSolicitationResponseProto)response;
		if (proto.Status == ResponseStatus.SUCCESS) {
			MSChatManager.instance.UpdateTeamDonation(proto.Solicitation);
		}
	}

	public void HandleVoidTeamDonationSolicitationResponseProto(object response) {
		VoidTeamDonationSolicitationResponseProto proto = (VoidTeamDonationSolicitationResponseProto)response;
		if (proto.Status == ResponseStatus.SUCCESS) {
			// Every donation uuid in the list is removed from the chat.
			MSChatManager.instance.RemoveTeamDonations(proto.ClanTeamDonateUuidList);
		}
	}
}
