/*
 * Reversible changes to game state: Update applies a change and Undo reverses it.
 * ResourceStateUpdate adds a signed amount of one resource through the resource manager, while
 * ResourceStateUpdateQueueObject overwrites four resource totals outright and then notifies
 * listeners.
 */
using System.Collections.Generic;
using com.lorvolin.proto;

public abstract class GameStateUpdate
{
	public string tag;
	public int change;
	
	public abstract void Undo();
	public abstract void Update();
}

public class ResourceStateUpdate : GameStateUpdate
{
	public bool enforceMax;
	public ResourceType resourceType;

	public ResourceStateUpdate(){}

	/// <summary>
	/// Unlike updateWithTag, this always turns the maximum cap on.
	/// </summary>
	public void initWithTag(ResourceType resourceType, string tag, int change){
		this.tag = tag;
		this.change = change;
		this.enforceMax = true;
		this.resourceType = resourceType;
	}

	public void updateWithTag(ResourceType resourceType, string tag, int change, bool enforceMax = true){
		this.tag = tag;
		this.change = change;
		this.enforceMax = enforceMax;
		this.resourceType = resourceType;
	}

	public override void Undo(){
		// Passes the negated change, so undoing an Update of 50 applies -50 with the same cap
		// setting.
		MSResourceManager.instance.ResourceStateUpdate(resourceType, -change, enforceMax, true);
	}
	
	public override void Update(){
		MSResourceManager.instance.ResourceStateUpdate(resourceType, change, enforceMax, true);
	}
}


public class ResourceStateUpdateQueueObject : GameStateUpdate{
	
	private int cash;
	private int gems;
	private int gacha_credits;
	private int oil;

	/// <summary>
	/// Arguments come as cash, oil, gacha credits, gems, which differs from the field order.
	/// </summary>
	public ResourceStateUpdateQueueObject( int cash, int oil, int gacha_credits, int gems){
		this.cash = cash;
		this.gems = gems;
		this.gacha_credits = gacha_credits;
		this.oil = oil;
	}
	
	public override void Undo(){
		
	}

	public override void Update()
	{
		MSResourceManager.resources[ResourceType.CASH] = cash;
		MSResourceManager.resources[ResourceType.OIL] = oil;
		MSResourceManager.resources[ResourceType.GACHA_CREDITS] = gacha_credits;
		MSResourceManager.resources[ResourceType.GEMS] = gems;
		
		// Notifies every resource type in the dictionary, not only these four, skipping types with
		// no registered callback.
		foreach( KeyValuePair<ResourceType,int> k in MSResourceManager.resources ) {
			if(MSActionManager.UI.OnChangeResource[k.Key]!=null){
				MSActionManager.UI.OnChangeResource[k.Key](k.Value);
			}
		}
	}
}

public class LevelUpdate : GameStateUpdate{	
	public LevelUpdate(){ }

	public override void Undo(){
	}

	public override void Update()
	{}

}
