/*
 * Shows a price button for buying with a resource and, when unlocked, reports clicks to a callback
 * supplied by the caller. Each of the three Init overloads first builds the lookup tables if
 * needed, then sets cost, resource type and lock state from a research proto, a building proto or
 * explicit values. Locked buttons use the NO_RESOURCE sprite and colour but still show the real
 * cost. Make clones the button and records the source as prefab, and Pool hands the instance to
 * the pool manager.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.lorvolin.proto;



public class MSBuyButton : MonoBehaviour, MSPoolable {

	public ResourceType resourceType;
	public UILabel price;
	public UISprite button;
	public int cost;

	public Dictionary<ResourceType, string> buttonSpriteName;
	public Dictionary<ResourceType, string> iconTagName;
	public Dictionary<ResourceType, Color> buttonTextColor;
	public Color cas;
	public Color unlockedButtonTextColor;

	public MSLoadLock loadLock;

	private int amount;
	private bool initialized = false;
	private bool unlocked = false;
	private Action<ResourceType, int> buyTrigger;
	private MSBuilding building;

	private MSBuyButton _prefab;

	private Transform cachedTransform;

	/// <summary>
	/// Runs once per instance, because later calls return early on the initialized flag. Init needs
	/// a cost type other than NO_RESOURCE, since iconTagName has no entry for it and the label
	/// lookup depends on it.
	/// </summary>
	public void InitDataStaructures(){
		if( initialized )
			return;
		initialized = true;
		buttonTextColor = new Dictionary<ResourceType, Color>{
			{ ResourceType.OIL, MSColors.oilTextColor },
			{ ResourceType.CASH, MSColors.cashTextColor },
			{ ResourceType.GEMS, MSColors.gemTextColor },
			{ ResourceType.NO_RESOURCE, MSColors.greyTextColor },
		};
		buttonSpriteName = new Dictionary<ResourceType, string>{
			{ ResourceType.OIL, "yellowmenuoption" },
			{ ResourceType.CASH, "greenmenuoption" },
			{ ResourceType.GEMS, "purplemenuoption" },
			{ ResourceType.NO_RESOURCE, "greymenuoption" },
		};
		iconTagName = new Dictionary<ResourceType, string>{
			{ ResourceType.OIL, "(o)" },
			{ ResourceType.CASH, "(c)" },
			{ ResourceType.GEMS, "(g)" },
		 };
	}


	/// <summary>
	/// Passes the resourceType and cost from the latest Init, and fires only while unlocked and a
	/// callback is set.
	/// </summary>
	public void OnBuyClicked(){
		if( buyTrigger != null && unlocked ){
			buyTrigger(resourceType, cost);
		}
	}

	public void Init( ResearchProto proto, Action<ResourceType, int> buytrigger = null ){
		if( !initialized ){
			InitDataStaructures();
		}

		// Here the lock state comes from the research manager rather than from a parameter.
		unlocked = MSResearchManager.Instance.IsResearchUnlocked( proto );
		cost = proto.CostAmt;
		resourceType = proto.CostType;
		if( unlocked ){
			button.spriteName = buttonSpriteName[proto.CostType];
			price.text = string.Format("{0} {1}", iconTagName[ proto.CostType], proto.CostAmt );
			price.color = buttonTextColor[proto.CostType];
			// Stored only when unlocked, so a locked button keeps any earlier callback;
			// OnBuyClicked ignores it while unlocked is false.
			buyTrigger = buytrigger;
		}else{
			button.spriteName = buttonSpriteName[ ResourceType.NO_RESOURCE ];
			price.text = string.Format("{0} {1}", iconTagName[proto.CostType], proto.CostAmt );
			price.color = buttonTextColor[ ResourceType.NO_RESOURCE ];
		}
	}
	public void Init( bool isUnlocked, MSFullBuildingProto nextBuilding, Action<ResourceType, int> buytrigger = null){
		if( !initialized ){
			InitDataStaructures();
		}

		cost = nextBuilding.structInfo.BuildCost;
		resourceType = nextBuilding.structInfo.BuildResourceType;

		unlocked = isUnlocked;
		if( unlocked ){
			button.spriteName = buttonSpriteName[ nextBuilding.structInfo.BuildResourceType];
			price.text = string.Format("{0} {1}", iconTagName[resourceType], cost );
			price.color = buttonTextColor[resourceType];
			buyTrigger = buytrigger;
		}else{
			button.spriteName = buttonSpriteName[ ResourceType.NO_RESOURCE ];
			price.text = string.Format("{0} {1}", iconTagName[resourceType], cost );
			price.color = buttonTextColor[ ResourceType.NO_RESOURCE ];
		}
	}

	/// <summary>
	/// Example: Init(500, false, CASH) shows greymenuoption, grey text and "(c) 500". It still
	/// stores the callback, but clicks stay blocked until a later Init unlocks the button.
	/// </summary>
	public void Init( int cost, bool isUnlocked, ResourceType resource, Action<ResourceType, int> buytrigger = null){
		if( !initialized ){
			InitDataStaructures();
		}

		this.cost = cost;
		resourceType = resource;
		unlocked = isUnlocked;
		button.spriteName = unlocked ? buttonSpriteName[resource] : buttonSpriteName[ ResourceType.NO_RESOURCE] ;
		price.text = string.Format("{0} {1}", iconTagName[resource], cost );
		price.color = unlocked ? buttonTextColor[resource] : buttonTextColor[ ResourceType.NO_RESOURCE] ;
		buyTrigger = buytrigger;
	}


	public MSPoolable prefab{
		get{return _prefab;}
		// The as-cast stores null for any value that is not an MSBuyButton.
		set{ _prefab = value as MSBuyButton;}
	}
	public GameObject gObj{
		get{ return gameObject;}
	}
	public Transform transf{
		get{ 
			if( cachedTransform == null ){
				cachedTransform = transform;
			}
			return cachedTransform;
		}
	}
	public MSPoolable Make(Vector3 origin){
		MSBuyButton temp = Instantiate (this, origin, Quaternion.identity) as MSBuyButton;
		// The clone's prefab points back to the object that Make was called on.
		temp.prefab = this;
		return temp;
	}
	public void Pool(){
		MSPoolManager.instance.Pool (this);
	}
}
