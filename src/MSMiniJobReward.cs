using UnityEngine;
using com.lorvolin.proto;

/// <summary>Shows one reward (of a mini job or a gift): its icon and how much of it.</summary>
public class MSMiniJobReward : MonoBehaviour {

	[SerializeField]
	private UISprite icon;

	[SerializeField]
	private UILabel quantityLabel;

	public void Init(RewardProto reward) {
		MSReward display = new MSReward(reward);
		icon.spriteName = MSUtil.StripExtensions(display.imageName);
		quantityLabel.text = display.quantity > 1 ? "x" + display.quantity : string.Empty;
	}
}
