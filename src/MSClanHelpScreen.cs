/*
 * Lists clan help requests while the screen is enabled. Each reload rebuilds helpsArray from the
 * help util, returns all rows to their pool, and takes one fresh row per help into the grid, then
 * resets the scroll position a frame later. Change notifications trigger a reload unless a
 * help-all request is pending, and they always refresh the badge count of helpable requests.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using Welnoren;

public class MSClanHelpScreen : MonoBehaviour 
{
	public UILabel noRequestsLabel;
	public UIGrid grid;
	public UIButton helpAllButton;
	public UIScrollView scrollview;
	public MSBadge badge;

	private List<MSClanHelpCell> clanHelpListings = new List<MSClanHelpCell>();
	private List<ClanHelp> helpsArray = new List<ClanHelp>();
	private bool alreadyRepositioned = false;
	/// <summary>
	/// Set while a help-all request is in flight so that notifications do not rebuild the list
	/// under it; the callback clears it and reloads once.
	/// </summary>
	private bool waitingForResponse = false;

	void OnEnable()
	{
		ReloadTableAnimated(false);
		MessageBroker.Subscribe(@"//clan/ClanHelpChangedNotification", HelpChanged);
	}

	void OnDisable()
	{
		MessageBroker.UnSubscribe(@"//clan/ClanHelpChangedNotification", HelpChanged);
		helpsArray.Clear();
	}

	void HelpChanged(string messageUrl, IDictionary<string, object> param)
	{
		if(!waitingForResponse)
		{
			ReloadTableAnimated(false);
		}
		UpdateBadge();
	}

	void RecycleClanHelpCells()
	{

		for(int i = 0; i < clanHelpListings.Count; i++)
		{
			MSClanHelpCell helpCell = clanHelpListings[i];
			helpCell.Pool();
		}
		clanHelpListings.Clear();
	}

	void ReloadHelpsArray()
	{
		MSClanHelpUtil helpUtil = MSClanManager.clanHelpUtil;
		if(helpUtil == null)
		{
			helpsArray.Clear();
			return;
		}

		//load helpable helps first
		List<ClanHelp> helpableHelps = helpUtil.GetAllHelpableClanHelps();
		List<ClanHelp> newHelps = new List<ClanHelp>(helpableHelps);

		//keep previously listed helps that belong to my clan
		for(int i = 0; i < helpsArray.Count; i++)
		{
			ClanHelp help = helpsArray[i];
			// Earlier rows stay listed after they stop being helpable, as long as they belong to
			// the user's clan; the clan ids are compared ignoring case.
			if(!newHelps.Contains(help) && string.Compare(help.ClanUuid,MSClanManager.userClanUuid, true)==0)
			{				
				newHelps.Add(help);
			}
		}

		//remove closed helps
		newHelps = new List<ClanHelp>(newHelps.Where(help => help.IsOpen));

		//add the rest
		List<ClanHelp> myHelps = helpUtil.myClanHelps;
		newHelps.AddRange(myHelps.Where(help => !newHelps.Contains(help)));

		string myUserUuid = MSWhiteboard.localMup.UserUuid;
		newHelps.Sort((ClanHelp obj1, ClanHelp obj2) =>
		{
			bool isObj1Me = (0 == string.Compare(obj1.Requester.UserUuid, myUserUuid, true));
			bool isObj2Me = (0 == string.Compare(obj2.Requester.UserUuid, myUserUuid, true));

			//first, put my helps always at the top of the list
			if(isObj1Me != isObj2Me)
			{
				// Requests from the local user come first: if only obj1 is mine,
				// false.CompareTo(true) gives -1 and obj1 sorts ahead. Otherwise the newer
				// RequestedTime sorts ahead.
				return isObj2Me.CompareTo(isObj1Me);
			}

			//then, order by request time
			return obj2.RequestedTime.CompareTo(obj1.RequestedTime);
		});

		helpsArray = newHelps;
	}

	void ReloadTableAnimated(bool animated)
	{
		//reload clan help array
		ReloadHelpsArray();

		RecycleClanHelpCells();

		for(int i = 0; i < helpsArray.Count; i++)
		{
			ClanHelp help = helpsArray[i];
			MSClanHelpCell helpCell = MSPoolManager.instance.Get<MSClanHelpCell>(MSChatManager.instance.squadPopupHelpCellPrefab, grid.transform);
			helpCell.transform.localScale = Vector3.one;
			helpCell.UpdateForClanHelp(help);
			clanHelpListings.Add(helpCell);
		}

		grid.animateSmoothly = animated;
		grid.Reposition();
		// The grid repositions now, and the scroll reset waits one frame so that it runs after
		// this frame.
		StartCoroutine(RepositionAfterFrame());
	}

	public void HelpAllClicked()
	{
		if(helpsArray.Count > 0)
		{
			helpAllButton.GetComponent<MSLoadLock>().Lock(null);

			waitingForResponse = true;

			MSClanManager.clanHelpUtil.GiveClanHelps(helpsArray, GiveClanHelpAllCallback);
		}
	}

	void GiveClanHelpAllCallback()
	{
		waitingForResponse = false;
		helpAllButton.GetComponent<MSLoadLock>().Unlock();
		ReloadTableAnimated(false);
	}

	IEnumerator RepositionAfterFrame()
	{
		yield return null;
		scrollview.GetComponent<UIScrollView>().ResetPosition();
	}

	public void UpdateBadge()
	{
		// The badge counts only helpable requests, or zero when there is no help util, so it can
		// differ from the number of listed rows.
		int numHelps = MSClanManager.clanHelpUtil != null ? MSClanManager.clanHelpUtil.GetAllHelpableClanHelps().Count : 0;
		badge.notifications = numHelps;
	}
}
