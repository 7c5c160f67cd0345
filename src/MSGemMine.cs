/*
 * Drives a gem mine building's sprite position, its animation and its renew bubble from whether
 * the resource collector has expired. OnEnable subscribes to purchase verification and city-scene
 * events. Init and Update keep the sprite at either an active or an expired position and keep the
 * animator's isActive flag in step with collector.isExpired. A verified purchase that carries
 * updated money-tree structures refreshes the matching known buildings. CheckTag shows the renew
 * bubble only when Precheck passes and the collector has expired.
 */
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

public class MSGemMine : MSBuildingFrame {
	public MSBuilding building;
	public MSTimer timerForResourceGeneration;
	public MSTimer timerForRenewal;
	public MSResourceCollector collector;

	private FullUserStructureProto _userStructure;
	private Animator animator;

	void OnEnable ()
	{
		MSActionManager.IAP.OnIAPVerificationSuccess += IAPVerificationSuccess;
		MSActionManager.Scene.OnCity += CheckTag;
		FirstFrameCheck();
	}

	void OnDisable ()
	{
		MSActionManager.IAP.OnIAPVerificationSuccess -= IAPVerificationSuccess;
		MSActionManager.Scene.OnCity -= CheckTag;
	}

	public bool IsActive
	{	
		get { return !collector.isExpired;}
	}

	public  void Init(FullUserStructureProto userStructure)
	{
		// The animator is cached here and Update reads it every frame, so Init has to run before
		// Update uses it.
		animator = building.sprite.GetComponent<Animator>();
		if (!collector.isExpired)
		{
			building.sprite.transform.localPosition = new Vector3(0.5f,0f,0.5f);
			animator.SetBool("isActive", true);
		}
		else
		{
			building.sprite.gameObject.transform.localPosition = new Vector3(0.12f, -1.28f, 0f);
			animator = building.sprite.GetComponent<Animator>();
			animator.SetBool("isActive",false);
		}
		CheckTag();
	}

	public void RenewGemMine()
	{
		var moneyTree = building.combinedProto.moneyTree;
	}
			
	private void IAPVerificationSuccess (InAppPurchaseResponseProto response)
	{
		if (response.UpdatedMoneyTreeCount > 0)
		{
			MSUtil.Log(string.Format("[MSShopManager] Money Tree Count : #### {0} ", response.UpdatedMoneyTreeCount));
			foreach (var ust in response.UpdatedMoneyTreeList)
			{
				// Only structures already known to the building manager are updated. Any others in
				// the response are skipped.
				if (MSBuildingManager.instance.buildings.ContainsKey(ust.UserStructUuid))
				{
					// The structure list is updated first, then the building's proto is replaced,
					// and then Init reapplies the sprite position and animation state.
					MSBuildingManager.instance.AddOrUpdateUserStructureList(new List<FullUserStructureProto>{ust});
					MSBuildingManager.instance.buildings[ust.UserStructUuid].userStructProto = ust;
					Init(ust);
				}
			}				
		}
		CheckTag();
	}


	void Update ()
	{
		var currentPos = building.sprite.transform.localPosition;
		if (IsActive)
		{
			// This exact float compare checks against the value written just below, so the reset
			// only happens when something else has moved the sprite.
			if (currentPos.x != 0.5f)
			{
				building.sprite.transform.localPosition = new Vector3(0.5f,0f,0.5f);
			}
			if (!animator.GetBool("isActive"))
			{
				animator.SetBool("isActive",true);	
			}
		}
		else
		{
			if (currentPos.x != 0.12f)
			{
				// The expired sprite is moved after a two-second delay through RepositionSprite
				// instead of straight away.
				Invoke("RepositionSprite", 2.0f);
			}
			// The animator flag still being true marks the change from active to expired, so
			// CheckTag runs at that moment to show the renew bubble.
			if (animator.GetBool("isActive"))
			{
				CheckTag();
				animator.SetBool("isActive", false);
			}
		}
	}

	private void RepositionSprite()
	{
		building.sprite.transform.localPosition = new Vector3(0.12f, -1.28f, 0f);
	}

	public override void CheckTag ()
	{
		if (Precheck() && collector.isExpired)
		{
			bubbleIcon.gameObject.SetActive(true);
			bubbleIcon.spriteName = "renewbubble";
		}
		else
		{
			bubbleIcon.gameObject.SetActive(false);
		}
	}
}
