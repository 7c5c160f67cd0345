/*
 * Tracks the player's current mini event and turns gameplay actions into event points and tier
 * rewards. Init takes a server-supplied user mini event, builds one progress tracker per goal,
 * recomputes pointsEarned from saved progress, and schedules a callback for when the event ends.
 * The Check* hooks map an action to a goal type and pass it to HandleUserProgressOnMiniEventGoal,
 * which adds progress, awards points for each newly completed multiple of the goal amount, and
 * sends the cumulative progress to the server. Tier rewards are recorded through the redeem
 * coroutine or HandleRedeemMiniEventRewards; once the event has ended and every reached tier is
 * redeemed, miniEventProto is cleared and RetryRetrieveMiniEvent looks for the next event. Init
 * must run before the progress, tier and redeem methods, because they read miniEventProto and
 * miniEventGoals.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;

/// <summary>
/// Scene singleton that holds all mini event state; other systems reach it through instance and
/// report actions through the Check* methods.
/// </summary>
public class MSMiniEventManager : MonoBehaviour
{
#region Variables
	/// <summary>
	/// Assigned in Awake, so it stays null until this component has awoken, and the last instance
	/// to awake wins.
	/// </summary>
	public static MSMiniEventManager instance;
	
	/// <summary>
	/// Null means there is no current event. Init sets it only when the proto carries a MiniEvent;
	/// it is cleared once the event has ended and nothing reached is left to redeem.
	/// </summary>
	public UserMiniEventProto miniEventProto = null;
	/// <summary>
	/// Shown or hidden by UpdateMiniEventButton; it must be assigned, since that method uses it
	/// without a null check.
	/// </summary>
	public MSMiniEventButton miniEventButton = null;
	/// <summary>
	/// Optional; when set, it is told to refresh each time goal progress earns points.
	/// </summary>
	public MSMiniEventPopup miniEventPopup = null;
	
	/// <summary>
	/// Sum over goals of completed goal multiples times pointsGained. Example: progress 25, goalAmt
	/// 10, pointsGained 5 gives (25 - 25 % 10) / 10 * 5 = 10 points. goalAmt must be nonzero
	/// because it is a divisor. Init rebuilds this value and HandleUserProgressOnMiniEventGoal adds
	/// to it.
	/// </summary>
	[HideInInspector] public int pointsEarned = 0;
	
	/// <summary>
	/// Tier flags are copied from the proto in Init and only ever set to true afterwards, by either
	/// redemption path.
	/// </summary>
	public bool tierOneRedeemed = false;
	public bool tierTwoRedeemed = false;
	public bool tierThreeRedeemed = false;
	
	#region Local Variables
	// respective data structure section holders
	private MSTimer MiniEventTimer = null;
	
	/// <summary>
	/// Keyed by MiniEventGoalId and rebuilt in Init; a goal id that appears twice in GoalsList
	/// makes Dictionary.Add throw.
	/// </summary>
	private Dictionary<int,UserMiniEventGoal> miniEventGoals = null;
	#endregion
	#endregion
	
    /// <summary>
    /// Short countdown text for display; it is empty when there is no event, the event has ended,
    /// or no timer was created.
    /// </summary>
    public string TimeLeftString
	{
		get
		{
			// No event, or event has ended
			if( !HasMiniEvent || 
				HasEventEnded || 
				MiniEventTimer == null )
			{
				return string.Empty;
			}
			else
				return MSUtil.TimeStringShort( MiniEventTimer.timeLeft );
		}
	}
	
	public bool HasMiniEvent
	{
		get
		{
			return ( null != miniEventProto );
		}
	}
	
	public bool HasEventEnded
	{
		get
		{
			// Also true when there is no event. The comparison is strict, so at exactly
			// MiniEventEndTime the event still counts as running.
			return ( !HasMiniEvent || MSUtil.timeNowMillis > miniEventProto.MiniEvent.MiniEventEndTime );
		}
	}
	
	/// <summary>
	/// Passed to Invoke, which takes seconds, as the delay before the next retrieval attempt.
	/// </summary>
	private const float NewMiniEventRetrievalTimeInterval = 60; //seconds
	
	void Awake()
	{
		instance = this;
	}
	
	void OnEnable()
	{
	}
	
	void OnDisable()
	{	
	}
	
	// Use this for initialization
	void Start () 
	{
	}
	
	/// <summary>
	/// Loads a user mini event, either from startup data or from RetrieveMiniEvent. miniEventProto
	/// is cleared first, so a null proto or one without a MiniEvent leaves no event, and the else
	/// branch starts the retrieval loop instead.
	/// </summary>
	public void Init( UserMiniEventProto userMiniEvent )
	{
		// Do any necessary adjustments, setup local data...
		miniEventProto = null;
		
		// Check fields of userMiniEvent
		if( null != userMiniEvent && null != userMiniEvent.MiniEvent )
		{
			miniEventProto = userMiniEvent;
			
			// Redeemed state comes from the server, so a tier redeemed in an earlier session stays
			// redeemed here.
			tierOneRedeemed = miniEventProto.TierOneRedeemed;
			tierTwoRedeemed = miniEventProto.TierTwoRedeemed;
			tierThreeRedeemed = miniEventProto.TierThreeRedeemed;
			// Reset because it is recomputed from goal progress below; without the reset a second
			// Init would double-count the points.
			pointsEarned = 0;
			
			// Cleared so TimeLeftString stays empty unless a timer is rebuilt for a running event
			// below.
			MiniEventTimer = null;

			// Set up the goal trackers: a dictionary of all goals, with an added progress tracker
            miniEventGoals = new Dictionary<int, UserMiniEventGoal>();
			
            foreach( MiniEventGoalProto goalProto in miniEventProto.MiniEvent.GoalsList )
			{
                // Every goal of the event starts at progress 0, so a goal with no saved entry in
                // the user's list counts as untouched.
                miniEventGoals.Add( goalProto.MiniEventGoalId, new UserMiniEventGoal( goalProto, miniEventProto.MiniEventTimetableId ) );
			}
			
            // Saved progress overwrites the zeros; an entry whose goal id is not part of this
            // event is ignored.
            foreach( UserMiniEventGoalProto uMEGoalProto in userMiniEvent.GoalsList )
			{
                if( miniEventGoals.ContainsKey( uMEGoalProto.MiniEventGoalId ) )
				{
                    miniEventGoals[ uMEGoalProto.MiniEventGoalId ].progress = uMEGoalProto.Progress;
				}
			}
			
			// Recalculate local data that we will display to the user
            foreach( UserMiniEventGoal miniEventGoal in miniEventGoals.Values )
			{
				// Update points earned without adding DB/event notifications
				pointsEarned += ( miniEventGoal.progress - ( miniEventGoal.progress % miniEventGoal.goalAmt ) ) / miniEventGoal.goalAmt * miniEventGoal.pointsGained;
			}
			
			// An ended event with no reachable unredeemed tier is dropped at once, and no
			// availability notification is posted. An ended event that still has pending tiers is
			// kept so the player can redeem them.
			if( HasEventEnded && AllCompletedTiersHaveBeenRedeemed() )
			{
                // the event is over and nothing is left to redeem
				miniEventProto = null;
			}
			else
			{
				//there is a possibility retry retrieve mini event was invoked while we were
				//trying to retrieve a mini event, so make sure retries aren't clanging together
				this.CancelInvoke("RetryRetrieveMiniEvent");

				// Set timers/notifications
				if( false == HasEventEnded )
				{
					// Duration is the remaining time in milliseconds, measured from the same
					// timeNowMillis reading scheme used by HasEventEnded.
					MiniEventTimer = new MSTimer( GameActionType.ENTER_PERSISTENT_EVENT, 
					                              string.Empty, 
					                              0,
					                              MSUtil.timeNowMillis, 
					                              ( miniEventProto.MiniEvent.MiniEventEndTime - MSUtil.timeNowMillis ) );
					// timeLeft is divided by 1000 to give Invoke its delay in seconds;
					// CurrentActiveMiniEventEnded then handles the event's end.
					this.Invoke( "CurrentActiveMiniEventEnded", (float)( MiniEventTimer.timeLeft / 1000L ) );
				}
				
				// Post notification
				if( null != MSActionManager.MiniEvent.OnMiniEventAvailable )
				{
					// Posted both for a running event and for an ended event with rewards still
					// pending.
					MSActionManager.MiniEvent.OnMiniEventAvailable();
				}
			}
			
			// Runs after either branch, so the HUD button reflects the event that was just loaded
			// or dropped.
			UpdateMiniEventButton();
		}
		else
		{
			// No usable event in the input, so the method falls back to polling the server until
			// one arrives.
			this.RetryRetrieveMiniEvent();
		}
	}
	
	/// <summary>
	/// The button is hidden while the squad reward button is active, when there is no event, or
	/// when an ended event has nothing left to redeem. Unlock analytics are logged only when the
	/// button goes from hidden to shown, not on every refresh.
	/// </summary>
	public void UpdateMiniEventButton()
    {
		//manage the showing/hiding mini event button, taking into account the
		//squad event button.

		if (MSAchievementManager.instance.SquadRewardButton.activeInHierarchy  ||
		    !HasMiniEvent ||
		    (HasEventEnded && AllCompletedTiersHaveBeenRedeemed()) ) {
			miniEventButton.gameObject.SetActive(false);
		} else if (HasMiniEvent) {
			if(!miniEventButton.gameObject.activeInHierarchy) {
				MSAnalyticsManager.instance.LogUnlockedMiniEvent();
			}
			miniEventButton.gameObject.SetActive(true);
		}
    }
	
	/// <summary>
	/// Counts tiers whose minimum points are reached but whose reward is not redeemed. Example:
	/// thresholds 100/250/500, 300 points, tier one redeemed gives 1 (tier two only). It reads
	/// miniEventProto without a check, so an event must be loaded.
	/// </summary>
	public int CompletedTiersWithUnredeemedRewards()
	{
		int count = 0;
		if( pointsEarned >= miniEventProto.MiniEvent.LvlEntered.TierOneMinPts && 
			tierOneRedeemed == false )
			count++;
		if( pointsEarned >= miniEventProto.MiniEvent.LvlEntered.TierTwoMinPts &&
			tierTwoRedeemed == false )
			count++;
		if( pointsEarned >= miniEventProto.MiniEvent.LvlEntered.TierThreeMinPts &&
			tierThreeRedeemed == false )
			count++;
		
		return count;
	}
	
	/// <summary>
	/// True when each tier is either redeemed or not yet reached. Example: 120 points with
	/// thresholds 100/250/500 is true only if tier one is redeemed. It also requires a loaded
	/// miniEventProto.
	/// </summary>
	public bool AllCompletedTiersHaveBeenRedeemed()
	{
		return ( ( tierOneRedeemed || pointsEarned < miniEventProto.MiniEvent.LvlEntered.TierOneMinPts ) &&
		    	 ( tierTwoRedeemed || pointsEarned < miniEventProto.MiniEvent.LvlEntered.TierTwoMinPts ) &&
		    	 ( tierThreeRedeemed || pointsEarned < miniEventProto.MiniEvent.LvlEntered.TierThreeMinPts ) );
	}

#region Retrieve

	/// <summary>
	/// Coroutine that requests the user's current mini event, waits one frame at a time until a
	/// response with the request's tag arrives, and hands the result to Init. There is no timeout,
	/// so it waits for as long as the tag stays absent.
	/// </summary>
	IEnumerator RetrieveMiniEvent()
	{
		RetrieveMiniEventRequestProto.Builder req = RetrieveMiniEventRequestProto.CreateBuilder();
		req.SetSender( MSWhiteboard.localMup );
		req.SetClientTime( MSUtil.timeNowMillis );
		
		string tag = UWSNetworkManager.Instance.SendRequest( req.Build().ToByteString(), (int)EventProtocolRequest.C_RETRIEVE_MINI_EVENT_EVENT, null, false );

		while( false == UWSNetworkManager.responseDict.ContainsKey( tag ) )
		{
			yield return null;
		}

		RetrieveMiniEventResponseProto res = UWSNetworkManager.GetResponse<RetrieveMiniEventResponseProto>( tag );

		this.Init( res.UserMiniEvent );
	}

	/// <summary>
	/// Polling entry point. Cancelling first keeps at most one pending retry, whether it is called
	/// directly or through Invoke.
	/// </summary>
	private void RetryRetrieveMiniEvent()
	{
		//the server will send a mini event at anytime, not just when the user has
		//retrieved upon load the user, periodically check to see if the player
		//as received an event
		this.CancelInvoke("RetryRetrieveMiniEvent");

		// Retrieval starts only with a ready connection, a known device id, the tutorial finished
		// and every clan reward collected. If any of these is missing, the method checks again
		// after NewMiniEventRetrievalTimeInterval.
		if (UWSNetworkManager.Instance.connectionReady &&
		    !string.IsNullOrEmpty(UWSNetworkManager.Instance.udid) &&
		    !MSTutorialManager.instance.inTutorial &&
		    CheckMiniEventDisplayPreRequisits() ) {
			StartCoroutine(RetrieveMiniEvent());
		} else {
			this.Invoke("RetryRetrieveMiniEvent", NewMiniEventRetrievalTimeInterval);
		}
	}
	
	/// <summary>
	/// Returns false as soon as any clan reward achievement is missing for the user or not
	/// redeemed. It returns true when the id list is empty.
	/// </summary>
	private bool CheckMiniEventDisplayPreRequisits()
	{
		//people complain that there is too much going on when the
		//user is loading the game, try to NOT display mini event until
		//after the player has retrieved all the clan rewards
		
		
		for (int i = 0; i < MSAchievementManager.instance.clanRewardAchievementIds.Count; i++){
			int achievementId = MSAchievementManager.instance.
				clanRewardAchievementIds[i];
			
			MSFullAchievement fullAch = MSAchievementManager.instance.
				GetUsersAchievementById(achievementId);
			
			if (fullAch == null || !fullAch.userAchievement.IsRedeemed) {
				return false;
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Invoked from Init when the event's end time arrives. Pending retries and end callbacks are
	/// cancelled first, so a stale callback cannot fire after this point.
	/// </summary>
	private void CurrentActiveMiniEventEnded()
	{
		StopAllMethodInvokes();

        // if the user has already redeemed every tier,
		// retrieve the next mini event
		// otherwise, flag this event as done
		if( AllCompletedTiersHaveBeenRedeemed() )
		{
            // nothing is left to redeem
			miniEventProto = null;
			
			// Post notification, telling whatever mini event button is active to hide
			if( null != MSActionManager.MiniEvent.OnMiniEventUnAvailable )
			{
				MSActionManager.MiniEvent.OnMiniEventUnAvailable();
			}

			// The finished event is gone, so polling for the next one starts right away.
			this.RetryRetrieveMiniEvent();
		}
		else
		{
			// Post notification, telling whatever mini event button is active to flag event as ended with rewards pending
			if( null != MSActionManager.MiniEvent.OnMiniEventEnded )
			{
				// miniEventProto is kept here so the pending tiers can still be redeemed; it is
				// cleared later, in HandleRedeemMiniEventRewards.
				MSActionManager.MiniEvent.OnMiniEventEnded();
			}
		}
	}
	
	private void StopAllMethodInvokes()
	{
		this.CancelInvoke("RetryRetrieveMiniEvent");
		this.CancelInvoke("CurrentActiveMiniEventEnded");
	}

#endregion

#region Redeem

    /// <summary>
    /// Sends a redeem request for one tier and yields each frame until the tagged reply arrives.
    /// With no event or an invalid tier, the method sends nothing and never calls the callback. A
    /// tier flag is set only on a SUCCESS reply, while the callback receives the reply whatever its
    /// status. This path applies no rewards and does not clear the event.
    /// </summary>
    public IEnumerator HandleRedeemMiniEventRewardInitiatedByUserWithCallback( System.Action<RedeemMiniEventRewardResponseProto> callback, 
                                                                               RedeemMiniEventRewardRequestProto.Types.RewardTier tierRedeemed )
    {
		if( HasMiniEvent && 
		    IsValidRewardTier( tierRedeemed ) )
		{
	        RedeemMiniEventRewardRequestProto.Builder req = RedeemMiniEventRewardRequestProto.CreateBuilder();
	        req.SetSender( MSWhiteboard.localMupWithResources );
	        req.TierRedeemed = tierRedeemed;
	        // The request names the level the player entered, taken from the loaded event.
	        req.MefplId = miniEventProto.MiniEvent.LvlEntered.MefplId;
	        req.SetClientTime( MSUtil.timeNowMillis );
	
	        string tag = UWSNetworkManager.Instance.SendRequest( req.Build().ToByteString(), (int)EventProtocolRequest.C_REDEEM_MINI_EVENT_REWARD_EVENT, null, false );
	
	        while( false == UWSNetworkManager.responseDict.ContainsKey( tag ) )
	        {
	            yield return null;
	        }

			RedeemMiniEventRewardResponseProto response = UWSNetworkManager.GetResponse<RedeemMiniEventRewardResponseProto>( tag );

			// The local redeemed flag is set only when the reply reports success.
			if( response.Status == ResponseStatus.SUCCESS )
			{
				if( tierRedeemed == RedeemMiniEventRewardRequestProto.Types.RewardTier.TIER_ONE )
				{
					tierOneRedeemed = true;
				}
				else if( tierRedeemed == RedeemMiniEventRewardRequestProto.Types.RewardTier.TIER_TWO )
				{
					tierTwoRedeemed = true;
				}
				else if( tierRedeemed == RedeemMiniEventRewardRequestProto.Types.RewardTier.TIER_THREE )
				{
					tierThreeRedeemed = true;
				}
			}
			
			if( null != callback )
			{
				callback( response );
			}
		}
	}
	
	/// <summary>
	/// Applies a granted reward for one tier. It sets the tier flag without checking any status,
	/// merges updated monsters and items, shows a message, logs analytics, and then either retires
	/// the event or posts a tier-changed notification.
	/// </summary>
	public void HandleRedeemMiniEventRewards( UserRewardProto rewards, 
                                              RedeemMiniEventRewardRequestProto.Types.RewardTier tierRedeemed )
    {
		if( HasMiniEvent && 
		    IsValidRewardTier( tierRedeemed ) )
		{
			switch( tierRedeemed )
			{
			case RedeemMiniEventRewardRequestProto.Types.RewardTier.TIER_ONE:
				tierOneRedeemed = true;
				break;
			case RedeemMiniEventRewardRequestProto.Types.RewardTier.TIER_TWO:
				tierTwoRedeemed = true;
				break;
			case RedeemMiniEventRewardRequestProto.Types.RewardTier.TIER_THREE:
				tierThreeRedeemed = true;
				break;
			}
			// Update monster protos
			if( null != rewards.UpdatedOrNewMonstersList )
			{
				// The protobuf repeated field is copied into a new List before it is passed on.
				MSMonsterManager.instance.UpdateOrAddAll( new List<FullUserMonsterProto>( rewards.UpdatedOrNewMonstersList ) );
			}
			
			// Update item protos
			if( null != rewards.UpdatedUserItemsList )
			{
				MSItemManager.instance.AddOrUpdateUserItems( new List<UserItemProto>( rewards.UpdatedUserItemsList ) );
			}
			
			// Collect the rewards of the redeemed tier
			var userEventManager = miniEventProto.MiniEvent;
			var lvlData = userEventManager.LvlEntered;
			var lvlRewardsList = new List<RewardProto>();
			// Rewards are matched by comparing TierLvl to the enum's integer value; the same cast
			// supplies the tier number shown in the message and sent to analytics.
			foreach( var rewardProto in lvlData.RewardsList )
			{
				if( rewardProto.TierLvl == (int)tierRedeemed )
				{
					lvlRewardsList.Add( rewardProto.RewardProto );
				}
			}

			MSActionManager.Popup.DisplayPurpleError.Invoke( string.Format( "You collected your Tier {0} reward!", (int)tierRedeemed ) );

			MSAnalyticsManager.instance.LogDailyEventRewardCollect(miniEventProto.MiniEventId,miniEventProto.MiniEvent.Name,(int)tierRedeemed,lvlRewardsList);
			
			// Post notification so any active Mini Event button pop-up list can update itself (tier rewards have been updated)
			if( HasEventEnded && AllCompletedTiersHaveBeenRedeemed() )
			{
				// Hide the appropriate Mini Event buttons
				miniEventProto = null;

				// This branch runs when the event is over and no reached tier is left. The event
				// is dropped, listeners are told to hide it, and polling for the next event
				// starts. Otherwise listeners are only told that tier state changed.
				if( null != MSActionManager.MiniEvent.OnMiniEventUnAvailable )
				{
					MSActionManager.MiniEvent.OnMiniEventUnAvailable();
				}

				this.RetryRetrieveMiniEvent();
			}
			else if( null != MSActionManager.MiniEvent.OnMiniEeventTierRewardAvailableOrRedeemed )
			{
				MSActionManager.MiniEvent.OnMiniEeventTierRewardAvailableOrRedeemed();
			}
		}
	}
	
	/// <summary>
	/// Accepts exactly the three reward tiers; any other value makes both redeem paths do nothing.
	/// </summary>
	private bool IsValidRewardTier( RedeemMiniEventRewardRequestProto.Types.RewardTier tier )
	{
		switch( tier )
		{
		case RedeemMiniEventRewardRequestProto.Types.RewardTier.TIER_ONE:
		case RedeemMiniEventRewardRequestProto.Types.RewardTier.TIER_TWO:
		case RedeemMiniEventRewardRequestProto.Types.RewardTier.TIER_THREE:
			return true;
		default:
			return false;
		}
	}
	
#endregion

#region Update
	
	// All manager functions that correlate with a MEGT will funnel through this function
	// This way, only a new goal type needs to be paired/checked up in one place
	public void HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType goalType, int amount )
	{
		// Progress is accepted only while an event is running (which also guarantees
		// miniEventProto is set), for a listed goal type, and for a positive amount. A zero or
		// negative amount, such as a strength drop passed from CheckBuildStrength, is ignored.
		if( false == HasEventEnded && 
		    MiniEventGoalTypeIsValidValue( goalType ) && 
		    amount > 0 )
		{
            // Only the first goal of a matching type is updated, because the method returns after
            // handling it.
            foreach( MiniEventGoalProto goalProto in miniEventProto.MiniEvent.GoalsList )
			{
                if( goalProto.GoalType == goalType )
				{
                    // Init built miniEventGoals from this same GoalsList, so the id is present as
                    // long as Init ran for the current proto.
                    UserMiniEventGoal miniEventGoal = miniEventGoals[ goalProto.MiniEventGoalId ];
                    miniEventGoal.progress += amount;
					
					// Update points earned with DB/event notifications
					int newProgress = miniEventGoal.progress;
					int oldProgress = miniEventGoal.progress - amount;
					
					// Whole goal multiples before and after the update. Example: goalAmt 10, old
					// progress 18, amount 25 gives new progress 43, so 4 - 1 = 3 new completions,
					// worth 3 * pointsGained.
					int newNumGoalsCompleted = ( newProgress - ( newProgress % miniEventGoal.goalAmt ) ) / miniEventGoal.goalAmt;
					int oldNumGoalsCompleted = ( oldProgress - ( oldProgress % miniEventGoal.goalAmt ) ) / miniEventGoal.goalAmt;
					
					if( newNumGoalsCompleted > oldNumGoalsCompleted )
					{
						// The value of amount might grant multiple goal rewards.
						int newGoalCount = newNumGoalsCompleted - oldNumGoalsCompleted;
						int totalPointsGained = miniEventGoal.pointsGained * newGoalCount;
						
						pointsEarned += totalPointsGained;
						if( null != miniEventPopup )
						{
							miniEventPopup.MiniEventUpdated();
						}
						
						string goalDesc = miniEventGoal.goalDesc;
                        string message = string.Format( "+{0} Points Earned!", MSUtil.CommafyNumber( totalPointsGained ) );
						// Shows the total points from this update, with thousands separators, as a
						// green popup.
						MSActionManager.Popup.DisplayGreenError.Invoke( message );
						
						// Notify anyone (mini event button on HUD) that tier rewards have been made available
						if( CompletedTiersWithUnredeemedRewards() > 0 && 
						    null != MSActionManager.MiniEvent.OnMiniEeventTierRewardAvailableOrRedeemed )
						{
							// Fires whenever any reached tier is still unredeemed after the gain,
							// even if that tier was already reached before this update.
							MSActionManager.MiniEvent.OnMiniEeventTierRewardAvailableOrRedeemed();
						}
					}
					
					// The goal's cumulative progress is sent on every accepted update, including
					// updates that complete nothing new.
					UserMiniEventGoalProto miniEventGoalProto = miniEventGoal.ConvertToProto();
					UpdateMiniEventRequestProto.Builder req = UpdateMiniEventRequestProto.CreateBuilder();
					req.SetSender( MSWhiteboard.localMup );
					req.AddUpdatedGoals( miniEventGoalProto );
					req.SetClientTime( MSUtil.timeNowMillis );

					UpdateMiniEventRequestProto reqProto = req.Build();
					
					// Send off updated goal progress to DB
					UWSNetworkManager.Instance.SendRequest( reqProto.ToByteString(), (int)EventProtocolRequest.C_UPDATE_MINI_EVENT_EVENT, null, false );

					return;
				}
			}
		}
	}
	
	public void HandleUpdateMiniEventResponseProto( object param )
	{
		// Expects an UpdateMiniEventResponseProto; a successful status does nothing, and any other
		// status shows a red error.
		var resProto = param as UpdateMiniEventResponseProto;
		
		if( resProto.Status == ResponseStatus.SUCCESS )
		{
		}
		else
		{
			MSActionManager.Popup.DisplayRedError.Invoke( "Server failed to update mini event." );
		}
	}
	
#endregion
	
#region User Progress Checks
	
	// Automatically checks goals upon building upgrade
	public void CheckBuildStrength( int structId )
	{
		// Building strength goal. A building with no predecessor contributes its full strength. An
		// upgrade contributes the difference. Example: strength 120 over a predecessor with 100
		// gives 20.
		MSFullBuildingProto fullBuildingProto = MSDataManager.instance.Get<MSFullBuildingProto>( structId );
		var structInfoProto = fullBuildingProto.structInfo;
		
		// Determine build power gained
		// New structures will increment team build power
		// Old structures will increment team build power by new strength - old strength
		MSFullBuildingProto fullBuildingProtoPredecessor = fullBuildingProto.predecessor;
		int powerGained = structInfoProto.Strength;
		if( fullBuildingProtoPredecessor != null )
		{
			powerGained = powerGained - fullBuildingProtoPredecessor.structInfo.Strength;
		}
		
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.GAIN_BUILDING_STRENGTH, powerGained );
	}
	
	// Checks the mini event goal after finishing a research
	public void CheckResearchStrength( int researchId )
	{
        ResearchProto rProto = MSDataManager.instance.Get<ResearchProto>( researchId );
		
		// Determine research power gained
		// New research will increment team research power
		// Upgraded research will increment team research power by new strength - old strength
        ResearchProto predRProto = MSDataManager.instance.Get<ResearchProto>( rProto.PredId );
		int powerGained = rProto.Strength;
		if( predRProto != null )
		{
			powerGained = powerGained - predRProto.Strength;
		}
		
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.GAIN_RESEARCH_STRENGTH, powerGained );
	}
	
	// Checks the mini event goal after gaining xp from an enhance
	public void CheckEnhanceXp( int expGained, Quality quality )
	{
		// Enhancement XP counts toward the goal for the monster's quality; a quality with no case
		// keeps NO_GOAL and is not reported.
		MiniEventGoalProto.Types.MiniEventGoalType goalType = MiniEventGoalProto.Types.MiniEventGoalType.NO_GOAL;
		switch( quality )
		{
		case Quality.COMMON:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_COMMON;
			break;
		case Quality.RARE:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_RARE;
			break;
		case Quality.SUPER:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_SUPER;
			break;
		case Quality.ULTRA:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_ULTRA;
			break;
		case Quality.EPIC:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_EPIC;
			break;
		default:
			break;
		}
		if( MiniEventGoalProto.Types.MiniEventGoalType.NO_GOAL != goalType )
		{
			HandleUserProgressOnMiniEventGoal( goalType, expGained );
		}
	}
	
	// Checks the mini event goal
	public void CheckPvpCaughtMonster( Quality quality )
	{
		// Each call counts one catch toward the goal for the caught monster's quality.
		MiniEventGoalProto.Types.MiniEventGoalType goalType = MiniEventGoalProto.Types.MiniEventGoalType.NO_GOAL;
		switch( quality )
		{
		case Quality.COMMON:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.PVP_CATCH_COMMON;
			break;
		case Quality.RARE:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.PVP_CATCH_RARE;
			break;
		case Quality.SUPER:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.PVP_CATCH_SUPER;
			break;
		case Quality.ULTRA:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.PVP_CATCH_ULTRA;
			break;
		case Quality.EPIC:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.PVP_CATCH_EPIC;
			break;
		default:
			break;
		}
		if( MiniEventGoalProto.Types.MiniEventGoalType.NO_GOAL != goalType )
		{
			HandleUserProgressOnMiniEventGoal( goalType, 1 );
		}
	}
	
	// Checks the mini event goal
	public void CheckPvpResourceWinningsWithCash( int cash, int oil )
	{
		// Cash and oil are reported separately, so a zero amount for one still lets the other
		// count.
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.STEAL_CASH, cash );
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.STEAL_OIL, oil );
	}
	
	// Checks the mini event goal
	public void CheckRevengeWin()
	{
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.BATTLE_REVENGE_WIN, 1 );
	}
	
	// Checks the mini event goal
	public void CheckAvengeWin()
	{
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.BATTLE_AVENGE_WIN, 1 );
	}

    // Checks the mini event goal
    public void CheckAvengeRequest()
    {
        HandleUserProgressOnMiniEventGoal(MiniEventGoalProto.Types.MiniEventGoalType.BATTLE_AVENGE_REQUEST, 1);
    }
	
	// Checks the mini event goal
	public void CheckClanHelp( int amount )
	{
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.CLAN_HELP, amount );
	}
	
	public void checkClanDonate(int strength)
	{
        // A donation counts once toward CLAN_DONATE, and its strength counts toward
        // DONATE_TOON_STRENGTH.
        HandleUserProgressOnMiniEventGoal(MiniEventGoalProto.Types.MiniEventGoalType.CLAN_DONATE, 1);
        HandleUserProgressOnMiniEventGoal(MiniEventGoalProto.Types.MiniEventGoalType.DONATE_TOON_STRENGTH, strength);
	}
	
	// Checks the mini event goal
	public void CheckBoosterPack( int boosterPackId, bool multiSpin )
	{
		// The goal is chosen by the pack's position in the data list. A multi spin always counts
		// as SPIN_MULTI; otherwise index 0 counts as a basic grab and index 1 as an ultimate grab,
		// and packs at any other index count toward nothing.
		List<BoosterPackProto> boosterPacks = MSDataManager.instance.GetList<BoosterPackProto>();
		for( int i = 0; i < boosterPacks.Count; i++ )
		{
			BoosterPackProto boosterPack = boosterPacks[ i ];
			if( boosterPack.BoosterPackId == boosterPackId )
			{
				// MEGT, minimal hard-coding/hard linking here...
				// this block of if statements relies on each booster pack keeping its position in the list
				if( multiSpin == true )
				{
					HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.SPIN_MULTI, 1 );
				}
				else if( i == 0 )
				{
					HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.SPIN_BASIC_GRAB, 1 );
				}
				else if( i == 1 )
				{
					HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.SPIN_ULTIMATE_GRAB, 1 );
				}
			}
		}
	}
	
	public void CheckEnhanceStrengthGained( int strengthGained )
	{
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.GAIN_ENHANCE_STRENGTH, strengthGained );
	}
	
	public void CheckEvolutionStrengthGained( int strengthGained )
	{
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.GAIN_EVOLUTION_STRENGTH, strengthGained );
	}
	
	public void CheckCakeKidEnhanceStrengthGained( int strengthGained )
	{
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.GAIN_ENHANCE_STRENGTH_FROM_CAKE_KID, strengthGained );
	}
	
	public void CheckEnhanceCakeKidFeeder( int quantity )
	{
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_CAKE_KID_FEEDER, quantity );
	}
	
	public void CheckPvpWinAgainstLeagueId( int leagueId )
	{
		PvpLeagueProto leagueProto = MSDataManager.instance.Get<PvpLeagueProto>( leagueId );
		
		// League names are matched by substring in the order Bronze, Silver, Gold, Platinum,
		// Diamond, and the first match wins; a name with none of them counts toward nothing.
		if( leagueProto.LeagueName.Contains( "Bronze" ) )
		{
			HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.PVP_WIN_AGAINST_BRONZE, 1 );
		}
		else if( leagueProto.LeagueName.Contains( "Silver" ) )
		{
			HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.PVP_WIN_AGAINST_SILVER, 1 );
		}
		else if( leagueProto.LeagueName.Contains( "Gold" ) )
		{
			HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.PVP_WIN_AGAINST_GOLD, 1 );
		}
		else if( leagueProto.LeagueName.Contains( "Platinum" ) )
		{
			HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.PVP_WIN_AGAINST_PLATINUM, 1 );
		}
		else if( leagueProto.LeagueName.Contains( "Diamond" ) )
		{
			HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.PVP_WIN_AGAINST_DIAMOND, 1 );
		}
	}
	
	public void CheckCompleteMiniJob( Quality quality )
	{
		// Job completion maps quality to a goal type the same way as enhancements and catches,
		// counting one per call.
		MiniEventGoalProto.Types.MiniEventGoalType goalType = MiniEventGoalProto.Types.MiniEventGoalType.NO_GOAL;
		switch( quality )
		{
		case Quality.COMMON:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.COMPLETE_COMMON_JOB;
			break;
		case Quality.RARE:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.COMPLETE_RARE_JOB;
			break;
		case Quality.SUPER:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.COMPLETE_SUPER_JOB;
			break;
		case Quality.ULTRA:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.COMPLETE_ULTRA_JOB;
			break;
		case Quality.EPIC:
			goalType = MiniEventGoalProto.Types.MiniEventGoalType.COMPLETE_EPIC_JOB;
			break;
		default:
			break;
		}
		if( MiniEventGoalProto.Types.MiniEventGoalType.NO_GOAL != goalType )
		{
			HandleUserProgressOnMiniEventGoal( goalType, 1 );
		}
	}
	
	public void CheckSendClanGifts( int quantity )
	{
		HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.SEND_CLAN_GIFT, quantity );
	}
	
	public void CheckUseBattleItemsInPvp( Dictionary<int, int> battleItemIdToQuantities )
	{
		// Each item id is looked up in the data manager and its quantity is credited to the goal
		// for its item type; item types without a case are ignored.
		foreach( KeyValuePair<int, int> battleItemIdToQuantity in battleItemIdToQuantities )
		{
			int battleItemId = battleItemIdToQuantity.Key;
			int quantity = battleItemIdToQuantity.Value;
			
			BattleItemProto battleItemProto = MSDataManager.instance.Get<BattleItemProto>( battleItemId );
			
			switch( battleItemProto.BattleItemType )
			{
			case BattleItemType.HEALING_POTION:
				HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.USE_HEALTH_POTION_IN_PVP, quantity );
				break;
				
			case BattleItemType.CHILL_ANTIDOTE:
				HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.USE_CHILL_ANTIDOTE_IN_PVP, quantity );
				break;
				
			case BattleItemType.POISON_ANTIDOTE:
				HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.USE_POISON_ANTIDOTE_IN_PVP, quantity );
				break;
				
			case BattleItemType.ORB_HAMMER:
				HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.USE_ORB_HAMMER_IN_PVP, quantity );
				break;
				
			case BattleItemType.HAND_SWAP:
				HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.USE_HAND_SWAP_IN_PVP, quantity );
				break;
				
			case BattleItemType.BOARD_SHUFFLE:
				HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.USE_BOARD_SHUFFLE_IN_PVP, quantity );
				break;
				
			case BattleItemType.PUTTY:
				HandleUserProgressOnMiniEventGoal( MiniEventGoalProto.Types.MiniEventGoalType.USE_PUTTY_IN_PVP, quantity );
				break;
				
			default:
				break;
			}
		}
	}
	
	/// <summary>
	/// Allow-list of goal types the tracker accepts. NO_GOAL passes this check, but it still
	/// changes nothing unless an event goal has that type.
	/// </summary>
	private bool MiniEventGoalTypeIsValidValue( MiniEventGoalProto.Types.MiniEventGoalType value )
	{
		switch( value )
		{
		case MiniEventGoalProto.Types.MiniEventGoalType.NO_GOAL:
		case MiniEventGoalProto.Types.MiniEventGoalType.GAIN_BUILDING_STRENGTH: 
        case MiniEventGoalProto.Types.MiniEventGoalType.GAIN_RESEARCH_STRENGTH: 
        case MiniEventGoalProto.Types.MiniEventGoalType.SPIN_BASIC_GRAB: 
        case MiniEventGoalProto.Types.MiniEventGoalType.SPIN_ULTIMATE_GRAB: 
        case MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_COMMON: 
        case MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_RARE: 
        case MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_SUPER: 
        case MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_ULTRA: 
        case MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_EPIC: 
        case MiniEventGoalProto.Types.MiniEventGoalType.CLAN_HELP: 
        case MiniEventGoalProto.Types.MiniEventGoalType.CLAN_DONATE: 
        case MiniEventGoalProto.Types.MiniEventGoalType.BATTLE_AVENGE_REQUEST: 
        case MiniEventGoalProto.Types.MiniEventGoalType.BATTLE_AVENGE_WIN: 
        case MiniEventGoalProto.Types.MiniEventGoalType.BATTLE_REVENGE_WIN: 
        case MiniEventGoalProto.Types.MiniEventGoalType.STEAL_CASH: 
        case MiniEventGoalProto.Types.MiniEventGoalType.STEAL_OIL: 
        case MiniEventGoalProto.Types.MiniEventGoalType.PVP_CATCH_COMMON: 
        case MiniEventGoalProto.Types.MiniEventGoalType.PVP_CATCH_RARE: 
        case MiniEventGoalProto.Types.MiniEventGoalType.PVP_CATCH_SUPER: 
        case MiniEventGoalProto.Types.MiniEventGoalType.PVP_CATCH_ULTRA: 
        case MiniEventGoalProto.Types.MiniEventGoalType.PVP_CATCH_EPIC: 
        case MiniEventGoalProto.Types.MiniEventGoalType.SPIN_MULTI: 
        case MiniEventGoalProto.Types.MiniEventGoalType.GAIN_ENHANCE_STRENGTH: 
        case MiniEventGoalProto.Types.MiniEventGoalType.GAIN_ENHANCE_STRENGTH_FROM_CAKE_KID: 
        case MiniEventGoalProto.Types.MiniEventGoalType.ENHANCE_CAKE_KID_FEEDER: 
        case MiniEventGoalProto.Types.MiniEventGoalType.GAIN_EVOLUTION_STRENGTH: 
        case MiniEventGoalProto.Types.MiniEventGoalType.PVP_WIN_AGAINST_BRONZE: 
        case MiniEventGoalProto.Types.MiniEventGoalType.PVP_WIN_AGAINST_SILVER: 
        case MiniEventGoalProto.Types.MiniEventGoalType.PVP_WIN_AGAINST_GOLD: 
        case MiniEventGoalProto.Types.MiniEventGoalType.PVP_WIN_AGAINST_PLATINUM: 
        case MiniEventGoalProto.Types.MiniEventGoalType.PVP_WIN_AGAINST_DIAMOND: 
        case MiniEventGoalProto.Types.MiniEventGoalType.COMPLETE_COMMON_JOB: 
        case MiniEventGoalProto.Types.MiniEventGoalType.COMPLETE_RARE_JOB: 
        case MiniEventGoalProto.Types.MiniEventGoalType.COMPLETE_SUPER_JOB: 
        case MiniEventGoalProto.Types.MiniEventGoalType.COMPLETE_ULTRA_JOB: 
        case MiniEventGoalProto.Types.MiniEventGoalType.COMPLETE_EPIC_JOB: 
        case MiniEventGoalProto.Types.MiniEventGoalType.SEND_CLAN_GIFT: 
        case MiniEventGoalProto.Types.MiniEventGoalType.USE_HEALTH_POTION_IN_PVP: 
        case MiniEventGoalProto.Types.MiniEventGoalType.USE_CHILL_ANTIDOTE_IN_PVP: 
        case MiniEventGoalProto.Types.MiniEventGoalType.USE_POISON_ANTIDOTE_IN_PVP: 
        case MiniEventGoalProto.Types.MiniEventGoalType.USE_ORB_HAMMER_IN_PVP: 
        case MiniEventGoalProto.Types.MiniEventGoalType.USE_HAND_SWAP_IN_PVP: 
        case MiniEventGoalProto.Types.MiniEventGoalType.USE_BOARD_SHUFFLE_IN_PVP: 
        case MiniEventGoalProto.Types.MiniEventGoalType.USE_PUTTY_IN_PVP:
        case MiniEventGoalProto.Types.MiniEventGoalType.DONATE_TOON_STRENGTH:
            return true;
		default:
			return false;
		}
	}
	
#endregion

#region  Local Classes
	
    /// <summary>
    /// Per-goal progress tracker built from an event goal definition; it keeps the user id and
    /// timetable id so it can be sent back as a UserMiniEventGoalProto.
    /// </summary>
    private class UserMiniEventGoal
	{
        public string userUuid;
        public int miniEventGoalId;
        public int miniEventTimetableId;
        public int goalAmt;
        public int pointsGained;
        public int progress;
		public string goalDesc;
        public string actionDescription;
		
        public UserMiniEventGoal( MiniEventGoalProto proto, int miniEventTimetableId )
		{
            // The user id is read once, at construction, from the local player.
            userUuid = MSWhiteboard.localMup.UserUuid;
            miniEventGoalId = proto.MiniEventGoalId;
            goalAmt = proto.GoalAmt;
            pointsGained = proto.PointsGained;
            progress = 0;
			goalDesc = proto.GoalDesc;
			actionDescription = proto.ActionDescription;
            this.miniEventTimetableId = miniEventTimetableId;
		}
		
        /// <summary>
        /// Serializes only identity, cumulative progress and timetable id; goalAmt, points and
        /// descriptions stay local.
        /// </summary>
        public UserMiniEventGoalProto ConvertToProto()
		{
            UserMiniEventGoalProto.Builder goalProto = UserMiniEventGoalProto.CreateBuilder();
            goalProto.SetUserUuid( userUuid );
            goalProto.SetMiniEventGoalId( miniEventGoalId );
            goalProto.SetProgress( progress );
            goalProto.SetMiniEventTimetableId( miniEventTimetableId );
			
            return goalProto.Build();
		}
	}
	
#endregion
	
}
