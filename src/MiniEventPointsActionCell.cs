/*
 * A pooled row showing one goal's description and the points it gives, taken from and returned to
 * MSPoolManager.
 */
using UnityEngine;
using com.lorvolin.proto;

public class MiniEventPointsActionCell : MonoBehaviour, MSPoolable
{
	[SerializeField]
	UILabel ActionName;
	[SerializeField]
	UILabel ActionPoints;
	
	private MiniEventPointsActionCell _prefab;
	
	public MSPoolable prefab {
		get {
			return _prefab;
		}
		set {
			_prefab = value as MiniEventPointsActionCell;
		}
	}

	public GameObject gObj {
		get {
			return gameObject;
		}
	}

	public Transform transf {
		get {
			return transform;
		}
	}

	public MSPoolable Make (Vector3 origin)
	{
		// The clone records the prefab it was made from in its prefab property.
		MiniEventPointsActionCell returnVal = (MiniEventPointsActionCell)Instantiate (this, origin, Quaternion.identity);
		returnVal.prefab = this;
		return returnVal;
	}

	public void Pool ()
	{
		MSPoolManager.instance.Pool (this);
	}

	public void UpdateAction (MiniEventGoalProto goalProto)
	{
		ActionName.text = goalProto.GoalDesc;
		// The plural depends on the exact value: 1 gives "1 point", while 0 or 2 give "0 points"
		// or "2 points".
		ActionPoints.text = string.Format ("{0} point{1}", MSUtil.CommafyNumber (goalProto.PointsGained), goalProto.PointsGained == 1 ? string.Empty : "s");
	}
}
