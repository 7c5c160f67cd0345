/*
 * Fetches one player and their team from the server, then builds a minimal user, fills the labels
 * and opens the popup. Nothing is shown until the answer arrives, and a missing player gives an
 * error instead.
 */
using UnityEngine;
using com.lorvolin.proto;

/// <summary>A player's profile popup.</summary>
public class MSProfilePopup : MonoBehaviour {

	public MSPopup selfPopup;
	public UILabel nameLabel;
	public UILabel levelLabel;
	public UILabel clanLabel;
	public UILabel strengthLabel;
	public MSChatAvatar avatar;
	public GameObject messageButton;

	[HideInInspector]
	public MinimumUserProto minUserWithLevel;

	/// <summary>Asks the server for the player and opens on the answer; the player's own profile has
	/// no message button.</summary>
	public void Popup(string userUuid) {
		RetrieveUsersForUserIdsRequestProto.Builder builder = RetrieveUsersForUserIdsRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.AddRequestedUserUuids(userUuid);
		builder.IncludeCurMonsterTeam = true;
		UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_RETRIEVE_USERS_FOR_USER_IDS_EVENT, (string uuid) => {
			RetrieveUsersForUserIdsResponseProto response = UWSNetworkManager.GetResponse<RetrieveUsersForUserIdsResponseProto>(uuid);
			// On an empty answer the popup stays shut and the previous minUserWithLevel is kept.
			if (response.RequestedUsersCount == 0) {
				MSActionManager.Popup.DisplayRedError("This player could not be found.");
				return;
			}
			// Only the first returned user is used.
			FullUserProto user = response.GetRequestedUsers(0);
			MinimumUserProto.Builder mup = MinimumUserProto.CreateBuilder().SetUserUuid(user.UserUuid).SetName(user.Name)
				.SetAvatarMonsterId(user.AvatarMonsterId).SetStrength(user.TotalStrength);
			if (user.HasClan) {
				mup.Clan = user.Clan;
			}
			minUserWithLevel = mup.Build();

			nameLabel.text = user.Name;
			levelLabel.text = string.Format("Level {0}", user.Level);
			clanLabel.text = user.HasClan ? user.Clan.Name : string.Empty;
			strengthLabel.text = MSUtil.CommafyNumber(user.TotalStrength);
			avatar.Init(user.AvatarMonsterId);
			// Compared with the != operator, so the match is case-sensitive.
			messageButton.SetActive(user.UserUuid != MSWhiteboard.localMup.UserUuid);
			MSActionManager.Popup.OnPopup(selfPopup);
			gameObject.SetActive(true);
		});
	}
}
