/*
 * Paged strength leaderboard popup. ShowLeaderboard resets paging and shows the loading cell.
 * LoadData then raises the rank limit by 25 and starts Refresh, which sends the request and polls
 * for its response. A successful response is stored in leaderlist, and StopLoading passes to
 * UpdateTable, which adds pooled rows for the new entries and fills the player's own row.
 * Scrolling until the loading cell is visible loads the next page, and waitingforServer allows
 * only one request at a time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;

public class MSLeaderboardPopup : MonoBehaviour 
{
	#region Variables
	[SerializeField]
	UIGrid grid;
	[SerializeField]
	GameObject InfoMessageBar;
	[SerializeField]
	MSSimplePoolable leaderboardPrefab;
	[SerializeField]
	GameObject tableLoadingIndicator;
	[SerializeField]
	GameObject tableLoadingCellSeperator;
	[SerializeField]
	GameObject YourRankingHeader;
	[SerializeField]
	GameObject LeaderboardHeader;
	
	[SerializeField]
	MSLeaderboardItem MyLeaderboardItem;
	
	[SerializeField]
	MSPopup selfPopup;
	
	/// <summary>
	/// The player's own strength, read as each request is sent and shown in the own-ranking row.
	/// </summary>
	int _ownScore;
	const int HIGHEST_RANK_INCREMENT = 25;
	/// <summary>
	/// _highestRankToShow is the last rank requested and _highestRankShown the last rank that has
	/// rows, so each request asks for the ranks in between.
	/// </summary>
	int _highestRankToShow;
	int _highestRankShown;
	bool moreScoresAvailable;

	[SerializeField]
	UIPanel gridPanel;

	[SerializeField] UIScrollView LeaderboardScroll;
	
	[SerializeField]
	AndroidPermissionManager permissionManager;
	#endregion

	#region Unity Functions

	void Awake()
	{
		// Both a finished drag and a stopped scroll check row visibility again and whether the
		// next page is due.
		LeaderboardScroll.onDragFinished+=OnScrollFinished;
		LeaderboardScroll.onStoppedMoving+=OnScrollFinished;
	}

	void OnScrollFinished()
	{
		// The info bar fades in only while the player's own row is scrolled out of view.
		if (gridPanel.IsVisible (MyLeaderboardItem.GetComponent<UIWidget> ()))
			InfoMessageBar.GetComponent<TweenAlpha>().PlayReverse();
		else
			InfoMessageBar.GetComponent<TweenAlpha>().PlayForward();

		if (!waitingforServer && gridPanel.IsVisible (tableLoadingIndicator.GetComponent<UIWidget> ()))
			LoadData ();
	}

	#endregion

	#region External Functions

	public void ShowLeaderboard()
	{		
		//close other popups
		MSActionManager.Popup.OnPopup(selfPopup);

		// Zero for both marks a fresh load, so the first response replaces leaderlist instead of
		// appending to it.
		_highestRankShown = 0;
		_highestRankToShow = 0;
		moreScoresAvailable = true;
		
		//hides the info bar
		InfoMessageBar.GetComponent<TweenAlpha>().ResetToBeginning();
		InfoMessageBar.GetComponent<TweenAlpha>().PlayReverse();

		//show laoding indicator
		tableLoadingIndicator.transform.parent = grid.transform;
		tableLoadingIndicator.transform.localScale = Vector3.one;
		tableLoadingIndicator.SetActive(true);
		tableLoadingIndicator.SetActive(true);
		tableLoadingCellSeperator.SetActive (false);
		MyLeaderboardItem.gameObject.SetActive(false);
		YourRankingHeader.SetActive(false);
		LeaderboardHeader.SetActive(false);
		grid.Reposition ();
		
		LoadData ();
		StartCoroutine (askPermission());
	}
	/// <summary>
	/// Two seconds after the first opening in a run, asks once for external storage write
	/// permission; the static flag keeps later openings from asking again.
	/// </summary>
	static bool hasStorageRequestedPermissions = false;
	IEnumerator askPermission()
	{
		yield return new WaitForSeconds(2f);
		if(!hasStorageRequestedPermissions)
		{
			hasStorageRequestedPermissions = true;
			permissionManager.ManagePermission("android.permission.WRITE_EXTERNAL_STORAGE");
		}
	}
	
	List<MSLeaderboardItem> leaderboardItemList = new List<MSLeaderboardItem>();
    void UpdateTable()
    { 
		// The own row's sender is the local user, so tapping it opens no bubble.
		MyLeaderboardItem.UpdateDetails(ownRanking.Rank, _ownScore, MSWhiteboard.localMup.Name, MSWhiteboard.localMup.Clan.Tag, MSWhiteboard.localMup.AvatarMonsterId, null, MSWhiteboard.localMup);
		MyLeaderboardItem.transform.localScale = Vector3.one;
		
		//remove from grid
		tableLoadingIndicator.transform.parent = null;
		
		//foreach leaderboard item in table view
		for(int i = _highestRankShown; i < leaderlist.Count; i++)
		{
				// Rows start at index _highestRankShown, treating list position i as rank i+1:
				// after a first page of 25, the next call starts at index 25.
				MSLeaderboardItem row = MSPoolManager.instance.Get<MSLeaderboardItem>(leaderboardPrefab,grid.transform);
				row.UpdateDetails(leaderlist[i].Rank,(int)leaderlist[i].Strength, leaderlist[i].Mup.Name, leaderlist[i].Mup.Clan.Tag, leaderlist[i].Mup.AvatarMonsterId,leaderlist[i].Mup.UserUuid,leaderlist[i].Mup);
			    row.transform.localScale = Vector3.one;
			    leaderboardItemList.Add(row);
		}
		// An empty list (no ranked players yet) leaves the last rank shown as it was.
		if (leaderlist.Count > 0)
			_highestRankShown = leaderlist[leaderlist.Count-1].Rank;
		
		// Setting the parent again after the new rows makes the loading cell the grid's last
		// child.
		tableLoadingIndicator.transform.parent = grid.transform;
		tableLoadingIndicator.transform.localScale = Vector3.one;
		tableLoadingIndicator.SetActive(true);
		tableLoadingCellSeperator.SetActive(true);
		MyLeaderboardItem.gameObject.SetActive(true);
		YourRankingHeader.SetActive(true);
		LeaderboardHeader.SetActive(true);
		grid.Reposition ();
    }
    #endregion
    #region Unity Functions
    
    void OnEnable()
	{
		MSActionManager.Popup.CloseAllPopups += ClosePopup;
	}
	
	void OnDisable()
	{
		MSActionManager.Popup.CloseAllPopups -= ClosePopup;
		waitingforServer = false;
	}

    #endregion
    #region External Functions

    public void ClosePopup()
	{
		// StopCoroutine by name only stops coroutines started by name, as LoadData does; the rows
		// go back to the pool and the list is cleared so the next opening starts empty.
		StopCoroutine("Refresh");
		LeaderboardScroll.ResetPosition ();
		if (gameObject.activeInHierarchy)
		{
			MSActionManager.Popup.CloseTopPopupLayer();
		}
		waitingforServer = false;

		foreach(MSLeaderboardItem mouse in leaderboardItemList)
		{
			mouse.GetComponent<MSSimplePoolable>().Pool();
		}
		leaderboardItemList.Clear();
	}
	#endregion
	#region Internal Functions

	bool waitingforServer = false;

	void LoadData()
	{	
		// A call during a pending request is ignored, so repeated scroll events cannot skip a
		// page.
		if(waitingforServer) return;	
		_highestRankToShow += HIGHEST_RANK_INCREMENT;
		StopCoroutine("Refresh");
		StartCoroutine("Refresh");
	}
	
	public IEnumerator Refresh()
	{
		RetrieveStrengthLeaderBoardRequestProto.Builder _builder = RetrieveStrengthLeaderBoardRequestProto.CreateBuilder();
		// Asks for the ranks after the last one shown, up to the new limit, for example 26 to 50
		// for the second page.
		_builder.MinRank = _highestRankShown + 1;
		_builder.MaxRank = _highestRankToShow;
		_builder.SetSender(MSWhiteboard.localMup);
		waitingforServer = true;
		RetrieveStrengthLeaderBoardRequestProto _request = _builder.Build();
		
		yield return null;
		
		// The response is matched by the returned tag; the coroutine checks responseDict once per
		// frame until that tag arrives.
		string tagString = UWSNetworkManager.Instance.SendRequest (_request.ToByteString(), (int)EventProtocolRequest.C_RETRIEVE_STRENGTH_LEADER_BOARD_EVENT, null, false);
		
		_ownScore = MSExpBar.Instance.MyStrength;

		while(!UWSNetworkManager.responseDict.ContainsKey(tagString)) yield return null;
		DealWithLeaderboardResponse(tagString);
	}

	void DealWithLeaderboardResponse(string tagNum) 
	{
		RetrieveStrengthLeaderBoardResponseProto cal = UWSNetworkManager.GetResponse<RetrieveStrengthLeaderBoardResponseProto> (tagNum);
		DealWithLeaderboardResponse (cal);
	}

	List<StrengthLeaderBoardProto> leaderlist;
	void DealWithLeaderboardResponse( RetrieveStrengthLeaderBoardResponseProto response ) 
	{
		if( response.Status == ResponseStatus.SUCCESS )
		{
			if(_highestRankShown == 0)
				leaderlist = new List<StrengthLeaderBoardProto>(response.LeaderBoardInfoList);
			else
				leaderlist.AddRange(response.LeaderBoardInfoList);
			
			ownRanking = response.SenderLeaderBoardInfo;
			
			StopLoading(); //stops tableview from loading
		}
		else
		{
			MSUtil.LogError("Problem RetrieveStrengthLeaderBoardResponseProto : " + response.Status.ToString());
		}
	}
	StrengthLeaderBoardProto ownRanking;

	void StopLoading()
	{
		if (_highestRankShown < _highestRankToShow)
			moreScoresAvailable = false;

		// Clearing the flag before UpdateTable lets the next scroll to the loading cell request
		// another page.
		waitingforServer = false;

		tableLoadingIndicator.SetActive (false);
		
		UpdateTable (); //reload data
	}
	#endregion
}
