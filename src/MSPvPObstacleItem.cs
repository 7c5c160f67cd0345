/*
 * Shows one PvP board obstacle as a draggable palette entry in the board builder and drops it onto
 * board elements. Init works out whether the obstacle is unlocked from its prerequisites, then
 * styles its labels by comparing the power cost with the builder's remaining budget. Power-change
 * events restyle the labels while the item is enabled. A drag spawns one clone that carries the
 * same data with its labels hidden. Dropping the clone onto a board element assigns the obstacle
 * there, and root either accepts the placement into its local list or it is reset. Awake must run
 * before Init, because Init reads power values from root.
 */
using UnityEngine;
using DarkTonic.MasterAudio;
using System.Collections.Generic;
using com.lorvolin.proto;

public class MSPvPObstacleItem : UIDragDropItem
{
	/// <summary>
	/// Kept as it stands; the shown code never reads it.
	/// </summary>
	UIDragDropItem dragDropItem;
	public MSBoardBuilderScreen root;
	public GameObject currentlyDraggedClone {get; set;}
	
	[SerializeField] UISprite ObstacleSprite;
	[SerializeField] UILabel PowerCostLabel;
	[SerializeField] UILabel ObstacleNameLabel;	
	[SerializeField] GameObject LockedSpriteObj;
	/// <summary>
	/// The obstacle proto set by Init, or by DisableTextAndStuff on a clone, and read by the drag
	/// handlers and label refresh.
	/// </summary>
	public PvpBoardObstacleProto itemData {get; set;}
	private bool _isAvailable;
	private int PowerCost;
	private string test = string.Empty;

	bool isAvailable {
		get {
			return _isAvailable;
		}
		set {
			_isAvailable = value;
		}
	}

	/// <summary>
	/// The subscription is tied to enable state, so a disabled item does not restyle on power
	/// changes.
	/// </summary>
	void OnEnable ()
	{
		base.OnEnable();
		MSActionManager.BoardBuilder.OnCurrentPowerChanged += CurrentPowerChange;
	}

	void OnDisable ()
	{
		base.OnDisable ();
		MSActionManager.BoardBuilder.OnCurrentPowerChanged -= CurrentPowerChange;
	}
	
	public override void Awake ()
	{
		base.Awake ();
		root = FindObjectOfType<MSBoardBuilderScreen>();
	}
	
	//Initializing based on the board element's data
	public void Init (PvpBoardObstacleProto data)
	{
		itemData = data;	
		isAvailable = true;
		
		// Locked obstacles keep only the prerequisites whose GameEntityId matches this board id;
		// an empty match list leaves the obstacle available.
		if(!data.InitiallyAvailable){
			List<com.lorvolin.proto.PrereqProto> BuildingPrerequsiteList = MSWhiteboard.prerequsiteForGameType(GameType.BOARD_OBSTACLE);
			List<com.lorvolin.proto.PrereqProto> obstaclePrerequisites = BuildingPrerequsiteList.FindAll(delegate(PrereqProto x) { return x.GameEntityId == data.PvpBoardId; });
			isAvailable = isObstacleAvailable(obstaclePrerequisites);
		}
		LockedSpriteObj.SetActive(!isAvailable);
		ObstacleSprite.spriteName = GetSpriteForObstacleType(data.ObstacleType);
		ObstacleNameLabel.text = itemData.Name;
	
		if(isAvailable){
			// Over budget when current plus cost exceeds the maximum: with MAX_POWER 10 and
			// CURRENT_POWER 7, a cost of 4 gives 11 and the over-budget style, while a cost of 3
			// gives 10 and the normal style.
			if(root.MAX_POWER < (root.CURRENT_POWER + data.PowerAmt)){
				ObstacleNameLabel.text = "[B2B2B2]"+ObstacleNameLabel.text;
				PowerCostLabel.text = "[B2B2B2]POWER: [DB2C2C]"+data.PowerAmt;
			}else{
				ObstacleNameLabel.text = "[6F9F11]"+ObstacleNameLabel.text;
				PowerCostLabel.text = "[6F9F11]POWER: "+data.PowerAmt;
			}
		}else{
			ObstacleNameLabel.text = "[B2B2B2]"+ObstacleNameLabel.text;
			PowerCostLabel.text = "[B2B2B2]LOCKED";
		}
	}
	
	public virtual void OnDragStart ()
	{
		// Locked items never start a drag.
		if(!isAvailable) return;
		//Group protect from spawning multiple copies
		if (currentlyDraggedClone != null)
		{
			return;
		}
		base.OnDragStart();
		
		// Takes the object NGUI reports for the current touch after the base call as the clone,
		// reparents it under root and hides its labels. It also gives the clone the same data, its
		// availability and a reference to itself.
		if(currentlyDraggedClone == null)
		{
			currentlyDraggedClone = UICamera.currentTouch.current;
			currentlyDraggedClone.transform.parent = root.transform;
			currentlyDraggedClone.GetComponent<MSPvPObstacleItem>().DisableTextAndStuff(itemData);
			currentlyDraggedClone.GetComponent<MSPvPObstacleItem>().isAvailable = isAvailable;
			currentlyDraggedClone.GetComponent<MSPvPObstacleItem>().currentlyDraggedClone = currentlyDraggedClone;
			if(MSActionManager.BoardBuilder.OnDragBoardElement != null){
				MSActionManager.BoardBuilder.OnDragBoardElement(itemData);
			}
		}
	}
	
	public virtual void OnDragEnd ()
	{
		if(!isAvailable) return;
		
		base.OnDragEnd();
		GameObject moddedObj = UICamera.hoveredObject;
		// Only a non-special board element under the pointer accepts the drop; anything else just
		// ends the drag.
		MSBoardBuilderElement droppedOnElement = moddedObj != null ? moddedObj.GetComponent<MSBoardBuilderElement>() : null;
		if (droppedOnElement != null && !droppedOnElement.isSpecial)
		{	
			int cachedOriginalPowerCost = itemData.PowerAmt;
			// The element takes the obstacle before root validates it, and Reset rolls it back if
			// the placement is rejected.
			droppedOnElement.AssignProperty(itemData);
			if(root.isValidPlacement(droppedOnElement,cachedOriginalPowerCost)){
				PowerCost = cachedOriginalPowerCost;
				droppedOnElement.powerCost = cachedOriginalPowerCost;
				root.AddToLocalObstaclesList(droppedOnElement);
			}else{
				droppedOnElement.Reset();
			}
		}
		if(MSActionManager.BoardBuilder.OnDragBoardElementEnd != null) {
			MSActionManager.BoardBuilder.OnDragBoardElementEnd();
		}
		
		
		// Clearing the reference lets the next drag spawn a new clone.
		currentlyDraggedClone = null;
	}

	//Helper Functions
	private string GetSpriteForObstacleType(BoardObstacleType obstacleType)
	{
		switch(obstacleType)
		{
		case BoardObstacleType.CLOUD:	
			return "cloudobstacle";
		case BoardObstacleType.HOLE:	
			return "holeobstacle";
		case BoardObstacleType.LOCK:	
			return "lockobstacle";
		default:
			// Any obstacle type other than the three listed gets this fallback sprite name.
			return "nothing";
		}
	}

	/// <summary>
	/// Returns false at the first incomplete prerequisite and true for an empty list.
	/// </summary>
	private bool isObstacleAvailable(List<com.lorvolin.proto.PrereqProto> requirement){
		foreach(PrereqProto each in requirement){
			if(!MSWhiteboard.isPrerequisiteComplete(each)){
				return false;
			}
		}
		return true;
	}

	public void DisableTextAndStuff(PvpBoardObstacleProto data){
		itemData = data ;
		ObstacleNameLabel.enabled = false;
		PowerCostLabel.enabled = false;
	}

	void CurrentPowerChange (int power)
	{
		UpdateTextLabels();
	}

	/// <summary>
	/// Same styling rules as Init, but it rebuilds the name from itemData.Name each time, so
	/// repeated power events do not stack color tags.
	/// </summary>
	void UpdateTextLabels ()
	{
		if(isAvailable){
			if(root.MAX_POWER < (root.CURRENT_POWER + itemData.PowerAmt)){
				ObstacleNameLabel.text = "[B2B2B2]"+itemData.Name;
				PowerCostLabel.text = "[B2B2B2]POWER: [DB2C2C]"+itemData.PowerAmt;
			}else{
				ObstacleNameLabel.text = "[6F9F11]"+itemData.Name;
				PowerCostLabel.text = "[6F9F11]POWER: "+itemData.PowerAmt;
			}
		}else{
			ObstacleNameLabel.text = "[B2B2B2]"+itemData.Name;
			PowerCostLabel.text = "[B2B2B2]LOCKED";
		}
	}
}
