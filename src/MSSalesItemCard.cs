/*
 * A display card for one reward in a grid, made poolable. Make instantiates a copy and records
 * this object as its prefab, and Pool hands the instance back to MSPoolManager.
 */
using UnityEngine;

public class MSSalesItemCard : MonoBehaviour, MSPoolable {
	
	public UISprite background;
	public UI2DSprite sprite;
	public UILabel itemName;
	public UILabel itemQuantity;
	public UIDragScrollView dragScrollView;
	private MSSalesItemCard _prefab;

	#region MSPoolable Implementation
	public MSPoolable prefab{
		get{
			return _prefab;
		}
		set{
			// The as-cast leaves _prefab null if a value of another type is assigned.
			_prefab = value as MSSalesItemCard;
		}
	}
	
	public GameObject gObj{
		get{
			return gameObject;
		}
	}
	
	public Transform transf{
		get{
			return transform;
		}
	}
	
	public MSPoolable Make(Vector3 origin){
		var c = Instantiate(this, origin, Quaternion.identity) as MSSalesItemCard;
		c.prefab = this;
		return c;
	}
	
	public void Pool(){
		MSPoolManager.instance.Pool(this);
	}
	#endregion
}
