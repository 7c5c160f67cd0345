/*
 * Shows the rewards from a verified in-app purchase. On each verification-success event it resets
 * the shop and applies the returned monsters, items and money-tree structures to their managers.
 * It then fills a grid with pooled item cards, either one per sales-pack display item or a single
 * gems card, and opens the popup. A purchased sales package is then removed from
 * MSWhiteboard.SalesPackageList, and its successor, if any, is added.
 */
using System;
using System.Collections.Generic;
using com.lorvolin.proto;
using UnityEngine;

public class MSRewardPopup : MonoBehaviour 
{

	public MSPopup selfPopup;	
	public MSSalesItemCard saleItemCard;
	public UIGrid itemsGrid;
	
	public MSShopManager shopManager;
	
	/// <summary>
	/// Reset pools every card listed here; the list is cleared, not pooled, at the start of each
	/// verification.
	/// </summary>
	List<MSSalesItemCard> salesItemList;
	
	bool initialized;	
	Dictionary<string,MSSalesPackCard> salesPackList;
	
	void OnDestroy()
	{
		// The subscription is made in Awake and dropped here in OnDestroy, so the popup keeps
		// receiving purchase results while it is disabled.
		MSActionManager.IAP.OnIAPVerificationSuccess -= OnInAppVerificationSuccess;
	}

	void Awake()
	{
		MSActionManager.IAP.OnIAPVerificationSuccess += OnInAppVerificationSuccess;
		salesItemList = new List<MSSalesItemCard>();
		MSUtil.Log("[MSRewardPopup] Awake ##########################");
	}
	
	void Init()
	{
		if(initialized)
			return;
		
		initialized = true;
	}
	
	void OnInAppVerificationSuccess(InAppPurchaseResponseProto response)
	{
		shopManager.Reset();

		Init();
		salesItemList.Clear();
		MSUtil.Log("[MSRewardPopup] OnInAppVerificationSuccess : " + response.PackageName);
		// Records whether item 50000 was owned before the rewards below are added; the per-item
		// check further down compares against this.
		bool ownstKey = MSItemManager.instance.DoIOwnThisItem(50000);
		
		MSMonsterManager.instance.UpdateOrAddAll(new List<FullUserMonsterProto>(response.Rewards.UpdatedOrNewMonstersList));
		MSItemManager.instance.AddOrUpdateUserItems (new List<UserItemProto>(response.Rewards.UpdatedUserItemsList));
		MSBuildingManager.instance.AddOrUpdateUserStructureList(new List<FullUserStructureProto>(response.UpdatedMoneyTreeList));
		
		if(response.HasPurchasedSalesPackage)
		{
			MSUtil.Log("[MSRewardPopup] Package is Sales Pack SDIP Count" + response.PurchasedSalesPackage.SdipCount);
			foreach(SalesDisplayItemProto sdip in response.PurchasedSalesPackage.SdipList)
			{
				if(sdip.Reward.Typ == RewardProto.Types.RewardType.ITEM)
				{
					// An item reward with static id 50000 is skipped only when the player owned
					// that item both before and after the rewards were applied.
					if( sdip.Reward.StaticDataId.Equals(50000) && 
					   MSItemManager.instance.DoIOwnThisItem(sdip.Reward.StaticDataId) && ownstKey )
					{
						continue;
					}
				}
				
				// Each shown reward takes a card from the pool, parented under the grid, and its
				// scale is forced to one.
				MSSalesItemCard itemCard = MSPoolManager.instance.Get(saleItemCard, Vector3.zero, itemsGrid.transform) as MSSalesItemCard;
				itemCard.transform.localScale = Vector3.one;

				MSUtil.Log("[MSRewardPopup] Rewarding Item : " + sdip.Reward.Typ);

				// Only the switch cases there add the card to salesItemList.
				UpdateItemCardForReward(itemCard, sdip.Reward);
			}
			itemsGrid.Reposition();
			
			MSActionManager.Popup.OnPopup(selfPopup);

		}
		else if(response.HasDiamondsGained)
		{
			MSUtil.Log("[MSRewardPopup] Package is GEM Pack Collected Gems : " + response.DiamondsGained);
			MSSalesItemCard itemCard = MSPoolManager.instance.Get(saleItemCard, Vector3.zero, itemsGrid.transform) as MSSalesItemCard;
			itemCard.transform.localScale = Vector3.one;
			MSSpriteUtil.instance.SetSprite("itemicons", "gemicon", itemCard.sprite);
			itemCard.itemName.text = response.DiamondsGained.ToString() + " GEMS";
			itemCard.itemQuantity.text = "x"+1;
			salesItemList.Add(itemCard);
			itemsGrid.Reposition();
			
			MSActionManager.Popup.OnPopup(selfPopup);
		}
		
		// Runs after the display branch; only sales packages change the whitebox package list, and
		// gem packs leave it alone.
		if(response.HasPurchasedSalesPackage)
		{
			MSUtil.Log(string.Format("[MSRewardPopup] Purchased Sales Package : #### {0} ", response.PurchasedSalesPackage));
			if(response.HasSuccessorSalesPackage)
			{
				UpdatePackage(response.PurchasedSalesPackage, response.SuccessorSalesPackage);
				MSUtil.Log(string.Format("[MSRewardPopup] Successor Sales Package : #### {0} ", response.SuccessorSalesPackage));
			}
			else
			{
				UpdatePackage(response.PurchasedSalesPackage,null);
			}
		}
	}

	void PopUpAfterDelay()
	{
		MSActionManager.Popup.OnPopup(selfPopup);
	}
	
	/// <summary>
	/// Sets a card's sprite, name and quantity from one reward and records the card in
	/// salesItemList. A reward type with no case leaves the card unset and untracked.
	/// </summary>
	void UpdateItemCardForReward(MSSalesItemCard itemCard, RewardProto reward)
	{
		switch (reward.Typ) 
		{
		case RewardProto.Types.RewardType.MONSTER:
			
			MonsterProto monster = MSDataManager.instance.Get<MonsterProto>(reward.StaticDataId);
			string monAtlasName = MSUtil.StripExtensions(monster.ImagePrefix);
			MSSpriteUtil.instance.SetSprite(monAtlasName, monAtlasName + "Card", itemCard.sprite);
			// Amount 0 adds " Piece" and an amount above 1 adds " LVL n" (5 gives " LVL 5");
			// exactly 1 adds nothing.
			string nameSuffix = (reward.Amt == 0) ? " Piece" : ((reward.Amt > 1) ? " LVL "+reward.Amt : string.Empty);
			itemCard.itemName.text = monster.DisplayName + nameSuffix;
			itemCard.itemQuantity.text = "x" + reward.Amt.ToString();
			
			MSUtil.Log("Monster : " + monster.DisplayName);
			
			salesItemList.Add(itemCard);
			break;
			
		case RewardProto.Types.RewardType.ITEM:
			
			ItemProto item = MSDataManager.instance.Get<ItemProto>(reward.StaticDataId);
			MSSpriteUtil.instance.SetSprite("itemicons", MSUtil.StripExtensions(item.ImgName), itemCard.sprite);
			itemCard.itemName.text = item.ShortName;
			itemCard.itemQuantity.text = "x" + reward.Amt.ToString();
			
			salesItemList.Add(itemCard);
			break;
			
		case RewardProto.Types.RewardType.GEMS:
			
			MSSpriteUtil.instance.SetSprite("itemicons", "gemicon", itemCard.sprite);
			itemCard.itemName.text = reward.Amt.ToString() +" GEMS";
			itemCard.itemQuantity.text = "x"+1;
			salesItemList.Add(itemCard);
			break;
			
		case RewardProto.Types.RewardType.GIFT:

			GiftProto egg = MSDataManager.instance.Get<GiftProto>(reward.StaticDataId);
			MSSpriteUtil.instance.SetSprite("itemicons", "giftitem", itemCard.sprite);
			itemCard.itemName.text = egg.Name;
			itemCard.itemQuantity.text = "x"+1;
			salesItemList.Add(itemCard);

			break;
			
		case RewardProto.Types.RewardType.GACHA_CREDITS:

			MSSpriteUtil.instance.SetSprite("itemicons", "grabchip", itemCard.sprite);
			itemCard.itemName.text = reward.Amt.ToString() + " Grab Tokens";
			itemCard.itemQuantity.text = "x" + 1;
			salesItemList.Add (itemCard);

			break;
			
		case RewardProto.Types.RewardType.REWARD:

			// The inner call fills the card from ActualReward and adds it to the list once; the
			// outer amount then overrides the quantity, so an outer amount of 3 shows x3.
			UpdateItemCardForReward(itemCard, reward.ActualReward);
			itemCard.itemQuantity.text = "x" + reward.Amt;

			break;
		}
	}
	
	/// <summary>
	/// Removes every listed package sharing oldPackage's Uuid. It then adds newPackage unless it
	/// has no product id or a package with its Uuid is already listed, so a repeated result does
	/// not duplicate the successor.
	/// </summary>
	public void UpdatePackage(SalesPackageProto oldPackage, SalesPackageProto newPackage)
	{
		if(oldPackage != null)
		{
			MSUtil.Log("[MSRewardPopup] removing starter of high roller pack from the list : ####" + oldPackage.SalesProductId);
			MSWhiteboard.SalesPackageList.RemoveAll((SalesPackageProto package) => { return package.Uuid == oldPackage.Uuid;});
		}
		
		
		if(newPackage != null  && !string.IsNullOrEmpty(newPackage.SalesProductId))
		{
			SalesPackageProto existingPackage = MSWhiteboard.SalesPackageList.Find ((SalesPackageProto package) => { return package.Uuid == newPackage.Uuid;});
			if(existingPackage == null)
			{
				MSUtil.Log("[MSRewardPopup] Updating sales pack list to include new pack : ####" + newPackage.SalesProductId);
				MSWhiteboard.SalesPackageList.Add(newPackage);
			}
		}
	}
	
	/// <summary>
	/// Cards go back to the pool before the top popup layer is closed.
	/// </summary>
	public void ClosePopup()
	{
		Reset();
		MSActionManager.Popup.CloseTopPopupLayer();
	}
	
	/// <summary>
	/// Returns every tracked card to the pool but does not clear the list;
	/// OnInAppVerificationSuccess clears it.
	/// </summary>
	public void Reset()
	{
		foreach (MSSalesItemCard item in salesItemList) 
		{
			item.Pool();
		}
	}
}
