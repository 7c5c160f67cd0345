/*
 * One leaderboard row. UpdateDetails fills the rank, score, name with clan tag and avatar, stars
 * the local user's row and gives the top three ranks their own sprites. Tapping a row opens the
 * shared bubble options for that row's user.
 */
using UnityEngine;
using System;

public class MSLeaderboardItem : MonoBehaviour
{
	#region Variables

	[SerializeField] UILabel RankLabel;
	[SerializeField] UILabel NameLabel;
	[SerializeField] UILabel ScoreLabel;
	
	[SerializeField] UISprite CellBG;
	[SerializeField] UISprite RankBG;

	[SerializeField] UISprite StarImage;
	
	[SerializeField] MSChatAvatar avatar;
	
	private com.lorvolin.proto.MinimumUserProto sender;
	#endregion

	MSLeaderboardBubbleOptions options
	{
		get { return MSLeaderboardBubbleOptions.instance; }
	}

	string FirstRankBG = "1stplacebg";
	string SecondRankBG = "2ndplacebg";
	string ThirdRankBG = "3rdplacebg";
	
	string FirstRankIconBG = "1stplaceicon";
	string SecondRankIconBG = "2ndplaceicon";
	string ThirdRankIconBG = "3rdplaceicon";
	
	#region External Functions

	/// <summary>
	/// RankBG and CellBG are shown again first, so a pooled row that last held a low rank gets them
	/// back; rank 2, for example, uses "2ndplaceicon" and "2ndplacebg", while any rank above 3
	/// hides both.
	/// </summary>
	public void UpdateDetails(int rank, int score, string userName, string clanTag, int monsterId, string UserUuid, com.lorvolin.proto.MinimumUserProto userProto)
	{
		RankLabel.text = MSUtil.CommafyNumber (rank);
		ScoreLabel.text = MSUtil.CommafyNumber (score);
		NameLabel.text = MSUtil.FullNameWithClanTag (userName,clanTag);
		
		sender = userProto;
		avatar.Init (monsterId);
		
		StarImage.gameObject.SetActive (MSWhiteboard.localMup.UserUuid == UserUuid);

		//update cell
		RankBG.gameObject.SetActive (true);
		CellBG.enabled = true;

		//refresh cell
		if(rank == 1)
		{
			RankBG.spriteName = FirstRankIconBG;
			CellBG.spriteName = FirstRankBG;

		}
		else if (rank == 2) 
		{
			RankBG.spriteName = SecondRankIconBG;
			CellBG.spriteName = SecondRankBG;
		}
		else if (rank == 3)
		{
			RankBG.spriteName = ThirdRankIconBG;
			CellBG.spriteName = ThirdRankBG;
		}
		else
		{
			RankBG.gameObject.SetActive(false);
			CellBG.enabled = false;
		}
	}

	/// <summary>
	/// Tapping the local user's own row does nothing; otherwise the bubble's scale is reset to one
	/// after Init re-parents it.
	/// </summary>
	public void RowTapped(GameObject obj)
	{
		//create user info
		if(!sender.UserUuid.Equals(MSWhiteboard.localMup.UserUuid))
		{
			options.Init(sender,this.transform);
			options.transform.localScale = Vector3.one;
		}
	}


	#endregion
}
