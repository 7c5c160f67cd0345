/*
 * Keeps the player's battle item inventory and production queue on the client, sends queue changes
 * to the server, and applies item effects during a puzzle battle. Init loads the owned items and
 * the queue. battleItemQueueSnapshot holds the last queue the server accepted, and
 * SetBattleItemQueueDirty compares the live queue against it by Priority to send new, deleted and
 * updated entries along with the resource change. ResetCurrentQueueTimer builds one timer for the
 * whole queue and one for its head entry. When the head's timer ends, UpdateBattleItemTimer moves
 * the head into the completed list, and SequentialUpdateOfBattleItemQueue sends discards, the
 * queue sync and the completion, in that order. In battle, OnBattleItemSelected either applies an
 * item at once or hooks gem and tap events until the item is used or cancelled, and RemoveItem
 * spends the turn and either the item or its gem price.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using com.lorvolin.proto;
using System.Linq;

/// <summary>
/// Manages all in game actions with item use.
/// Item type will be removed from this file.
/// All controller related actions for item storage, usage, creation will be here.
/// </summary>
public class MSBattleItemsManager : MonoBehaviour {
	/// <summary>
	/// Assigned in Awake, so the most recently awoken instance is the one other code reaches.
	/// </summary>
	public static MSBattleItemsManager Instance;
	#region class variables

	public BattleItemQueue battleItemQueueController;

	// These are for many to many relationship 
	public List<int> _discardedBattleItems;

	//This will always be a complete object
	public List<BattleItemQueueForUserProto> _completedBattleItemList;

	/// <summary>
	/// Running oil and cash totals built by SetBattleItemQueueDirty for one request. Negative
	/// values charge the player and positive values refund. Both are reset to zero at the start of
	/// each sync and again after a successful one.
	/// </summary>
	public int currentCashChange;
	public int currentOilChange;
	public int gemsCost;

	/// <summary>
	/// Stays null until Init runs, so the power, count and lookup members below need Init to have
	/// been called first.
	/// </summary>
	public List<UserBattleItemProto> battleItemsOwned;
	private List<PrereqProto> battleItemsPrereq;
	public List<int> discardedBattleItems {
		get {
			
			if (_discardedBattleItems == null) {
				_discardedBattleItems = new List<int>();
			}
			return _discardedBattleItems;
		}
	}
	public List<BattleItemQueueForUserProto> completedBattleItemList {
		get {
			if (_completedBattleItemList == null) {
				_completedBattleItemList = new List<BattleItemQueueForUserProto>();
			}
			return _completedBattleItemList;
		}
	}
	private List<BattleItemQueueForUserProto> _battleItemQueueForUser;
	/// <summary>
	/// Kept sorted by ascending Priority on every assignment. Code that edits the list in place and
	/// needs the order restored assigns the list back to itself.
	/// </summary>
	public List<BattleItemQueueForUserProto> battleItemQueueForUser {
		get {
			return _battleItemQueueForUser;
		}
		private set {
			_battleItemQueueForUser = value;
			_battleItemQueueForUser.Sort( (BattleItemQueueForUserProto z1, BattleItemQueueForUserProto z2) => {
				return z1.Priority.CompareTo( z2.Priority);
			});
		}
	}

	/// <summary>
	/// Filled by SetBattleItemQueueDirty: entries whose Priority is in the live queue but not in
	/// the snapshot, and entries whose Priority is in the snapshot but not in the live queue.
	/// </summary>
	private List<BattleItemQueueForUserProto> newBattleItemQueues;
	private List<BattleItemQueueForUserProto> deleteBattleItemQueues;
	private List<BattleItemQueueForUserProto> modifiedOld;
	private List<BattleItemQueueForUserProto> modifiedCurrent;
	/// <summary>
	/// Filled by SetBattleItemQueueDirty with entries whose Priority is in both lists but whose
	/// item, start time or elapsed time differs.
	/// </summary>
	private List<BattleItemQueueForUserProto> changed; // This is for moving objects in queue.

	private List<BattleItemQueueForUserProto> diff;
	//Battle Timers
	//Current Timer shows Job in Queue about to end
	//Active Timed Job tells us when is the next job going to start
	public MSTimer activeBattleItemTimer;
	private MSTimer _currentQueueTimer;
	/// <summary>
	/// Built lazily. When the queue is empty, ResetCurrentQueueTimer releases the new timer and
	/// nulls the field, so the getter returns null; for example, TimeLeft then returns -1.
	/// </summary>
	public MSTimer currentQueueTimer{
		get{
			if (_currentQueueTimer == null) {
				// The field is assigned before ResetCurrentQueueTimer runs, so that method's own
				// reads of currentQueueTimer find this instance and do not build another one.
				_currentQueueTimer = new MSTimer(GameActionType.NO_HELP, string.Empty, 0,0,0);
				ResetCurrentQueueTimer();
			}
			return _currentQueueTimer;
		}
		set{
			_currentQueueTimer = value;
		}
	}

	bool completedBattleItemAdded = false;


	[SerializeField]
	private MSBadge currentCountBadge;

	private MSBuilding _currentBattleItemFactory;
	public MSBuilding currentBattleItemFactory{
		get{
			return _currentBattleItemFactory;
		}
		set{
			_currentBattleItemFactory = value;
		}
	}

	#endregion

	public void AddChildTimer( MSTimer timer){

	}

	/// <summary>
	/// Returns -1 when there is no queue timer, which is the case whenever the queue is empty.
	/// </summary>
	public long TimeLeft(){
		if (currentQueueTimer != null) {
			return currentQueueTimer.timeLeft;
		}
		return -1;
	}


	#region Power Limit Related
	/// <summary>
	/// Compares only the current total against the limit, so a total of 7 against a limit of 10
	/// allows the next add. With no factory set, the limit is 0, so any non-negative total refuses
	/// the add.
	/// </summary>
	public bool canAddItemToQueue{
		get{
			return currentQueuePowerLimit < itemFactoryPowerLimit;
		}
	}

	public List<BattleItemQueueForUserProto> battleItemQueueSnapshot {
		get;
		set;
	}

	/// <summary>
	/// Reads the PowerLimit from the factory building's combined proto, and returns 0 when no
	/// factory is assigned.
	/// </summary>
	public int itemFactoryPowerLimit{
		get{
			if( currentBattleItemFactory == null){
				return 0;
			}
			BuildingProto proto = currentBattleItemFactory.combinedProto;
			BattleItemFactoryProto itemFactory = proto.battleItemFactory;

			return itemFactory.PowerLimit;
		}
		private set{
		}
	}

	/// <summary>
	/// Sums the power of every queued entry plus power times quantity for every owned item. For
	/// example, one queued item of power 3 and two owned items of power 2 give 3 + 4 = 7.
	/// </summary>
	public int currentQueuePowerLimit{
		get{
			int amount = 0;
			foreach (var item in battleItemQueueForUser) {
				BattleItemProto itemProto = MSDataManager.instance.Get<BattleItemProto>( item.BattleItemId);
				amount +=itemProto.PowerAmount;
			}
			foreach ( var item in battleItemsOwned) {
				BattleItemProto itemProto = MSDataManager.instance.Get<BattleItemProto>( item.BattleItemId);
				amount +=itemProto.PowerAmount * item.Quantity;
			}
			return amount;
		}
	}

	/// <summary>
	/// Total quantity across all owned entries.
	/// </summary>
	public int numberOfBattleItemsOwned{
		get{
			int count = 0;
			foreach ( var item in battleItemsOwned) {
				BattleItemProto itemProto = MSDataManager.instance.Get<BattleItemProto>( item.BattleItemId);
				count +=item.Quantity;
			}
			return count;
		}
	}

	public String powerLimitString{
		get{return string.Format(" ({0}/{1} POWER)",currentQueuePowerLimit,itemFactoryPowerLimit);
		}
	}
	#endregion

	#region Battle Scene specific code

	UserBattleItemProto currentlySelectedBattleItem{
		get;
		set;
	}

	void Awake(){
		Instance = this;
	}
	/// <summary>
	/// Subscribing only while enabled keeps a disabled manager from reacting to item use.
	/// </summary>
	void OnEnable(){
		MSActionManager.BattleItems.OnBattleItemUse += OnBattleItemSelected;
	}
	void OnDisable(){
		MSActionManager.BattleItems.OnBattleItemUse -= OnBattleItemSelected;
	}
	#endregion

	/// <summary>
	/// Matches entries by UserBattleItemId. On a match, only Quantity is taken from the incoming
	/// proto and the rest of the stored entry is kept; unmatched entries are appended.
	/// </summary>
	public void AddOrUpdateBattleItems(List<UserBattleItemProto> list){
		foreach(UserBattleItemProto battleItem in list){
			UserBattleItemProto proto = battleItemsOwned.Find( item => item.UserBattleItemId == battleItem.UserBattleItemId);
			if (proto != null) {
				UserBattleItemProto.Builder builder = proto.ToBuilder();
				int index = battleItemsOwned.IndexOf( proto);
				builder.Quantity = battleItem.Quantity;
				battleItemsOwned[index] = builder.Build();
			} else {
				battleItemsOwned.Add( battleItem);
			}
		}
	}
	/// <summary>
	/// Wraps the startup lists in new List objects. The queue setter then sorts them by Priority,
	/// and the snapshot taken after sorting becomes the baseline for the first diff.
	/// </summary>
	public void Init( StartupResponseProto response){
		battleItemsOwned = new List<UserBattleItemProto> (response.BattleItemList);
		battleItemQueueForUser = new List<BattleItemQueueForUserProto> (response.BattleItemQueueList);
		battleItemQueueSnapshot = takeSnapshot( battleItemQueueForUser);
		battleItemsPrereq = MSWhiteboard.prerequsiteForGameType( GameType.BATTLE_ITEM);
	}

	/// <summary>
	/// Rebuilds each non-null entry through its builder into a separate list, so later edits to the
	/// source list do not change the snapshot list. Null entries are dropped.
	/// </summary>
	public List<BattleItemQueueForUserProto> takeSnapshot( List<BattleItemQueueForUserProto> list){
		List<BattleItemQueueForUserProto> newList = new List<BattleItemQueueForUserProto> ();
		foreach(var item in list) {
			if(item!=null){
				newList.Add(item.ToBuilder().Build());
			}
		}
		return newList;
	}


	/// <summary>
	/// Returns the quantity of the first entry with this item id, or -1 when none is owned, which
	/// keeps "never owned" apart from a quantity of 0.
	/// </summary>
	public int DoIOwnThisItem(int battleItemId){

		foreach(UserBattleItemProto battleItem in battleItemsOwned){
			if (battleItem.BattleItemId == battleItemId) {
				return battleItem.Quantity;
			}
		}
		return -1;
	}

	/// <summary>
	/// Determines whether this instance is battle item unlocked the specified battleItemId.
	/// </summary>
	/// <returns><c>true</c> if this instance is battle item unlocked the specified battleItemId; otherwise, <c>false</c>.</returns>
	/// <param name="battleItemId">Battle item identifier.</param>
	public bool IsBattleItemUnlocked( int battleItemId){
		BattleItemProto proto = MSDataManager.instance.Get<BattleItemProto>(battleItemId);
		// An item with no prerequisite entry counts as unlocked.
		PrereqProto prereq = battleItemsPrereq.Find( battleItemPrereq => battleItemPrereq.GameEntityId == battleItemId);
		if (prereq != null) {
			return MSWhiteboard.isPrerequisiteComplete( prereq);			
		}
		return true;
	}

	public PrereqProto GetPrereq( int battleItemId){
		BattleItemProto proto = MSDataManager.instance.Get<BattleItemProto>(battleItemId);
		PrereqProto prereq = battleItemsPrereq.Find( battleItemPrereq => battleItemPrereq.GameEntityId == battleItemId);
		return prereq;
	}

	/// <summary>
	/// Returns the first owned entry with this item id, or null.
	/// </summary>
	public UserBattleItemProto GetUserBattleItemForId( int battleItemId){
		foreach(UserBattleItemProto battleItem in battleItemsOwned){
			if (battleItem.BattleItemId == battleItemId) {
				return battleItem;
			}
		}
		return null;
	}

	#region Battle Queue Update

	/// <summary>
	/// Add a completely build object and queue it up
	/// To be send to server.
	/// </summary>
	/// <param name="battleItemQueueObject">Battle item queue object.</param>
	public void AddToCompletedBattleItemQueue( BattleItemQueueForUserProto battleItemQueueObject){
		// Elapsed time is advanced on the queue before the entry joins the completed list; the
		// entry itself also receives the increase if it is still in the queue.
		UpdateElapsedTimeWithCompletedObjects( new List<BattleItemQueueForUserProto>{battleItemQueueObject});
		completedBattleItemList.Add(battleItemQueueObject);
	}

	/// <summary>
	/// Adds the battle item to queue.
	/// </summary>
	/// <returns>The battle item to queue.</returns>
	/// <param name="battleItem">Battle item.</param>
	/// <param name="priorityInQueue">Priority in queue.</param>
	/// <param name="gemCost">Gem cost.</param>
	/// <param name="OnActionComplete">On action complete.</param>
	public IEnumerator AddBattleItemToQueue(BattleItemProto battleItem,
	                                              int priorityInQueue,
	                                              int gemCost = 0,
	                                              Action<BattleItemQueueForUserProto> OnActionComplete = null,
	                                              long expectedStartTime = 0){
		
		CreateBattleItemRequestProto.Builder battleItemRequestBuilder = CreateBattleItemRequestProto.CreateBuilder();
		BattleItemQueueForUserProto battleItemQueueObject = null;
		
		//build for constructions queue
		BattleItemQueueForUserProto.Builder battleItemQueue = BattleItemQueueForUserProto.CreateBuilder();
		// The start time depends on the queue's state: an empty queue starts the new entry now,
		// and otherwise the caller's expectedStartTime is used.
		BattleItemQueueForUserProto lastItemInQueue = null;
		//assigning start time
		if (battleItemQueueForUser.Count > 0) {
			lastItemInQueue = battleItemQueueForUser[battleItemQueueForUser.Count-1];
		}

		battleItemQueue.SetBattleItemId (battleItem.BattleItemId);
		if( lastItemInQueue == null){
			battleItemQueue.SetExpectedStartTime(MSUtil.timeNowMillis);
		} else {
			battleItemQueue.SetExpectedStartTime( expectedStartTime);
		}
		battleItemQueue.SetElapsedTime (0);
		battleItemQueue.SetPriority (priorityInQueue);
		battleItemQueue.SetUserUuid (MSWhiteboard.localMup.UserUuid);
		battleItemQueueObject = battleItemQueue.Build();// setup for local queue
		
		// Oil and cash costs are sent as negative changes. Gem-priced items send the caller's
		// gemCost instead, and CreateCost is not used for them.
		ResourceType buildingResource = battleItem.CreateResourceType;
		if (buildingResource == ResourceType.OIL) {
			battleItemRequestBuilder.SetOilChange(-battleItem.CreateCost);
		}
		else if (buildingResource == ResourceType.CASH) {
			battleItemRequestBuilder.SetCashChange(-battleItem.CreateCost);
		}
		if (buildingResource == ResourceType.GEMS) {
			battleItemRequestBuilder.SetGemCostForCreating (gemCost);
		}
		battleItemRequestBuilder.SetSender( MSWhiteboard.localMupWithResources);
		battleItemRequestBuilder.SetClientTime( MSUtil.timeNowMillis);
		battleItemRequestBuilder.AddBiqfuNew(battleItemQueueObject);
		
		CreateBattleItemRequestProto battleItemRequest = battleItemRequestBuilder.Build();
		
		string tag = UWSNetworkManager.Instance.SendRequest (battleItemRequest.ToByteString (), (int)EventProtocolRequest.C_CREATE_BATTLE_ITEM_EVENT);
		// Polls once per frame until the network manager has stored a response under this tag.
		while (!UWSNetworkManager.responseDict.ContainsKey (tag)) {
			
			yield return null;
		}
		
		CreateBattleItemResponseProto response = UWSNetworkManager.GetResponse<CreateBattleItemResponseProto> (tag);
		if (response.Status == ResponseStatus.SUCCESS) {
			// The same object is appended to both the live queue and the snapshot, so the next
			// diff does not report it as new.
			battleItemQueueForUser.Add(battleItemQueueObject);
			battleItemQueueSnapshot.Add(battleItemQueueObject);
			// Self-assignment runs the setter so the list is sorted by Priority again.
			battleItemQueueForUser = battleItemQueueForUser;
			// Nulling the timer makes the next read of currentQueueTimer rebuild it from the
			// updated queue.
			currentQueueTimer = null;
			if (OnActionComplete != null) {
				OnActionComplete (battleItemQueueObject);
			}
			MSActionManager.BattleItems.OnBattleItemQueueUpdate.Invoke ();
			MSActionManager.BattleItems.UpdateProgressBar.Invoke ();
		} else {
			MSUtil.Log ("[MSBattleItemsManager] Failed to add battle item to queue "+response.Status);
		}
	}

	public IEnumerator RemoveFromBattleItemQueue( BattleItemQueueForUserProto battleItemQueueObject,
	                                                    int gemCost = 0,
	                                                    Action OnActionComplete = null){
		
		CreateBattleItemRequestProto.Builder battleItemRequestBuilder = CreateBattleItemRequestProto.CreateBuilder();
		
		BattleItemProto battleItem = MSDataManager.instance.Get<BattleItemProto>(battleItemQueueObject.BattleItemId);
		// Mirrors AddBattleItemToQueue with the signs flipped: oil or cash CreateCost comes back
		// as a positive change, and gems are sent as -gemCost.
		ResourceType buildingResource = battleItem.CreateResourceType;
		if (buildingResource == ResourceType.OIL) {
			battleItemRequestBuilder.SetOilChange(battleItem.CreateCost);
		}
		else if (buildingResource == ResourceType.CASH) {
			battleItemRequestBuilder.SetCashChange(battleItem.CreateCost);
		}
		if (buildingResource == ResourceType.GEMS) {
			battleItemRequestBuilder.SetGemCostForCreating (-gemCost);
		}
		battleItemRequestBuilder.SetSender( MSWhiteboard.localMupWithResources);
		battleItemRequestBuilder.SetClientTime( MSUtil.timeNowMillis);
		battleItemRequestBuilder.AddBiqfuDelete(battleItemQueueObject);
		
		CreateBattleItemRequestProto battleItemRequest = battleItemRequestBuilder.Build();
		
		string tag = UWSNetworkManager.Instance.SendRequest (battleItemRequest.ToByteString (), (int)EventProtocolRequest.C_CREATE_BATTLE_ITEM_EVENT);
		while (!UWSNetworkManager.responseDict.ContainsKey (tag)) {
			
			yield return null;
		}
		
		CreateBattleItemResponseProto response = UWSNetworkManager.GetResponse<CreateBattleItemResponseProto> (tag);
		if (response.Status == ResponseStatus.SUCCESS) {
			// The live queue drops the entry by reference, while the snapshot drops every entry
			// with the same Priority.
			battleItemQueueForUser.Remove(battleItemQueueObject);
			battleItemQueueSnapshot.RemoveAll(item => item.Priority == battleItemQueueObject.Priority);
			ResetCurrentQueueTimer();
			if (OnActionComplete != null) {
				OnActionComplete ();
			}
			MSActionManager.BattleItems.OnBattleItemQueueUpdate.Invoke ();
			MSActionManager.BattleItems.UpdateProgressBar.Invoke ();
			MSItemManager.instance.CleanUpRougueSpeedUps();
			MSClanManager.clanHelpUtil.CleanupRogueClanHelps();
		} else {
			MSUtil.Log ("[MSBattleItemsManager] Failed to remove battle item from queue "+response.Status);
		}
	}
	#endregion 

	public IEnumerator DiscardBattleItems( Action<UserBattleItemProto> OnBattleItemDiscardedCallback = null){

		// With nothing recorded, no request is sent and the coroutine ends at once.
		if (discardedBattleItems.Count > 0) {
			DiscardBattleItemRequestProto.Builder discardRequestBuilder = DiscardBattleItemRequestProto.CreateBuilder ();
			discardRequestBuilder.Sender = MSWhiteboard.localMup;
			discardRequestBuilder.SetClientTime (MSUtil.timeNowMillis);
			discardRequestBuilder.DiscardedBattleItemIdsList.Add (discardedBattleItems);
			DiscardBattleItemRequestProto request = discardRequestBuilder.Build ();
			
			string tag = UWSNetworkManager.Instance.SendRequest (request.ToByteString (), (int)EventProtocolRequest.C_DISCARD_BATTLE_ITEM_EVENT);
			
			while (!UWSNetworkManager.responseDict.ContainsKey (tag)) {
				
				yield return null;
			}
			DiscardBattleItemResponseProto response = UWSNetworkManager.GetResponse<DiscardBattleItemResponseProto> (tag);
			
			if (response.Status == ResponseStatus.SUCCESS) {
				MSUtil.Log ("[MSBattleItemsManager] Battle items discard is successful");
				// Ids are cleared only on success, so after a failure they stay recorded and are
				// sent again on the next call.
				discardedBattleItems.Clear ();
			} else {
				MSUtil.LogError ("PROBLEM DISCARDING BATTLE ITEMS! STATUS: " + response.Status);
			}
		} else {
			MSUtil.Log (" No battle items to be discarded ");
		}
	}

	/// <summary>
	/// The id is recorded for discard before the lookup, so it is recorded even when the item is
	/// not owned.
	/// </summary>
	public UserBattleItemProto UpdateBattleItemQuantity( UserBattleItemProto battleItemProto, int quantity){
		discardedBattleItems.Add (battleItemProto.BattleItemId);
		UserBattleItemProto.Builder builder = battleItemProto.ToBuilder();
		
		// The quantity is clamped at zero: 1 + (-1) gives 0, and 0 + (-1) also gives 0.
		builder.Quantity = Mathf.Max( builder.Quantity + quantity, 0);
		// This lookup matches by BattleItemId, whereas AddOrUpdateBattleItems matches by
		// UserBattleItemId.
		int index = battleItemsOwned.FindIndex( item => item.BattleItemId == battleItemProto.BattleItemId);
		
		if (index >= 0) {
			battleItemsOwned[index] = builder.Build();
			if(MSActionManager.BattleItems.OnBattleItemsDiscard!=null){
				MSActionManager.BattleItems.OnBattleItemsDiscard.Invoke ();	
			}
			return battleItemsOwned[index];
		} else {
			MSUtil.LogError( "Battle item does not exist");
		}
		return null;
	}

	/// <summary>
	/// Shifts the entry's ExpectedStartTime by amount, where a negative amount moves it earlier.
	/// The entry is found by reference and stored back as a rebuilt proto.
	/// </summary>
	public BattleItemQueueForUserProto UpdateExpectedStartTime( BattleItemQueueForUserProto battleItemQueueForUserProto, long amount){
		int index = battleItemQueueForUser.IndexOf( battleItemQueueForUserProto); 
		if (index >= 0) {
			BattleItemQueueForUserProto.Builder builder = battleItemQueueForUser[ index].ToBuilder();
			builder.ExpectedStartTime += amount;
			battleItemQueueForUser[index] = builder.Build();
		}
		return battleItemQueueForUser[index];
	}

	/// <summary>
	/// For each completed object, adds that item's creation time in seconds to ElapsedTime of every
	/// queue entry. For example, one completed 30-second item turns elapsed values of 0 and 10 into
	/// 30 and 40.
	/// </summary>
	public void UpdateElapsedTimeWithCompletedObjects( List<BattleItemQueueForUserProto> completedObjects){
		for (int i = 0; i < completedObjects.Count; i++) {
			BattleItemProto battleItemProto = MSDataManager.instance.Get<BattleItemProto>(completedObjects[i].BattleItemId);
			for (int j = 0; j < battleItemQueueForUser.Count; j++) {
				BattleItemQueueForUserProto proto = battleItemQueueForUser[j];
				battleItemQueueForUser[j] = proto.ToBuilder().SetElapsedTime( proto.ElapsedTime + MSWhiteboard.calculateSecondsToCreateBattleItem( battleItemProto) * 1).Build();
			}
		}
	}

	/// <summary>
	/// Every queued entry is added to the completed list first, since each add also advances
	/// elapsed times on the rest of the queue (so the loop runs over a copy of it).
	/// </summary>
	void OnCreationOfQueueComplete( List<BattleItemQueueForUserProto> currentQueue){
		foreach (BattleItemQueueForUserProto item in new List<BattleItemQueueForUserProto>(battleItemQueueForUser)) {
			AddToCompletedBattleItemQueue (item);
		}
		// Gems are priced from the whole-queue timer's remaining time. The completion request is
		// sent only when that amount can be spent, and it goes out as a speed-up so that success
		// clears the entire queue.
		int gems = MSMath.GemsForTime (currentQueueTimer.timeLeft, currentQueueTimer.canBeFree);
		if (MSResourceManager.instance.Spend (ResourceType.GEMS, gems)) {
			StartCoroutine (CompleteBattleItemRequest (battleItemQueueForUser, true, gems));
		}
	}

	/// <summary>
	/// Builds the whole-queue timer from the head entry. Its span is the sum of every non-null
	/// entry's creation time plus the head's elapsed time, and its start is moved back by that
	/// elapsed time. For example, items of 60000 ms and 30000 ms with 10 s elapsed give a 100000 ms
	/// span starting 10000 ms before the head's expected start.
	/// </summary>
	public void ResetCurrentQueueTimer(){	
		int hotStartIndex = 0;
		long completeTime = 0;
		if (battleItemQueueForUser != null && battleItemQueueForUser.Count > 0) {
			BattleItemQueueForUserProto firstItem = battleItemQueueForUser[0];
			BattleItemProto firstItemDef = MSDataManager.instance.Get<BattleItemProto>(firstItem.BattleItemId);
			foreach (BattleItemQueueForUserProto item in battleItemQueueForUser) {
				if (item == null) {
					continue;
				}
				BattleItemProto itemDef = MSDataManager.instance.Get<BattleItemProto>(item.BattleItemId);
				completeTime += MSWhiteboard.calculateMilliSecondsToCreateBattleItem( itemDef);
				hotStartIndex ++;
			}
			long buildTime = MSItemManager.instance.GetSpeedupTimeForUserDataUUID( GameActionType.CREATE_BATTLE_ITEM, firstItem.Priority.ToString(), 0);
			// ElapsedTime is kept in seconds and converted here to milliseconds to match the
			// timer.
			long elapsedTime = MSUtil.SecsToMilliseconds( (int)firstItem.ElapsedTime);
			completeTime += elapsedTime;

			
			long startTime = firstItem.ExpectedStartTime - elapsedTime;
			// The timer is keyed by the head's Priority as a string, and that same key is used to
			// remove it from the running timers list.
			currentQueueTimer.Set (startTime, completeTime, firstItem.Priority.ToString());
			currentQueueTimer.timerType = GameActionType.CREATE_BATTLE_ITEM;
			currentQueueTimer.OnSpeedUp = OnSpeedUpUsed;

			// This second timer covers only the head entry, from its expected start through its
			// own creation time. UpdateBattleItemTimer watches it to detect when the head
			// finishes.
			activeBattleItemTimer = new MSTimer( GameActionType.CREATE_BATTLE_ITEM, string.Empty,0,0,0);
			activeBattleItemTimer.Set( firstItem.ExpectedStartTime, MSWhiteboard.calculateMilliSecondsToCreateBattleItem(firstItemDef), firstItem.Priority.ToString());

			// Started by name so that UpdateBattleItemTimer can stop itself with StopCoroutine
			// using the same name.
			StartCoroutine ("UpdateBattleItemTimer");
		} else {
			// With an empty queue, the existing timer is released and unregistered before the
			// field is cleared.
			if( _currentQueueTimer !=null){
				_currentQueueTimer.Release();
				MSAllRunningTimersList.Instance.RemoveTimer( _currentQueueTimer.UserDataUuid);
			}
			_currentQueueTimer = null;
		}
	}

	/// <summary>
	/// Syncs the queue without refreshing the UI or timer, then OnCreationOfQueueComplete moves
	/// every entry to completed and pays with gems.
	/// </summary>
	public void SpeedUpBattleItemQueueWithGems(){
		StartCoroutine( SetBattleItemQueueDirty( battleItemQueueForUser, false, 0, OnCreationOfQueueComplete));
	}

	public void SetBattleItemQueueDirtyWithGems( int gems = 0){
		StartCoroutine( SetBattleItemQueueDirty( battleItemQueueForUser, true, gems));
	}
	/// <summary>
	/// Diffs currentQueue against the snapshot and sends all differences in one create request,
	/// together with the net cash, oil and gem change. On success the snapshot is updated to match;
	/// on failure the live queue is rolled back to a copy of the snapshot. A null currentQueue
	/// means the live queue.
	/// </summary>
	public IEnumerator SetBattleItemQueueDirty(List<BattleItemQueueForUserProto> currentQueue = null, 
	                                           bool updateQueueImmidiate = true,
	                                           int gemsCost = 0,
	                                           Action<List<BattleItemQueueForUserProto>> OnActionComplete = null){

		MyEqualityComparer comparer = new MyEqualityComparer();
		currentCashChange = 0;
		currentOilChange = 0;
		
		if (currentQueue == null) {
			currentQueue = battleItemQueueForUser;
		}
		
		// Both diffs use MyEqualityComparer, so an entry counts as new or deleted only when its
		// Priority is missing on the other side. An entry whose item was swapped at the same
		// Priority is handled by the loop below instead.
		newBattleItemQueues = takeSnapshot( currentQueue).Except ( battleItemQueueSnapshot, comparer).ToList();
		deleteBattleItemQueues = takeSnapshot( battleItemQueueSnapshot).Except ( currentQueue, comparer).ToList();
		changed = new List<BattleItemQueueForUserProto>();
		foreach (var queueObject in currentQueue) {
			BattleItemQueueForUserProto existing = battleItemQueueSnapshot.Find( item => item.Priority == queueObject.Priority);
			if( existing != null){
				if( existing.BattleItemId != queueObject.BattleItemId ||
				   existing.ExpectedStartTime != queueObject.ExpectedStartTime ||
				   existing.ElapsedTime != queueObject.ElapsedTime)
				{
					BattleItemProto existingDef = MSDataManager.instance.Get<BattleItemProto>( existing.BattleItemId);
					BattleItemProto currentDef = MSDataManager.instance.Get<BattleItemProto>( queueObject.BattleItemId);
					// When the two items use different resources, the new item's cost is charged
					// in its own resource and the old item's cost is refunded in the other. For
					// example, an old item costing 80 cash replaced by one costing 120 oil gives
					// oil -120 and cash +80.
					if( existingDef.CreateResourceType == currentDef.CreateResourceType){
						if( existingDef.CreateResourceType == ResourceType.OIL){
							// Same-resource swap sends only the price difference, e.g. an old item
							// costing 100 oil replaced by one costing 150 gives an oil change of
							// -50.
							currentOilChange += existingDef.CreateCost - currentDef.CreateCost;
						} else if( existingDef.CreateResourceType == ResourceType.CASH){
							currentCashChange += existingDef.CreateCost - currentDef.CreateCost; 
						}
					} else {
						if( currentDef.CreateResourceType == ResourceType.OIL){
							currentOilChange -= currentDef.CreateCost;
							currentCashChange +=existingDef.CreateCost;
						} else if( currentDef.CreateResourceType == ResourceType.CASH){
							currentOilChange += existingDef.CreateCost;
							currentCashChange -= currentDef.CreateCost;							
						}
					}
					// The test uses the running totals for the whole loop, so once any swap has
					// changed the totals, every later differing entry also passes it.
					if(currentOilChange!=0||currentCashChange!=0){
						changed.Add( queueObject.ToBuilder().Build());
					}
					if (existing.ElapsedTime!=queueObject.ElapsedTime ||
					    existing.ExpectedStartTime!=queueObject.ExpectedStartTime){
						changed.Add( queueObject.ToBuilder().Build());						
					}
				}
			}
		}
		
		CreateBattleItemRequestProto.Builder battleItemRequestBuilder = CreateBattleItemRequestProto.CreateBuilder();
		battleItemRequestBuilder.SetSender( MSWhiteboard.localMupWithResources);
		battleItemRequestBuilder.SetClientTime( MSUtil.timeNowMillis);
		foreach (BattleItemQueueForUserProto queueObject in newBattleItemQueues) {
			BattleItemProto battleItemProto = MSDataManager.instance.Get<BattleItemProto>(queueObject.BattleItemId);
			
			ResourceType createResource = battleItemProto.CreateResourceType;
			if (createResource == ResourceType.OIL) {
				// When gems are being paid, the change for a new oil or cash item is whatever
				// SpendAll returns for that resource, rather than the item's CreateCost.
				if( gemsCost > 0){
					currentOilChange-= MSResourceManager.instance.SpendAll(battleItemProto.CreateResourceType);
				} else {
					currentOilChange -= battleItemProto.CreateCost;
				}
				
			} else if (createResource == ResourceType.CASH) {
				if( gemsCost > 0){
					currentCashChange -= MSResourceManager.instance.SpendAll(battleItemProto.CreateResourceType);
				} else {
					currentCashChange -= battleItemProto.CreateCost;
				}
			}
			if ( createResource == ResourceType.GEMS) {
				
			}
			
			battleItemRequestBuilder.AddBiqfuNew(queueObject);
		}
		
		// Deleted entries refund their oil or cash CreateCost. Gem-priced entries add nothing
		// here.
		foreach (BattleItemQueueForUserProto queueObject in deleteBattleItemQueues) {
			BattleItemProto battleItemProto = MSDataManager.instance.Get<BattleItemProto>(queueObject.BattleItemId);
			ResourceType createResource = battleItemProto.CreateResourceType;
			if (createResource == ResourceType.OIL) {
				currentOilChange += battleItemProto.CreateCost;
			} else if (createResource == ResourceType.CASH) {
				currentCashChange += battleItemProto.CreateCost;
			}
			if (createResource == ResourceType.GEMS) {
				
			}
			
			battleItemRequestBuilder.AddBiqfuDelete(queueObject);
		}
		
		foreach (BattleItemQueueForUserProto queueObject in changed) {
			battleItemRequestBuilder.AddBiqfuUpdate(queueObject);
		}
		
		battleItemRequestBuilder.SetCashChange(currentCashChange);
		battleItemRequestBuilder.SetOilChange(currentOilChange);
		battleItemRequestBuilder.SetGemCostForCreating(gemsCost);
		CreateBattleItemRequestProto battleItemRequest = battleItemRequestBuilder.Build();
		
		string tag = UWSNetworkManager.Instance.SendRequest (battleItemRequest.ToByteString (), (int)EventProtocolRequest.C_CREATE_BATTLE_ITEM_EVENT);
		while (!UWSNetworkManager.responseDict.ContainsKey (tag)) {
			
			yield return null;
		}
		
		CreateBattleItemResponseProto response = UWSNetworkManager.GetResponse<CreateBattleItemResponseProto> (tag);
		if (response.Status == ResponseStatus.SUCCESS) {
			MSUtil.Log("[MSBattleItemsManager] Success to add battle item to queue "+response.Status);	
			
			// The snapshot is taken before the assignment below; the setter then sorts
			// currentQueue in place, since both refer to the same list.
			battleItemQueueSnapshot = takeSnapshot( currentQueue);
			battleItemQueueForUser = currentQueue;
			currentCashChange = 0;
			currentOilChange = 0;
			gemsCost = 0;
			if (OnActionComplete != null) {
				OnActionComplete (currentQueue);
			}
			if( updateQueueImmidiate){
				ResetCurrentQueueTimer ();
				MSActionManager.BattleItems.OnBattleItemQueueUpdate.Invoke ();
			}
			MSActionManager.BattleItems.UpdateProgressBar.Invoke ();
		} else {
			MSUtil.Log ("[MSBattleItemsManager] Failed to add battle item to queue "+response.Status);
			// Rollback restores the last accepted queue as a separate list so that later edits do
			// not change the snapshot.
			battleItemQueueForUser = takeSnapshot( battleItemQueueSnapshot);
			if( updateQueueImmidiate){
				MSActionManager.BattleItems.OnBattleItemQueueUpdate.Invoke ();
			}
			MSActionManager.BattleItems.UpdateProgressBar.Invoke ();
		}
	}


	/// <summary>
	/// Does nothing for an empty list. On success, owned items are merged from the response. For a
	/// normal completion, the matching entries are removed from the live queue; for a speed-up, the
	/// whole queue is cleared. The followers are then re-timed, and the snapshot and timer are
	/// rebuilt.
	/// </summary>
	public IEnumerator CompleteBattleItemRequest(List<BattleItemQueueForUserProto> battleItemQueue, bool isSpeedUp = false, int gemCost = 0, Action OnBattleItemComplete = null, bool updateQueueImmidiate = true){
		if (battleItemQueue.Count > 0) {
			CompleteBattleItemRequestProto.Builder completeBattleItemBuilder = CompleteBattleItemRequestProto.CreateBuilder ();
			completeBattleItemBuilder.SetClientTime (MSUtil.timeNowMillis);
			completeBattleItemBuilder.SetSender (MSWhiteboard.localMup);
			completeBattleItemBuilder.SetGemsForSpeedup (gemCost);
			completeBattleItemBuilder.SetIsSpeedup (isSpeedUp);
			completeBattleItemBuilder.BiqfuCompletedList.Add (battleItemQueue);
			
			
			CompleteBattleItemRequestProto completeBattleItemRequest = completeBattleItemBuilder.Build ();
			
			string tag = UWSNetworkManager.Instance.SendRequest (completeBattleItemRequest.ToByteString (), (int)EventProtocolRequest.C_COMPLETE_BATTLE_ITEM_EVENT);
			while (!UWSNetworkManager.responseDict.ContainsKey (tag)) {
				
				yield return null;
			}
			
			CompleteBattleItemResponseProto response = UWSNetworkManager.GetResponse<CompleteBattleItemResponseProto> (tag);
			if (response.Status == ResponseStatus.SUCCESS) {
				AddOrUpdateBattleItems( new List<UserBattleItemProto>(response.UbiUpdatedList));
				if( !isSpeedUp){
					List<int> indexes = new List<int>();
					for( int i=0; i<battleItemQueue.Count; i++){
						// An entry matches when both Priority and BattleItemId are equal to those
						// of a reported completed entry.
						BattleItemQueueForUserProto exist = battleItemQueueForUser.Find(item => item.Priority == battleItemQueue[i].Priority &&
						                                                                item.BattleItemId == battleItemQueue[i].BattleItemId);

						if( exist!=null){
							int index = battleItemQueueForUser.IndexOf( exist);
							if( index>=0){
								indexes.Add( index);
							}

							MSAllRunningTimersList.Instance.RemoveTimer( exist.Priority.ToString());
							BattleItemProto proto = MSDataManager.instance.Get<BattleItemProto>( exist.BattleItemId);
							if( proto != null){
								MSAnalyticsManager.instance.LogItemEarned(proto.Name);
							}
						}
					}
					// Entries are nulled by index and then removed together, so the indexes
					// collected above stay valid while the loop runs.
					foreach( int i in indexes){
						battleItemQueueForUser[ i] = null;
					}
					battleItemQueueForUser.RemoveAll ( item=>item==null);
				} else {
					battleItemQueueForUser.Clear();
				}
				MSItemManager.instance.CleanUpRougueSpeedUps();
				MSClanManager.clanHelpUtil.CleanupRogueClanHelps();
				// Clearing here empties the list object that SequentialUpdateOfBattleItemQueue
				// passed in, so the next cycle starts with an empty completed list.
				completedBattleItemList.Clear();

				// Re-timing runs before the new snapshot is taken, so the snapshot holds the
				// renumbered priorities and new start times.
				ReadjustQueueObjects();
			
				battleItemQueueSnapshot = takeSnapshot( battleItemQueueForUser);
				ResetCurrentQueueTimer();
				if (OnBattleItemComplete != null) {
					OnBattleItemComplete ();
				}
				if (MSActionManager.BattleItems.OnBattleItemsComplete != null) {
					MSActionManager.BattleItems.OnBattleItemsComplete.Invoke ();
				}			
				if( updateQueueImmidiate && MSActionManager.BattleItems.OnBattleItemQueueUpdate!=null){
					MSActionManager.BattleItems.OnBattleItemQueueUpdate.Invoke ();
				}
				if( MSActionManager.BattleItems.UpdateProgressBar!=null){
					MSActionManager.BattleItems.UpdateProgressBar.Invoke ();
				}		
			} else {
				MSUtil.Log ("Failed to complete Battle item creation response "+response.Status);
			}
		}
	}

	/// <summary>
	/// Checks the head's timer once per frame while the queue is non-empty and exits after handling
	/// a single completion. ResetCurrentQueueTimer starts it again for the next head.
	/// </summary>
	private IEnumerator UpdateBattleItemTimer(){
		while (activeBattleItemTimer!=null && battleItemQueueForUser!=null && battleItemQueueForUser.Count > 0) {
			if( activeBattleItemTimer.done){
				StopCoroutine("UpdateBattleItemTimer");
				// A clan help ends the head item early: as after a speed-up, the items behind it start when it finished.
				BattleItemProto headDef = MSDataManager.instance.Get<BattleItemProto>( battleItemQueueForUser[0].BattleItemId);
				// Moves the head's start to finishTime minus its creation time. For example, a
				// start of 1000, a duration of 5000 and a finish at 4000 give an amount of -2000
				// and a new start of -1000, so ReadjustQueueObjects starts the next item at 4000.
				UpdateExpectedStartTime( battleItemQueueForUser[0], activeBattleItemTimer.finishTime - battleItemQueueForUser[0].ExpectedStartTime - MSWhiteboard.calculateMilliSecondsToCreateBattleItem( headDef));
				ReadjustQueueObjects();
				BattleItemQueueForUserProto battleItemQueueObject = battleItemQueueForUser[0];
				AddToCompletedBattleItemQueue( battleItemQueueObject);
				StartCoroutine( SequentialUpdateOfBattleItemQueue());
				break;
			}
			yield return null;
		}
	}

	public Coroutine DoSendSequentialUpdate(){		
		return StartCoroutine( SequentialUpdateOfBattleItemQueue());
	}
	/// <summary>
	/// Each step waits for the previous request to finish, so discards are sent first, then the
	/// queue sync, then the completion of the entries gathered in completedBattleItemList.
	/// </summary>
	public IEnumerator SequentialUpdateOfBattleItemQueue(){
		yield return StartCoroutine( DiscardBattleItems());
		yield return StartCoroutine( SetBattleItemQueueDirty( battleItemQueueForUser, false));
		yield return StartCoroutine( CompleteBattleItemRequest( completedBattleItemList));
	}

	/// <summary>
	/// Starts the same three requests without waiting, so they run side by side and their order is
	/// not guaranteed.
	/// </summary>
	public void SequentialUpdateDirect(){
		StartCoroutine(DiscardBattleItems());
		StartCoroutine( SetBattleItemQueueDirty( battleItemQueueForUser, false));
		StartCoroutine(  CompleteBattleItemRequest( completedBattleItemList));
	}
	
	/// <summary>
	/// Uses the same rule as MyEqualityComparer: equal UserUuid and Priority.
	/// </summary>
	bool BattleItemQueueForUserProtoEquality( BattleItemQueueForUserProto queueObject1, BattleItemQueueForUserProto queueObject2){
		if( queueObject1.UserUuid == queueObject2.UserUuid &&
		   queueObject1.Priority == queueObject2.Priority){
			return true;
		}
		return false;
	}

	/// <summary>
	/// Equality uses Priority and UserUuid, and the hash Priority alone, so entries at the same place
	/// match in Except whatever their items.
	/// </summary>
	public class MyEqualityComparer : EqualityComparer<BattleItemQueueForUserProto> {
		public override bool Equals( BattleItemQueueForUserProto x, BattleItemQueueForUserProto y){
			return x.Priority == y.Priority &&
				x.UserUuid == y.UserUuid;
		}
		
		public override int GetHashCode( BattleItemQueueForUserProto obj){
			return obj.Priority.GetHashCode();
		}
		
	}

	#region BattleItem in battle functionality

	/// <summary>
	/// Three targeted item types have fixed instructions, and every other type falls back to the
	/// item's Description.
	/// </summary>
	public string GetBattleItemUseText( BattleItemProto item){
		switch (item.BattleItemType) {
		case BattleItemType.HAND_SWAP:
			return "Swipe any two orbs to swap.";
		case BattleItemType.ORB_HAMMER:
			return "Tap an orb to destroy it.";
		case BattleItemType.PUTTY:
			return "Tap a hole to fill it.";
		default:
			return item.Description;
		}
	}
	/// <summary>
	/// With no quantity left, a purchase popup is shown after 0.1 s and nothing else happens, so
	/// the PvP count and analytics below are skipped. Shuffle, healing and antidote items take
	/// effect at once, while swap, hammer and putty hook gem and tap events until used or
	/// cancelled.
	/// </summary>
	public void OnBattleItemSelected( UserBattleItemProto userItem){
        BattleItemProto proto = MSDataManager.instance.Get<BattleItemProto>(userItem.BattleItemId);
        currentlySelectedBattleItem = userItem;
        if (userItem.Quantity <= 0)
        {
            Invoke("CreateBuyPoupNextFrame", 0.1F);
            return;
        }
        switch (proto.BattleItemType)
        {
            case BattleItemType.BOARD_SHUFFLE:
                PZPuzzleManager.instance.Shuffle();
                RemoveItem(currentlySelectedBattleItem);
                break;
            case BattleItemType.HAND_SWAP:
                MSActionManager.Puzzle.OnGemPressed += OnGemPressed;
                MSActionManager.Puzzle.OnGemSwapSuccess += OnGemSwapped;
                MSActionManager.Controls.OnTap[0] += OnTap;
                break;
            case BattleItemType.HEALING_POTION:
                PZCombatManager.instance.activePlayer.IncreaseCurrentHP(proto.Amount);
                RemoveItem(currentlySelectedBattleItem);
                break;
            case BattleItemType.ORB_HAMMER:
                MSActionManager.Puzzle.OnGemPressed += OnGemPressed;
                MSActionManager.Controls.OnTap[0] += OnTap;
                break;
            case BattleItemType.PUTTY:
                MSActionManager.Puzzle.OnGemPressed += OnGemPressed;
                MSActionManager.Controls.OnTap[0] += OnTap;
                break;
            case BattleItemType.CHILL_ANTIDOTE:
                PZSkillManagerNew.Instance.CureChill();
                RemoveItem(currentlySelectedBattleItem);
                break;
            case BattleItemType.POISON_ANTIDOTE:
                PZSkillManagerNew.Instance.CurePoison();
                RemoveItem(currentlySelectedBattleItem);
                break;
        }

        // In PvP, each use is counted per item id, starting at 1 on the first use.
        if (PZCombatManager.instance.pvpMode)
        {
            if (PZCombatManager.instance.itemUsedInPvP.ContainsKey(proto.BattleItemId))
            {
                PZCombatManager.instance.itemUsedInPvP[proto.BattleItemId]++;
            }
            else
            {
                PZCombatManager.instance.itemUsedInPvP.Add(proto.BattleItemId, 1);
            }
        }

        if (proto != null)
        {
            MSAnalyticsManager.instance.LogItemConsumed(proto.Name, 0, proto.BattleItemType == BattleItemType.HEALING_POTION);
        }
	}

	/// <summary>
	/// Builds a one-button popup priced at InBattleGemCost. After the popup closes, the item is
	/// applied only if the player has enough gems.
	/// </summary>
	void CreateBuyPoupNextFrame(){
		if( currentlySelectedBattleItem == null){
			return;
		}
		BattleItemProto item = MSDataManager.instance.Get<BattleItemProto>( currentlySelectedBattleItem.BattleItemId);
		string heading = string.Format( "Purchase {0} ?", item.Name);
		string description = string.Format("Would you like to purchase a {0} for {1} Gems?",item.Name, item.InBattleGemCost);
		List<String> menuButtonTitleString = new List<string>();
		menuButtonTitleString.Add( string.Format("(g) {0}", item.InBattleGemCost));
		List<Action> menuButtonClicked = new List<Action>();
		menuButtonClicked.Add( () => {
			MSActionManager.Popup.CloseTopPopupLayer();
			if( MSResourceManager.instance.IsGemsAvaialable( item.InBattleGemCost)){
				// The stored entry still has quantity 0, so RemoveItem takes its gem branch and
				// charges InBattleGemCost.
				OnBattleItemSelectedPurchased( currentlySelectedBattleItem);

				if (item != null) {
					MSAnalyticsManager.instance.LogItemConsumed(item.Name, item.InBattleGemCost, item.BattleItemType == BattleItemType.HEALING_POTION);
				}
			}
		});
		MSPopupManager.instance.CreatePopup(heading,description, menuButtonTitleString.ToArray(), new String[]{"purplemenuoption"}, menuButtonClicked.ToArray(), "purple", false, true);

	}
	/// <summary>
	/// Runs the same switch as OnBattleItemSelected, but first fires OnBattleItemAnimate and skips
	/// the quantity check and the PvP count.
	/// </summary>
	private void OnBattleItemSelectedPurchased( UserBattleItemProto userItem){
		BattleItemProto proto = MSDataManager.instance.Get<BattleItemProto>(userItem.BattleItemId);
		currentlySelectedBattleItem = userItem;

		if (MSActionManager.BattleItems.OnBattleItemAnimate != null) {
			MSActionManager.BattleItems.OnBattleItemAnimate.Invoke ( currentlySelectedBattleItem);
		}
		switch (proto.BattleItemType) {
		case BattleItemType.BOARD_SHUFFLE:
			PZPuzzleManager.instance.Shuffle();
			RemoveItem(currentlySelectedBattleItem);
			break;
		case BattleItemType.HAND_SWAP:
			MSActionManager.Puzzle.OnGemPressed+=OnGemPressed;
			MSActionManager.Puzzle.OnGemSwapSuccess+=OnGemSwapped;
			MSActionManager.Controls.OnTap[0]+=OnTap;
			break;
		case BattleItemType.HEALING_POTION:
			PZCombatManager.instance.activePlayer.IncreaseCurrentHP( proto.Amount);
			RemoveItem(currentlySelectedBattleItem);
			break;
		case BattleItemType.ORB_HAMMER:
			MSActionManager.Puzzle.OnGemPressed+=OnGemPressed;
			MSActionManager.Controls.OnTap[0]+=OnTap;
			break;
		case BattleItemType.PUTTY:
			MSActionManager.Puzzle.OnGemPressed+=OnGemPressed;
			MSActionManager.Controls.OnTap[0]+=OnTap;
			break;
		case BattleItemType.CHILL_ANTIDOTE:
			PZSkillManagerNew.Instance.CureChill();
			RemoveItem(currentlySelectedBattleItem);
			break;
		case BattleItemType.POISON_ANTIDOTE:
			PZSkillManagerNew.Instance.CurePoison();
			RemoveItem(currentlySelectedBattleItem);
			break;
		}
	}

	/// <summary>
	/// Gem events keep arriving after a targeted item has been used. The null guard on the
	/// selection makes those later presses do nothing.
	/// </summary>
	private void OnGemPressed( PZGem gem){
		if (currentlySelectedBattleItem == null) {
			return;
		}
		BattleItemProto proto = MSDataManager.instance.Get<BattleItemProto>( currentlySelectedBattleItem.BattleItemId);
		switch (proto.BattleItemType) {
		case BattleItemType.ORB_HAMMER:

			if (gem == null) {
				currentlySelectedBattleItem = null;
				return;
			}
			// The hammer consumes the item only on a gem whose type is not NONE and that is not
			// dropable; other presses leave the item selected.
			if (gem.gemType != PZGem.GemType.NONE && !gem.isDropable) {

				gem.CheckDestroy ();
				RemoveItem (currentlySelectedBattleItem);
				MSActionManager.BattleItems.OnBattleItemHideAnimate ();
				currentlySelectedBattleItem = null;
			}
			break;
		case BattleItemType.HAND_SWAP:
			// For a swap, the flag is cleared on the pressed gem; the item itself is consumed in
			// OnGemSwapped once a swap succeeds.
			gem.b_PerformReturnSwapCheck = false;
			break;
		case BattleItemType.BOARD_SHUFFLE:
			RemoveItem(currentlySelectedBattleItem);
			currentlySelectedBattleItem = null;
			break;
		case BattleItemType.PUTTY:
			// Putty acts only on holes: it fills the background cell, redraws boundaries, destroys
			// the hole gem and lowers swapLock by one.
			if (gem.isHole) 
			{
				PZPuzzleManager.instance.boardBG[gem.boardX, gem.boardY].FillupHole(
					gem.boardX, 
					gem.boardY, 
					PZPuzzleManager.instance.boardWidth, 
					PZPuzzleManager.instance.boardHeight, 
					gem.transf.localPosition);

				PZPuzzleManager.instance.ReDrawAllBoundries();

				gem.CheckDestroy();

				PZPuzzleManager.instance.swapLock--;
				RemoveItem(currentlySelectedBattleItem);
				MSActionManager.BattleItems.OnBattleItemHideAnimate ();
				currentlySelectedBattleItem = null;
			}
			break;
		}
	}
	/// <summary>
	/// A tap outside the UI cancels a targeted item by unhooking its gem, swap and tap handlers.
	/// </summary>
	private void OnTap( TCKTouchData touchData){
		if (!touchData.ui) {
			MSActionManager.Puzzle.OnGemPressed-=OnGemPressed;
			MSActionManager.Puzzle.OnGemSwapSuccess-=OnGemSwapped;
			MSActionManager.Controls.OnTap[0]-=OnTap;
			currentlySelectedBattleItem = null;
			MSActionManager.BattleItems.OnBattleItemHideAnimate ();
		}
	}


	/// <summary>
	/// Only the swap handler is removed here. The gem and tap handlers stay attached, but they
	/// return early because the selection is null.
	/// </summary>
	private void OnGemSwapped(){
		if (currentlySelectedBattleItem == null) {
			return;
		}
		MSActionManager.Puzzle.OnGemSwapSuccess -= OnGemSwapped;
		MSActionManager.BattleItems.OnBattleItemHideAnimate ();
		RemoveItem( currentlySelectedBattleItem);
		currentlySelectedBattleItem = null;
	}
	/// <summary>
	/// Every item type except hammer and putty uses up a turn. For example, with 3 player turns and
	/// currTurn 1, a shuffle makes currTurn 2, and OnTurnChange reports 1 turn left.
	/// </summary>
	Coroutine RemoveItem( UserBattleItemProto userBattleItem){
		BattleItemProto proto = MSDataManager.instance.Get<BattleItemProto>(userBattleItem.BattleItemId);
		if( proto.BattleItemType != BattleItemType.ORB_HAMMER && proto.BattleItemType != BattleItemType.PUTTY)
		{
			PZCombatManager.instance.currTurn ++;
		}
		if (MSActionManager.Puzzle.OnTurnChange != null) {
			MSActionManager.Puzzle.OnTurnChange.Invoke( PZCombatManager.instance.playerTurns - PZCombatManager.instance.currTurn);
		}

		// The quantity comes from the entry saved when the item was selected. Owned items are
		// decremented, the badge is recounted and a discard sync is started. With no quantity,
		// InBattleGemCost gems are spent and reported as a currency spend instead.
		if (userBattleItem.Quantity >0 ) {
			UpdateBattleItemQuantity (userBattleItem, -1);
			// Once every turn has been used, a turn-end check is forced right away.
			if (PZCombatManager.instance.playerTurns == PZCombatManager.instance.currTurn) {
				PZPuzzleManager.instance.ForceCheckTurnEnd ();			
			}

			int count = 0;
			foreach ( var item in battleItemsOwned) {
				count +=item.Quantity;
			}
			currentCountBadge.notifications = count;
			return StartCoroutine ( DiscardBattleItems());
		} else {
			MSResourceManager.instance.Spend( ResourceType.GEMS, proto.InBattleGemCost);
			string reason = string.Format("Purchased {0} in battle", proto.Name);
			MSResourceManager.instance.TrySendUpdateUserCurrencySpend(0, 0, proto.InBattleGemCost, reason);
			if (PZCombatManager.instance.playerTurns == PZCombatManager.instance.currTurn) {
				PZPuzzleManager.instance.ForceCheckTurnEnd ();			
			}
		}
		return null;
	}

	#endregion

	/// <summary>
	/// This function is used to speed up the battle items Queue 
	/// </summary>
	public void SpeedUpCurrentBattleItemQueue(){
			// A free timer goes straight to the gem completion path. Otherwise, for a non-empty
			// queue, the item manager's speed-up flow opens with OnGemSpeedUp as its gem callback.
			if ( currentQueueTimer!=null && currentQueueTimer.isFree) {
				SpeedUpBattleItemQueueWithGems();
			} else {
				if (battleItemQueueForUser.Count > 0) {
					
					MSItemManager.instance.Init (GameActionType.CREATE_BATTLE_ITEM, currentQueueTimer, currentQueueTimer.UserDataUuid,null,OnGemSpeedUp);
				}
			}
	}



	/// <summary>
	/// Leaves the head untouched and, from index 1 on, renumbers priorities one after another while
	/// chaining start times. For example, priorities 2, 5, 7 become 2, 3, 4. If the previous entry
	/// started at 1000 with a 5000 ms item and it is now 2000, timePassed is 0 and the next entry
	/// starts at 6000.
	/// </summary>
	public void ReadjustQueueObjects(){
		long currentTime = MSUtil.timeNowMillis;
		for( int i=1; i<battleItemQueueForUser.Count; i++){
			int j = Mathf.Max(0,i-1);
			BattleItemQueueForUserProto prevQueue = battleItemQueueForUser[ j];
			BattleItemQueueForUserProto currQueue = battleItemQueueForUser[ i];
			BattleItemQueueForUserProto.Builder builder = currQueue.ToBuilder();
			BattleItemProto currDef = MSDataManager.instance.Get<BattleItemProto>( prevQueue.BattleItemId);
			// Math.Min caps timePassed at zero. It is 0 once the previous entry's start has passed
			// and negative while that start is still ahead.
			long timePassed =(long) Math.Min( (MSUtil.timeNowMillis - prevQueue.ExpectedStartTime) , 0);
			// SetBattleItemQueueDirty matches entries by Priority, so renumbering here changes
			// which entries it treats as new, deleted or changed.
			builder.Priority = prevQueue.Priority + 1;
			builder.ExpectedStartTime = prevQueue.ExpectedStartTime + MSWhiteboard.calculateMilliSecondsToCreateBattleItem( currDef) - timePassed;
			battleItemQueueForUser[ i] = builder.Build();
		}
	}

	/// <summary>
	/// When Speedup is successful
	/// </summary>
	public void OnSpeedUpUsed( List<UserItemUsageProto> usageList){
		if (battleItemQueueForUser.Count > 0) {
			BattleItemQueueForUserProto firstObject = battleItemQueueForUser[0];
			
			long totalAmount = 0;
			foreach (UserItemUsageProto usageProto in usageList) {
				ItemProto itemProto = MSDataManager.instance.Get<ItemProto>( usageProto.ItemId);
				totalAmount += MSUtil.MinToMilliseconds( itemProto.Amount);
			}
			
			UpdateExpectedStartTime( firstObject, -totalAmount);
			ReadjustQueueObjects();
			if( activeBattleItemTimer!=null){
				activeBattleItemTimer.AddSpeedUp( totalAmount);
			}
		}
	}
	public void OnGemSpeedUp(){
		SpeedUpBattleItemQueueWithGems( );
	}
	/// <summary>
	/// Sends discards, the queue sync and completions without waiting, and only when a factory is
	/// set.
	/// </summary>
	public void onApplicationQuit(){
		if( currentBattleItemFactory!=null){
			SequentialUpdateDirect();
		}
	}
}
