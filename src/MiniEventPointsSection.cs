/*
 * Lists the event's point-earning goals as pooled cells in a grid, next to the total points and a
 * countdown that refreshes every second while the section is active. Initialize returns any
 * earlier cells to the pool, then fills the grid again from MSMiniEventManager's current event.
 * Reset empties the grid.
 */
using UnityEngine;
using System.Collections.Generic;
using com.lorvolin.proto;

public class MiniEventPointsSection : MonoBehaviour
{
	[SerializeField]
	UILabel EventInfoTimeLeft;

	[SerializeField]
	UILabel EventInfoEventEnded;

	[SerializeField]
	UILabel EventInfoPointsEarned;

	[SerializeField]
	UIGrid ActionPointsGrid;

	[SerializeField]
	MiniEventPointsActionCell ActionPointCellPrefab;

	List<MiniEventPointsActionCell> actionPointsCellsList;
	bool IsInitialized;

	/// <summary>
	/// Start and OnEnable both restart the one-second timer; cancelling first leaves a single
	/// repeating call.
	/// </summary>
	void Start ()
	{
		CancelInvoke ("UpdateTimers");
		InvokeRepeating ("UpdateTimers", 0f, 1f);
	}

	void OnEnable ()
	{
		CancelInvoke ("UpdateTimers");
		InvokeRepeating ("UpdateTimers", 0f, 1f);
	}

	void OnDisable ()
	{
		CancelInvoke ("UpdateTimers");
	}

	public void Show () {
		gameObject.SetActive (true);
	}

	public void Hide () {
		gameObject.SetActive (false);
	}

	public void Initialize ()
	{
		if (IsInitialized) {
			Reset ();
		}

		// Reset iterates this list, so Reset needs Initialize to have run at least once.
		if (actionPointsCellsList == null) {
			actionPointsCellsList = new List<MiniEventPointsActionCell>();
		}

		MiniEventProto mep = MSMiniEventManager.instance.miniEventProto.MiniEvent;
		
		EventInfoPointsEarned.text = MSUtil.CommafyNumber (MSMiniEventManager.instance.pointsEarned);
		UpdateTimeLeftForEvent (MSMiniEventManager.instance.miniEventProto);

		for (int i = 0; i < mep.GoalsList.Count; i++) {
			MiniEventPointsActionCell cell = MSPoolManager.instance.Get (ActionPointCellPrefab, Vector3.zero, ActionPointsGrid.transform) as MiniEventPointsActionCell;
			cell.transf.localScale = Vector3.one;
			cell.UpdateAction (mep.GoalsList[i]);
			actionPointsCellsList.Add (cell);
		}

		// Lays out the grid once, after all cells are added.
		ActionPointsGrid.Reposition ();

		IsInitialized = true;
	}

	#region Event Info Labels

	public void UpdateTimeLeftForEvent (UserMiniEventProto userMiniEvent)
	{
		// A null event, or one the manager reports as ended, shows the ended label in place of the
		// countdown row.
		if (userMiniEvent == null || MSMiniEventManager.instance.HasEventEnded) {
			EventInfoTimeLeft.transform.parent.gameObject.SetActive (false);
			EventInfoEventEnded.gameObject.SetActive (true);
		} else {
			EventInfoTimeLeft.transform.parent.gameObject.SetActive (true);
			EventInfoEventEnded.gameObject.SetActive (false);
			EventInfoTimeLeft.text = MSUtil.TimeStringShort (userMiniEvent.MiniEvent.MiniEventEndTime - MSUtil.timeNowMillis);
		}
	}

	#endregion

	void UpdateTimers ()
	{
		UpdateTimeLeftForEvent (MSMiniEventManager.instance.miniEventProto);
	}
	
	public void Reset ()
	{
		// Each cell is handed back through Pool(), and the list is cleared so the next Initialize
		// starts empty.
		foreach (MiniEventPointsActionCell cell in actionPointsCellsList) {
			cell.Pool ();
		}
		actionPointsCellsList.Clear ();

		IsInitialized = false;
	}
}
