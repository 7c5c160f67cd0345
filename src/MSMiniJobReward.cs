using UnityEngine;
using com.lorvolin.proto;

/// <summary>Shows one reward (of a mini job or a gift).</summary>
public class MSMiniJobReward : MonoBehaviour {

	public void Init(RewardProto reward) {
		throw new System.NotImplementedException();
	}
}
