/*
 * Fills a pooled sale-pack card from a SalesPackageProto and keeps its countdown current. Menu
 * entries load background, character and value sprites, each fitted into its frame once set; each
 * display item becomes a pooled item card in the scrolling grid, and the purchase button is bound
 * to the pack's product. A once-per-second UpdateTimer then shows the remaining time or switches
 * to a fixed label, and Pool returns all item cards before the pack itself.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.lorvolin.proto;

public class MSSalesPackCard : MonoBehaviour, MSPoolable {
	public const string KEY_BACKGROUND = "background";
	public const string KEY_TITLE = "title";
	public const string KEY_TAG = "tag";
	public const string KEY_CHARACTER = "character";
	public const string KEY_VALUE = "value";
	
	public const string VALUE_BUNDLE = "dollarvalue";
	public const string ITEMS_BUNDLE = "itemicons";
	
	
	public const string HIGH_ROLLER = "HighRoller";
	public const string STARTER_BUILDER = "StarterBuilder";

	public MSSalesItemCard itemsCardPrefab;
	
	public UI2DSprite packValue;
	public UI2DSprite packCharacter;
	public UI2DSprite packBackground;

	public UI2DSprite ValueFrame;
	public UI2DSprite CharacterFrame;
	public UI2DSprite BackgroundFrame;

	public UIScrollView itemScrollView;
	public UIGrid itemGrid;
	public UILabel itemGridTitle;
	public MSIAPButton iapButton;
	public GameObject saleTimerContainer;
	public UILabel saleTimer;
	public UILabel limitedTime;
	public UILabel oneTime;
	public TweenRotation valueTween;


	/// <summary>
	/// Set only at the end of InitSalesPackCardWithProto; until then UpdateTimer does nothing, and
	/// afterwards Init keeps the existing card list.
	/// </summary>
	bool initialized = false;
	SalesPackageProto salePackProto;
	List<MSSalesItemCard> itemCardList;

	private MSSalesPackCard _prefab;

    public void Init()
    {
		if(initialized) {
			return;
		}
		itemCardList = new List<MSSalesItemCard>();
    }

	public void InitSalesPackCardWithProto(SalesPackageProto salesPackProto, bool resetPanelDepth = true)
	{
		Init();
		// Starts with the countdown visible and both alternate labels hidden; UpdateTimer swaps
		// them for special deals or an ended sale.
		saleTimerContainer.SetActive(true);
		limitedTime.gameObject.SetActive(false);
		oneTime.gameObject.SetActive(false);

		this.salePackProto = salesPackProto;
		foreach(CustomMenuProto cmp in salesPackProto.CmpList)
		{
			// Background and character sprites load from a bundle named after the pack, lowercased
			// without spaces ("Starter Builder" gives "starterbuilder"), with the resize method as
			// callback.
			if(cmp.Key == KEY_BACKGROUND)
			{
				MSSpriteUtil.instance.SetSprite(
					salesPackProto.Name.ToLower().Replace(" ",string.Empty), 
					MSUtil.StripExtensions(cmp.ImageName), 
					packBackground, 
					1f, 
					ResizeBackground,
					false);
				
			}
			if(cmp.Key == KEY_CHARACTER)
			{
					MSSpriteUtil.instance.SetSprite(
					salesPackProto.Name.ToLower().Replace(" ",string.Empty), 
					MSUtil.StripExtensions(cmp.ImageName), 
					packCharacter, 
					1f, 
					ResizeCharacter,
					false);
			}
			if(cmp.Key == KEY_VALUE)
			{
					MSSpriteUtil.instance.SetSprite(
					VALUE_BUNDLE,
					MSUtil.StripExtensions(cmp.ImageName), 
					packValue, 
					1f,
					ResizeValue,
					false);

			}

		}

		long millis = MSUtil.timeUntil(salesPackProto.TimeEnd);
		// The first text uses the medium format; each UpdateTimer tick afterwards writes the short
		// format.
		string formattedStr = MSUtil.TimeStringMed(millis);
		saleTimer.text = formattedStr;
		
		// SdipCount counts every display item, including any that the loop below leaves out of the
		// grid.
		itemGridTitle.text = string.Format("INCLUDES THESE {0} ITEMS", salesPackProto.SdipCount);

		foreach(SalesDisplayItemProto item in salesPackProto.SdipList)
		{
			if (item.Reward.Typ == RewardProto.Types.RewardType.ITEM) {
				if(item.Reward.StaticDataId.Equals(50000) && MSItemManager.instance.DoIOwnThisItem(item.Reward.StaticDataId)) {
					//don't show hazmat tape if already own it
					continue;
				}
			}
			
			// Each remaining item gets a card registered in itemCardList, which Reset later pools.
			UpdateListItemForReward(item.Reward);
		}

		//Create IAP item
		iapButton.InitWithIAPProduct(salesPackProto.SalesProductId, salesPackProto.Uuid);

		itemGrid.Reposition();
		initialized = true;
		// Zero delay runs the first tick at once; UpdateTimer cancels the repeat itself.
		InvokeRepeating("UpdateTimer", 0, 1f);


		// MSSoloSalePackAlertPopup passes false to keep its popup's depth; otherwise the scroll
		// panel sits at 5 in the home scene and 11 elsewhere.
		if (resetPanelDepth) {
			if (MSWhiteboard.currSceneType == SceneTypes.HOME_SCENE) {
				itemScrollView.panel.depth = 5;
			} else {
				itemScrollView.panel.depth = 11;
			}
		}
	}

	public void ResizeBackground()
	{
		MSSpriteUtil.instance.FitIn(packBackground, BackgroundFrame);
	}

	public void ResizeCharacter()
	{
		MSSpriteUtil.instance.FitIn(packCharacter, CharacterFrame);
	}
	
	public void ResizeValue()
	{
		MSSpriteUtil.instance.FitIn(packValue, ValueFrame);
	}

	/// <summary>
	/// Fills one card for a reward, pooling a new one under the grid when none is passed. Every
	/// type but REWARD ends by registering the card with the scroll view and itemCardList; REWARD
	/// recurses on ActualReward with the same card and returns, so the card is added only once.
	/// </summary>
	void UpdateListItemForReward(RewardProto reward, MSSalesItemCard itemCard = null) {
		if (itemCard == null) {
			itemCard = MSPoolManager.instance.Get(itemsCardPrefab, Vector3.zero, itemGrid.transform) as MSSalesItemCard;
		}
		itemCard.transform.localScale = Vector3.one;
		
		switch (reward.Typ) {
		case RewardProto.Types.RewardType.MONSTER:
		{
			MonsterProto monsterData = MSDataManager.instance.Get<MonsterProto>(reward.StaticDataId);
			
			string imagePrefix = MSUtil.StripExtensions(monsterData.ImagePrefix);
			// Monster art is the sprite "<prefix>Card" in a bundle named by the prefix itself.
			string huozhuBundleCard = imagePrefix + "Card";
			
			MSSpriteUtil.instance.SetSprite(
				imagePrefix,
				huozhuBundleCard, 
				itemCard.sprite, 
				1f, 
				null,
				true
				);
			
			string name = monsterData.DisplayName;
			// Amt 0 reads as " Piece" (quantity "x0"), Amt 3 as " LVL 3", and Amt 1 adds nothing.
			string amount = reward.Amt == 0 ? " Piece" : (reward.Amt > 1 ? " LVL " + reward.Amt : string.Empty);
			itemCard.itemName.text = name + amount;
			itemCard.itemQuantity.text = "x" + reward.Amt;
			
			MSUtil.Log("Monster : " + monsterData.DisplayName);
		}
			break;
			
		case RewardProto.Types.RewardType.ITEM:
		{
			ItemProto itemData = MSDataManager.instance.Get<ItemProto>(reward.StaticDataId);
			
			MSSpriteUtil.instance.SetSprite(
				ITEMS_BUNDLE, 
				MSUtil.StripExtensions(itemData.ImgName), 
				itemCard.sprite, 
				1f, 
				null,
				true
				);
			
			itemCard.itemName.text = itemData.ShortName;
			itemCard.itemQuantity.text = "x" + reward.Amt.ToString();
			
			MSUtil.Log("Item : " + itemData.ShortName);
		}
			break;
			
		case RewardProto.Types.RewardType.GEMS:
		{
			MSSpriteUtil.instance.SetSprite(
				ITEMS_BUNDLE, 
				"gemicon", 
				itemCard.sprite, 
				1f, 
				null,
				true
				);
			itemCard.itemName.text = reward.Amt.ToString() + " GEMS";
			// The gem amount is already in the name, so the quantity stays x1; tokens below work
			// the same way.
			itemCard.itemQuantity.text = "x1";
			
			MSUtil.Log("Gems : " + reward.Amt);
		}
			break;
		case RewardProto.Types.RewardType.GIFT:
		{
			GiftProto giftType = MSDataManager.instance.Get<GiftProto>(reward.StaticDataId);
			
			MSSpriteUtil.instance.SetSprite(
				ITEMS_BUNDLE, 
				"giftitem", 
				itemCard.sprite, 
				1f, 
				null,
				true
				);
			
			itemCard.itemName.text = giftType.Name;
			itemCard.itemQuantity.text = "x1";
			
			MSUtil.Log("Gift : " + giftType.Name);
		}
			break;
		case RewardProto.Types.RewardType.GACHA_CREDITS:
		{
			MSSpriteUtil.instance.SetSprite(
				ITEMS_BUNDLE, 
				"grabchip", 
				itemCard.sprite, 
				1f, 
				null,
				true
				);
			itemCard.itemName.text = reward.Amt.ToString() + " Tokens";
			itemCard.itemQuantity.text = "x1";
			
			MSUtil.Log("Tokens : " + reward.Amt);
		}
			break;

		case RewardProto.Types.RewardType.REWARD:
			UpdateListItemForReward(reward.ActualReward, itemCard);
			// The wrapper's amount replaces the inner quantity, so a wrapper with Amt 2 around
			// gems shows "x2" instead of "x1".
			itemCard.itemQuantity.text = "x" + reward.Amt;
			MSUtil.Log("Reward : " + reward.ActualReward.RewardId);
			return;

		}
		
		
		itemCard.dragScrollView.scrollView = itemScrollView;
		itemCardList.Add(itemCard);
	}

	public void UpdateTimer() {
		if(initialized && salePackProto != null) {
			// The name match is exact, and since the first tick runs right after initialization
			// these packs leave the countdown at once.
			if (salePackProto.Name == STARTER_BUILDER || salePackProto.Name == HIGH_ROLLER) {
				//This is the scenario where our startup package is a special deal - do not show timer and do not animate
				saleTimerContainer.SetActive(false);
				limitedTime.gameObject.SetActive(false);
				oneTime.gameObject.SetActive(true);
				CancelInvoke("UpdateTimer");
				return;
			}
			
			long millis = MSUtil.timeUntil(salePackProto.TimeEnd);
			// At or past the end time the countdown gives way to the limited-time label and
			// ticking stops.
			if(millis <= 0) {
				saleTimerContainer.SetActive(false);
				limitedTime.gameObject.SetActive(true);
				oneTime.gameObject.SetActive(false);
				CancelInvoke("UpdateTimer");
			} else {
				string formattedStr = MSUtil.TimeStringShort(millis);
				saleTimer.text = formattedStr;
			}
		}
	}

	public void Reset() 
	{
		foreach(MSSalesItemCard card in itemCardList) {
			card.Pool();
		}
		itemCardList.Clear();
	}

	public MSPoolable prefab {
		get { return _prefab; }
		set { _prefab = value as MSSalesPackCard;  }
	}

	public GameObject gObj {
		get { return gameObject; } 
	}

	public Transform transf {
		get { return transform; } 
	}

	public MSPoolable Make(Vector3 origin) {
		MSSalesPackCard salesPack = Instantiate(this, origin, Quaternion.identity) as MSSalesPackCard;
		salesPack.prefab = this;
		return salesPack;
	}

	public void Pool() {
		Reset();
		
		MSPoolManager.instance.Pool(this);
	}
}
