/*
 * A pooled cell that shows one reward's icon, name and quantity, read through an MSReward built
 * from the proto. The icon loads through MSSpriteUtil and is resized when its callback fires. The
 * collect section and the tier prize lists both fill their grids with it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;

public class MiniEventPrizeTierCell : MonoBehaviour, MSPoolable
{
	[SerializeField]
	UI2DSprite PrizeIcon;
	
	[SerializeField]
	UILabel PrizeName;
	
	[SerializeField]
	UILabel PrizeCount;
	
	private MiniEventPrizeTierCell _prefab;
	
	public MSPoolable prefab {
		get {
			return _prefab;
		}
		set {
			_prefab = value as MiniEventPrizeTierCell;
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
		MiniEventPrizeTierCell returnVal = (MiniEventPrizeTierCell)Instantiate (this, origin, Quaternion.identity);
		returnVal.prefab = this;
		return returnVal;
	}

	public void Pool ()
	{
		MSPoolManager.instance.Pool (this);
	}

	/// <summary>
	/// useShortName picks reward.shortName over reward.name; both callers shown pass true.
	/// </summary>
	public void UpdateReward (RewardProto rewardProto, bool useShortName)
	{
		MSReward reward = new MSReward (rewardProto);
		
		PrizeName.text = useShortName ? reward.shortName : reward.name;
		// The quantity is shown after an "x", so a quantity of 5 reads "x5".
		PrizeCount.text = string.Format ("x{0}", reward.quantity);
		MSSpriteUtil.instance.SetSprite ("itemicons", MSUtil.StripExtensions (reward.imageName), PrizeIcon, 1f, OnIconDownloaded, false);
	}

	/// <summary>
	/// Refreshes the cell's own anchors after one frame, then waits a second and another frame
	/// before the icon and count, and one more frame before the name.
	/// </summary>
	IEnumerator UpdateAnchors ()
	{
		yield return null;
		GetComponent<UIWidget>().UpdateAnchors();
		yield return new WaitForSeconds(1);
		yield return null;
		PrizeIcon.UpdateAnchors();
		PrizeCount.UpdateAnchors();
		yield return null;
		PrizeName.UpdateAnchors();
	}

	void OnIconDownloaded ()
	{
		PrizeIcon.GetComponent<SizeAdjust> ().RedrawWithNewDimentions (string.Empty);
	}
}
