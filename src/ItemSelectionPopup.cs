/*
 * Drives one popup that lists either the player's battle items or their monsters as cards in a
 * table. Item mode fills the table with pooled entries and shows the power-limit bar. Selecting an
 * item slides a central panel sideways to show an info screen. Donation and avatar modes fill the
 * table with monster cards reused from a local pool. Item use and the back button route to
 * CloseItemPopup, which closes only when this popup is the top layer and then clears all entries
 * and cards through Reset.
 */
using System;
using System.Collections.Generic;
using com.lorvolin.proto;
using UnityEngine;

public class ItemSelectionPopup : MonoBehaviour
{
	[SerializeField]private ItemPopupSelectionMode screenMode;
	[SerializeField]private UISprite BG;
	[SerializeField]private UILabel title;
	[SerializeField]private MSNaturalSortTable table;
	[SerializeField]private UIScrollView scrollView;
	[SerializeField]private MSFillBar timeLeftBar;
	[SerializeField]private UILabel timeLeftLabel;
	[SerializeField]private MSPopup selfPopup;
    private MSTimer currTimer;

	[SerializeField]private GameObject centralPanel;

	[SerializeField]private GameObject itemsPanel;
	[SerializeField]private GameObject infoPanel;
	[SerializeField]private GameObject haveNoItemsText;
	[SerializeField]private GameObject howItemsWork;
	[SerializeField]private BattleItemSelectionEntry battleItemPrefab;
	[SerializeField]private GameObject editButton;

	/// <summary>
	/// Every item fill turns these objects on, and the combat paths turn them off again afterwards.
	/// </summary>
	[SerializeField]private GameObject[] DeactivateObjectsInCombat;

	/// <summary>
	/// Entries taken from MSPoolManager for the current fill. Reset hands each back with Pool and
	/// clears the list, so filling again without Reset appends to the old entries.
	/// </summary>
	private List<BattleItemSelectionEntry> battleItemEntries = new List<BattleItemSelectionEntry>();

	/// <summary>
	/// Guards Initialized so the selection and discard handlers are subscribed once; this class
	/// never removes them, unlike the OnEnable subscriptions.
	/// </summary>
	private bool initialized;
	/// <summary>
	/// Flipped by ToggelEditMode; it sets the button label and each entry's mode.
	/// </summary>
	private bool editModeOn;

	#region Monster
    [SerializeField]
    private GameObject teamDonateMonsterPrefab;
    [SerializeField]
    private GameObject sideArrow;
    /// <summary>
    /// The request being answered in donation mode. CanDonateMonster and OnDonateMonsterSelect read
    /// its power availability, fulfillment flag and solicitor, so InitWithDonation must set it
    /// before any card is picked.
    /// </summary>
    private ClanMemberTeamDonationProto teamDonation;

    /// <summary>
    /// Cards made by GetMonsterCard are only deactivated, never destroyed, and an inactive card
    /// counts as free for reuse.
    /// </summary>
    private List<MSTeamDonateMonsterSelect> monsterCardPool = new List<MSTeamDonateMonsterSelect>();
    #endregion

    /// <summary>
    /// The use and back-button handlers are attached only while this object is active, so a hidden
    /// popup ignores those events.
    /// </summary>
    private void OnEnable()
    {
		MSActionManager.BattleItems.OnBattleItemUse += OnBattleItemUse;
        MSActionManager.Controls.OnBackButton += this.OnBackButton;
    }

	private void OnDisable()
	{
		MSActionManager.BattleItems.OnBattleItemUse -= OnBattleItemUse;
        MSActionManager.Controls.OnBackButton -= this.OnBackButton;
	}

	/// <summary>
	/// Safe to call repeatedly. Each Init method calls it first so the handlers exist before the
	/// popup is shown.
	/// </summary>
	public void Initialized()
	{
		if(initialized)
		{
			return;
		}

		MSActionManager.BattleItems.OnBattleItemSelected += BattleItemSelected;
		MSActionManager.BattleItems.OnBattleItemsDiscard += OnBattleItemDiscard;
		initialized = true;
	}

	/// <summary>
	/// Refreshes the power bar after a discard. The fill is queue power over factory limit, so 30
	/// of 120 gives 0.25.
	/// </summary>
	private void OnBattleItemDiscard()
	{
		timeLeftBar.GetComponent<UISprite>().spriteName = "speedupbar";
		timeLeftBar.fill =  ((float)MSBattleItemsManager.Instance.currentQueuePowerLimit) / ((float)MSBattleItemsManager.Instance.itemFactoryPowerLimit);
		timeLeftLabel.text = MSBattleItemsManager.Instance.powerLimitString;
	}
		

	/// <summary>
	/// Lists only owned items with a quantity above zero, unlike InitWithCombatBattleItems, which
	/// shows every item definition.
	/// </summary>
	public void InitWithBattleItems()
	{
		Initialized();
		// Puts the slide back at x 0 so the list side is in view rather than the info side.
		centralPanel.transform.localPosition = Vector3.zero;
	
		title.text = "MY ITEMS";
		foreach (var battle in MSBattleItemsManager.Instance.battleItemsOwned) 
		{
			if (battle.Quantity > 0) {
				// Parenting to the table transform lets table.Reposition lay the entry out.
				BattleItemSelectionEntry bi = MSPoolManager.instance.Get (battleItemPrefab, Vector3.zero, table.transform) as BattleItemSelectionEntry;
				bi.transform.localScale = Vector3.one;

                bi.Init(battle, screenMode);
				battleItemEntries.Add(bi);
				bi.parentPopup = this;
			}
		}

		// A previous combat fill may have hidden these objects, so the normal list turns them back
		// on.
		for (int i = 0; i < DeactivateObjectsInCombat.Length; i++) {
			DeactivateObjectsInCombat [i].SetActive (true);
		}
		
		timeLeftBar.GetComponent<UISprite>().spriteName = "speedupbar";
		timeLeftBar.fill =  ((float)MSBattleItemsManager.Instance.currentQueuePowerLimit) / ((float)MSBattleItemsManager.Instance.itemFactoryPowerLimit);
		timeLeftLabel.text = MSBattleItemsManager.Instance.powerLimitString;
		this.gameObject.SetActive(true);
		editButton.SetActive(true);
		// Layout runs once after all entries are added. OnPopup then pushes this popup as a layer,
		// which CloseItemPopup later checks with IsThisTopLayer.
		table.Reposition();
		MSActionManager.Popup.OnPopup(selfPopup);
	}
		
	/// <summary>
	/// Only ever turns the empty message on. The child count includes any inactive cards still
	/// parented to the table.
	/// </summary>
	public void CheckForChildrens()
	{
		if (table.transform.childCount == 0) {
			haveNoItemsText.SetActive (true);
		}
	}


	public void RepositionList()
	{
		table.Reposition();
		CheckForChildrens ();
	}
		
	/// <summary>
	/// Handler for item selection: fills the info screen first, then slides over to it.
	/// </summary>
	private void BattleItemSelected(BattleItemProto obj) 
	{
		InitWithInfoMode(obj);
		SwitchToInfoMode ();
	}

    /// <summary>
    /// Fills the info screen for any item definition. When DoIOwnThisItem returns -1, a
    /// zero-quantity record for the local user is built so the screen still has data. With direct
    /// set, the popup opens straight onto this screen, so the edit button is hidden and the popup
    /// is pushed here. Otherwise the list is already showing and only the button is restored.
    /// </summary>
    public void InitWithInfoMode(BattleItemProto proto, bool direct = false)
	{
		Initialized();

		if (MSBattleItemsManager.Instance.DoIOwnThisItem(proto.BattleItemId) == -1) 
		{
			UserBattleItemProto.Builder bitem = new UserBattleItemProto.Builder ();
			bitem.BattleItemId = proto.BattleItemId;
			bitem.Quantity = 0;
			bitem.UserUuid = MSWhiteboard.localMup.UserUuid;


			infoPanel.GetComponent<ItemInfoScreen>().Init(bitem.Build(),direct);
		} else 
		{
			// If this lookup returns null, the info screen is not re-initialised and keeps its
			// earlier content.
			UserBattleItemProto battleItem = MSBattleItemsManager.Instance.GetUserBattleItemForId(proto.BattleItemId);
			if (battleItem != null) {
				infoPanel.GetComponent<ItemInfoScreen>().Init(battleItem, direct);
			}
		}

        if (direct)
        {
            editButton.SetActive(false);
            MSActionManager.Popup.OnPopup(selfPopup);
        }
        else
        {
            editButton.SetActive(true);
        }
        
	}

    public void InitWithAvatarMode()
    {

    }


	/// <summary>
	/// Each call flips the state, relabels the button through its UILabel and switches every listed
	/// entry to match.
	/// </summary>
	public void ToggelEditMode()
	{
		editModeOn = !editModeOn;

		if (editModeOn) {
			editButton.GetComponent<UILabel> ().text = "Done";
			SwitchAllToEditMode ();
		} else {
			editButton.GetComponent<UILabel> ().text = "Edit";
			SwitchAllToNormalMode ();
		}
	}

	/// <summary>
	/// Tweens the central panel to x -500 over 0.2 seconds, keeping y and z, to expose the info
	/// side.
	/// </summary>
	public void SwitchToInfoMode()
	{
		editButton.SetActive (false);
		Vector3 p = centralPanel.transform.localPosition;
		TweenPosition.Begin (centralPanel, 0.2f, new Vector3 (-500, p.y, p.z));
	}

	/// <summary>
	/// Slides back to x 0. In combat mode it reapplies the combat title and hides the objects,
	/// matching InitBattleItemsCombat.
	/// </summary>
	public void SwitchToItemMode()
	{
		editButton.SetActive (true);
		title.text = "MY ITEMS";
		Vector3 p = centralPanel.transform.localPosition;
		TweenPosition.Begin (centralPanel, 0.2f, new Vector3 (0, p.y, p.z));

		if (screenMode == ItemPopupSelectionMode.BATTLE_ITEMS_COMBAT) {
			for (int i = 0; i < DeactivateObjectsInCombat.Length; i++) {
				DeactivateObjectsInCombat [i].SetActive (false);
			}
			title.text = "ITEMS";
		}
	}

	public void SwitchAllToEditMode()
	{
		foreach (BattleItemSelectionEntry item in battleItemEntries) 
		{
			item.SwitchToEditMode ();
		}
	}

	public void SwitchAllToNormalMode()
	{
		foreach (BattleItemSelectionEntry item in battleItemEntries) 
		{
			item.SwitchToNormalMode ();
		}
	}

	/// <summary>
	/// Does nothing while another popup sits above this one, so item-use and back events are
	/// ignored then. Reset follows only a real close.
	/// </summary>
	public void CloseItemPopup()
	{
		if(MSPopupManager.instance.IsThisTopLayer(selfPopup))
		{
			MSActionManager.Popup.CloseTopPopupLayer();
			this.Reset();
		}
	} 

	/// <summary>
	/// Pools every battle item entry, empties the list and hides all monster cards, so the next
	/// fill starts without the previous entries.
	/// </summary>
	public void Reset()
	{
		foreach (BattleItemSelectionEntry item in battleItemEntries) 
		{
			item.Pool ();
		}
		battleItemEntries.Clear ();
        this.PoolMonsterCards();
	}
	
	/// <summary>
	/// Fills with every item, then overrides the normal-mode choices made by
	/// InitWithCombatBattleItems: the objects are hidden and the title shortened.
	/// </summary>
	public void InitBattleItemsCombat()
	{
		InitWithCombatBattleItems ();

		for (int i = 0; i < DeactivateObjectsInCombat.Length; i++) {
			DeactivateObjectsInCombat [i].SetActive (false);
		}
		title.text = "ITEMS";
	}

	/// <summary>
	/// Lists every BattleItemProto definition from MSDataManager, owned or not. An unowned item
	/// gets a zero-quantity record so each entry receives a UserBattleItemProto. Unlike the
	/// fallback in InitWithInfoMode, this record has no user id.
	/// </summary>
	public void InitWithCombatBattleItems()
	{
		Initialized();
		centralPanel.transform.localPosition = Vector3.zero;

		title.text = "MY ITEMS";
		foreach (BattleItemProto battleItem in MSDataManager.instance.GetAll<BattleItemProto>().Values) 
		{
				BattleItemSelectionEntry bi = MSPoolManager.instance.Get (battleItemPrefab, Vector3.zero, table.transform) as BattleItemSelectionEntry;
				bi.transform.localScale = Vector3.one;

				// Find gives the first owned record with the same id, or null.
				UserBattleItemProto userBattleItem = MSBattleItemsManager.Instance.battleItemsOwned.Find (x=>x.BattleItemId == battleItem.BattleItemId);
				UserBattleItemProto uBItem = null;
				if (userBattleItem == null) 
				{
					//create a fake proto
					uBItem = UserBattleItemProto.CreateBuilder ().SetBattleItemId (battleItem.BattleItemId).SetQuantity (0).Build ();
				} else {
					uBItem = userBattleItem;
				}
				
				bi.Init(uBItem, screenMode);
				battleItemEntries.Add(bi);
				bi.parentPopup = this;
		}

		for (int i = 0; i < DeactivateObjectsInCombat.Length; i++) {
			DeactivateObjectsInCombat [i].SetActive (true);
		}
		
		timeLeftBar.GetComponent<UISprite>().spriteName = "speedupbar";
		timeLeftBar.fill = ((float)MSBattleItemsManager.Instance.currentQueuePowerLimit) / ((float)MSBattleItemsManager.Instance.itemFactoryPowerLimit);
		timeLeftLabel.text = MSBattleItemsManager.Instance.powerLimitString;
		this.gameObject.SetActive(true);
		editButton.SetActive(true);
		table.Reposition();
		MSActionManager.Popup.OnPopup(selfPopup);
	}

    /// <summary>
    /// Using an item closes the popup, subject to the top-layer check.
    /// </summary>
    private void OnBattleItemUse(UserBattleItemProto item)
    {
        CloseItemPopup();
    }

    #region Monsters

    /// <summary>
    /// Lists only complete monsters, with donatable ones sorted first. Each card is bounded by the
    /// request's power availability. The popup is then placed beside senderUI and pushed.
    /// </summary>
    public void InitWithDonation(ClanMemberTeamDonationProto donation, GameObject senderUI)
    {
        this.teamDonation = donation;
        this.title.text = "DONATE TOON";

        List<PZMonster> monsters = new List<PZMonster>();
        for(int i = 0; i < MSMonsterManager.instance.userMonsters.Count; i++)
        {
            PZMonster monster = MSMonsterManager.instance.userMonsters[i];
            if (monster.isComplete)
            {
                monsters.Add(monster);
            }
        }

        // sort the monsters
        monsters.Sort(SortMonster);

        for(int i = 0; i < monsters.Count; i++)
        {
            PZMonster monster = monsters[i];

            MSTeamDonateMonsterSelect monCard = GetMonsterCard();
            monCard.Init(monster, donation.PowerAvailability);
            // Assigning the handler on every reuse replaces any avatar-mode handler the pooled
            // card held.
            monCard.OnMonsterSelect = OnDonateMonsterSelect;
        }

        table.Reposition();

        PositionPopup(senderUI);

        MSActionManager.Popup.OnPopup(selfPopup);
    }

    /// <summary>
    /// With a sender, moves BG so its x is the sender's x in BG space plus half the BG width, half
    /// the sender width and the arrow width. For example, a sender at -200 with BG 400, sender 100
    /// and arrow 20 gives -200+200+50+20 = 70. The arrow's local y takes the sender's y. With no
    /// sender, BG is centred and the arrow hidden.
    /// </summary>
    private void PositionPopup(GameObject senderUI)
    {
        if (null != senderUI)
        {
            sideArrow.SetActive(true);

            UIWidget senderWidget = senderUI.GetComponent<UIWidget>();
            UIWidget arrowWidget = sideArrow.GetComponent<UIWidget>();

            // set the position of sideArrow/popup background UIs
            Vector3 bgPos = this.BG.transform.localPosition;
            // The sender's position is converted before BG moves, so the offset is measured from
            // BG's current placement.
            Vector3 senderP = this.BG.transform.InverseTransformPoint(senderUI.transform.position);
            bgPos.x = senderP.x + (this.BG.width * 0.5f) + (senderWidget.width * 0.5f) + (arrowWidget.width);

            this.BG.transform.localPosition = bgPos;

            Vector3 sideArrowP = sideArrow.transform.localPosition;
            sideArrowP.y = senderP.y;
            sideArrow.transform.localPosition = sideArrowP;
        }
        else
        {
            this.BG.transform.localPosition = Vector3.zero;
            sideArrow.SetActive(false);
        }
    }

    /// <summary>
    /// A monster qualifies only when its team cost fits the request, it is available, and currHP is
    /// at least maxHP.
    /// </summary>
    private bool CanDonateMonster(PZMonster monster)
    {
        return monster.teamCost <= teamDonation.PowerAvailability && monster.isAvailable && monster.currHP >= monster.maxHP;
    }

    /// <summary>
    /// Orders only by donatability. For bool, false sorts before true, so a donatable monster (less
    /// is false) comes first and all others compare equal. List.Sort is not stable, so order within
    /// each group is not kept.
    /// </summary>
    private int SortMonster(PZMonster m1, PZMonster m2)
    {
        bool less = !CanDonateMonster(m1);
        bool other = !CanDonateMonster(m2);

        if(less != other)
        {
            return less.CompareTo(other);
        }

        return 0;
    }

    /// <summary>
    /// A monster that passes CanDonateMonster still meets request checks: an already-fulfilled
    /// request, or the user's own request (uuids compared ignoring case), gives a message.
    /// Otherwise it sends the fulfill request, reports the monster's strength for clan-donate
    /// events, and tells the chat popup. A failing monster shows the first matching reason as a red
    /// error. In every case the popup then closes.
    /// </summary>
    private void OnDonateMonsterSelect(PZMonster monster)
    {
        if(CanDonateMonster(monster))
        {
            if(teamDonation.IsFulfilled)
            {
                MSActionManager.Popup.DisplayRedError("This donation request has already been fulfilled.");
            }
            else if(string.Compare(teamDonation.Solicitor.UserUuid, MSWhiteboard.localMup.UserUuid, true) == 0)
            {
                MSPopupManager.instance.CreatePopup("Trying to fulfill your own solicitation.");
            }
            else if (teamDonation.IsFulfilled)
            {
                MSPopupManager.instance.CreatePopup("Trying to fulfill a complete solicitation.");
            }
            else if (monster.teamCost > teamDonation.PowerAvailability)
            {
                MSPopupManager.instance.CreatePopup("Trying to use a monster with too high of power.");
            }
            else if (monster.currHP < monster.maxHP)
            {
                MSPopupManager.instance.CreatePopup("Trying to fullfill without max health monster.");
            }
            else
            {
                FulfillTeamDonationSolicitationRequestProto.Builder builder = FulfillTeamDonationSolicitationRequestProto.CreateBuilder();
                builder.SetSender(MSWhiteboard.localMup);
                builder.SetClientTime(MSUtil.timeNowMillis);
                builder.SetSolicitation(teamDonation);
                builder.SetFump(monster.userMonster);

                FulfillTeamDonationSolicitationRequestProto request = builder.Build();
                // The request is sent with a null handler, so no response callback runs here.
                UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_FULFILL_TEAM_DONATION_SOLICITATION_EVENT, null, false);

                MSMiniEventManager.instance.checkClanDonate(MSWhiteboard.calculateStrengthForMonster(monster));

                MSChatManager.instance.chatPopup.OnMonsterChosen(teamDonation);
            }
        }
        else
        {
            string reason = null;
            if(!monster.isAvailable)
            {
                reason = "This Toon is currently unavailable. Please use a different Toon.";
            }
            else if (monster.teamCost > teamDonation.PowerAvailability)
            {
                reason = string.Format("You can only donate Toons with a Power cost of {0} or less.", teamDonation.PowerAvailability);
            }
            else if (monster.currHP < monster.maxHP)
            {
                reason = string.Format("You can only donate full health Toons. Heal {0} before donating.", monster.monster.DisplayName);
            }

            if(null != reason)
            {
                MSActionManager.Popup.DisplayRedError(reason);
            }
        }

        CloseItemPopup();
    }

    /// <summary>
    /// Reuses the first inactive card in the pool. Only when every card is active is a new one
    /// instantiated under the table at unit scale and added. The returned card is always active.
    /// </summary>
    private MSTeamDonateMonsterSelect GetMonsterCard()
    {
        // attempt to find an inactive pooled object first
        MSTeamDonateMonsterSelect monsterCard = null;

        for(int i = 0; i < monsterCardPool.Count; i++)
        {
            if(!monsterCardPool[i].gameObject.activeSelf)
            {
                monsterCard = monsterCardPool[i];
                break;
            }
        }

        // Need new pool.
        if (null == monsterCard)
        {
            GameObject go = GameObject.Instantiate(this.teamDonateMonsterPrefab, Vector3.zero, Quaternion.identity) as GameObject;
            go.transform.parent = this.table.transform;
            go.transform.localScale = Vector3.one;

            monsterCard = go.GetComponent<MSTeamDonateMonsterSelect>();
            monsterCardPool.Add(monsterCard);
        }

        monsterCard.gameObject.SetActive(true);

        return monsterCard;
    }

    /// <summary>
    /// Cards stay parented to the table. Deactivating them marks them free for GetMonsterCard.
    /// </summary>
    private void PoolMonsterCards()
	{
        for(int i = 0; i < monsterCardPool.Count; i++)
        {
            monsterCardPool[i].gameObject.SetActive(false);
        }
	}

    /// <summary>
    /// Builds the avatar list. A complete monster is skipped when sortedM already holds one with
    /// the same MonsterId; an incomplete monster is always added. For example, with complete copies
    /// A then B of one id, A is kept and B dropped.
    /// </summary>
    private List<PZMonster> reloadMonsterArray()
    {
        List<PZMonster> sM = MSMonsterManager.instance.userMonsters;
        List<PZMonster> sortedM = new List<PZMonster>();

        foreach (var gm in sM)
        {
            bool exists = false;

            if (gm.isComplete == true)
            {
                foreach (var r in sortedM)
                {
                    if (r.monster.MonsterId.Equals(gm.monster.MonsterId))
                    {
                        exists = true;
                        break;
                    }
                }
            }

            if (!exists)
                sortedM.Add(gm);
        }

        return sortedM;
    }

    /// <summary>
    /// Shows one avatar-mode card per monster from reloadMonsterArray. Picking a card runs
    /// SetMobsterAsAvatar as a coroutine on this object and then closes the popup.
    /// </summary>
    public void InitWithSelectAvatar(GameObject senderUI = null)
    {
        this.title.text = "SELECT AN AVATAR";

        List<PZMonster> monsters = reloadMonsterArray();
        for (int i = 0; i < monsters.Count; i++)
        {
            PZMonster monster = monsters[i];

            MSTeamDonateMonsterSelect monCard = GetMonsterCard();
            monCard.InitAvatarMode(monster);
            monCard.OnMonsterSelect = OnMonsterSelected;
        }

        table.Reposition();

        PositionPopup(senderUI);

        MSActionManager.Popup.OnPopup(selfPopup);
    }

    private void OnMonsterSelected(PZMonster monster)
    {
        StartCoroutine(MSMonsterManager.instance.SetMobsterAsAvatar(monster.monster.MonsterId));
        CloseItemPopup();
    }

    #endregion


    #region Input handling


    /// <summary>
    /// Goes through CloseItemPopup, so back presses meant for a popup above this one are ignored
    /// here.
    /// </summary>
    private void OnBackButton()
    {
        this.CloseItemPopup();
    }

    #endregion
}
