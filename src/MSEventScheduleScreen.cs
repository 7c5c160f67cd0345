/*
 * Fills a grid with one pooled DailyEventElement for each persistent event that has the same type
 * as the event passed in, tinting each one by its monster element. Init first returns the elements
 * from the previous call to the pool. It then sets the three header texts, where ENHANCE gets the
 * Cake Kid wording and every other type gets the Scientist wording. Next it walks all
 * PersistentEventProto entries from the data manager, so the passed event is listed again if it is
 * stored there. OnDisable clears the top text, so Init must be called again before the screen
 * shows its title.
 */
using UnityEngine;
using System.Collections.Generic;

using com.lorvolin.proto;

public class MSEventScheduleScreen : MSFunctionalScreen
{
	[SerializeField] private UILabel topText;
	[SerializeField] private UILabel bottomBarDescription;
	[SerializeField] private UILabel bottomBarHeader;

	[SerializeField] private MSSimplePoolable dailyEventElement;
	[SerializeField] private UIGrid gridParent;
	List<MSSimplePoolable> pooledPrefabs = new List<MSSimplePoolable>();

	[SerializeField] private Color yellow;
	[SerializeField] private Color green;
	[SerializeField] private Color blue;
	[SerializeField] private Color purple;
	[SerializeField] private Color red;
	[SerializeField] private Color grey;
	 
	public override void Init ()
	{
		//nothing got passed in
	}

	public void Init(Color darkColor, Color color, Color lightColor, PersistentEventProto pEvent)
	{
		//clear old elements
		for (int i = 0; i < pooledPrefabs.Count; i++)
		{
			// Each element goes back to the pool before the list is cleared, so no element stays
			// in the grid from a previous event.
			pooledPrefabs[i].Pool();
		}
		pooledPrefabs.Clear();

		topText.text = pEvent.Type == PersistentEventProto.Types.EventType.ENHANCE ? "Cake Kid Schedule" : "Scientist Schedule";
		bottomBarDescription.text = pEvent.Type == PersistentEventProto.Types.EventType.ENHANCE ? "The Cake Kid element schedule repeats every Monday-Friday. Saturday and Sunday are revealed when the event goes live." : "The Scientist event schedule repeats every Monday-Friday. Saturday and Sunday are revealed when the event goes live.";
		bottomBarHeader.text = pEvent.Type == PersistentEventProto.Types.EventType.ENHANCE ? "HOW CAKE KID EVENTS WORK" : "HOW SCIENTIST EVENTS WORK";

		foreach (PersistentEventProto element in MSDataManager.instance.GetAll<PersistentEventProto>().Values) 
		{
			if (element.Type == pEvent.Type)
			{
				//instantiate prefab
				MSSimplePoolable pooled = MSPoolManager.instance.Get(dailyEventElement, null);
				// Tracked so the next Init call can pool this element again.
				pooledPrefabs.Add(pooled);

				pooled.GetComponent<DailyEventElement>().Init(element, 0, getColor(element.MonsterElement), pEvent);
				pooled.transf.SetParent(gridParent.transform);
				// Scale is reset after reparenting because SetParent keeps world scale by default,
				// which can leave a local scale other than one under the grid.
				pooled.transf.localScale = Vector3.one;
				// Called after every element is added, so the grid is laid out once per matching
				// event.
				gridParent.Reposition();
			}
		}
	}

	/// <summary>
	/// Maps each of the five elements to a serialized color; any other value gets grey.
	/// </summary>
	Color getColor(Element eleme)
	{
		switch (eleme)
		{
		case Element.DARK:
			return purple;
		case Element.EARTH:
			return green;
		case Element.FIRE:
			return red;
		case Element.LIGHT:
			return yellow;
		case Element.WATER:
			return blue;
		default:
			return grey;
		}
	}

	public override bool IsAvailable ()
	{
		return true;
	}

	public override void Reset ()
	{
		// Only logs an error; this screen keeps no state to reset.
		MSUtil.LogError("called");
	}

	void OnDisable()
	{
		topText.text = string.Empty;
	}

	public override void OnFinishedAnimating ()
	{
	}
}
