/*
 * Drives a two-tab popup for the current mini event: one tab shows event details, the other shows
 * how to earn points. Both sections are initialized from the mini event manager on Start and again
 * through MiniEventUpdated, but only when an event exists. ShowPopup registers the popup with the
 * popup system and then selects the event tab.
 */
using UnityEngine;
using com.lorvolin.proto;

public class MSMiniEventPopup : MonoBehaviour
{
	[SerializeField] private MSPopup selfPopup;

	[SerializeField] private MiniEventTab EventTab;
	[SerializeField] private MiniEventTab EarnPointsTab;
	[SerializeField] private MiniEventDetailsSection EventDetailsSection;
	[SerializeField] private MiniEventPointsSection EventPointsSection;

    void Start()
    {
        UserMiniEventProto userMiniEvent = MSMiniEventManager.instance.miniEventProto;

		if (MSMiniEventManager.instance.HasMiniEvent)
		{
			EventDetailsSection.Initialize();
			EventPointsSection.Initialize();
		}
		else
		{
			
		}
    }

	/// <summary>
	/// Each tab handler hides the other section before showing its own, so only one section is
	/// visible at a time.
	/// </summary>
	public void EventTabOnTap()
	{
		EventTab.InitActive();
		EarnPointsTab.InitInactive();
		EventPointsSection.Hide();
		EventDetailsSection.Show();
	}

	public void EarnPointTabOnTap()
	{
		EventTab.InitInactive();
		EarnPointsTab.InitActive();
		EventDetailsSection.Hide();
		EventPointsSection.Show();
	}

	public void ShowPopup()
	{
		MSActionManager.Popup.OnPopup(selfPopup);
	    // Every opening resets to the event tab, whichever tab was selected last time.
	    EventTabOnTap();
	}

	public void ClosePopup()
	{
	    MSActionManager.Popup.CloseAllPopups();
	}

	public void MiniEventUpdated()
	{
		if (MSMiniEventManager.instance.HasMiniEvent)
		{
			EventDetailsSection.Initialize();
			EventPointsSection.Initialize();	
		}
	}
}
