/*
 * Shows one of three tabs in a single grid: private chats, the defense log or the attack log.
 * Tapping a tab label restyles all three labels, stores the mode and rebuilds the grid from pooled
 * rows, which are returned to the pool before each rebuild. updateForPrivateChatList stores the
 * chat list and switches to the all-messages tab only when the list is non-empty. Battle histories
 * are read from MSChatManager.instance on every rebuild. Each rebuild, whatever the tab, also
 * sends up to the first two stored chats to the bottom chat block.
 */
using UnityEngine;
using System.Collections.Generic;
using com.lorvolin.proto;
using ExtensionMethods;

public class MSPrivateChatList : MonoBehaviour {
	
	/// <summary>
	/// Members start at 1, so a chatMode that was never set holds 0, which UpdatePrivateChatList
	/// handles in its final else branch, the attack log.
	/// </summary>
	public enum PrivateChatViewMode {
		PrivateChatModeAllMessages = 1,
		PrivateChatModeAttackLog,
		PrivateChatModeDefenseLog
	}
	
	
	[SerializeField]
	private UIGrid chatListGrid;
	
	[SerializeField]
	private UILabel allMessagesLabel;
	
	[SerializeField]
	private UILabel defensiveLogLabel;
	[SerializeField]
	private UILabel unreadDefenceLogCount;
	
	[SerializeField]
	private UILabel offensiveLogLabel;
	
	[SerializeField]
	private UILabel emptyChatLabel;
	
	[SerializeField]
	private MSPrivateChatEntry privateChatEntryPrefab;
	
	[SerializeField]
	private MSPrivateChatAttackLogCell privateChatAttackLogPrefab;
	
	[SerializeField]
	private Color activetextColor;
	
	[SerializeField]
	private Color inActivetextColor;
	
	[SerializeField]
	private Font Gotham_Medium;
	
	[SerializeField]
	private Font Gotham_Bold;
	
	[SerializeField]
	private MSBottomChatBlock chatBlock;
	
	/// <summary>
	/// Rows currently under the grid. Attack log cells are stored here too, so
	/// MSPrivateChatAttackLogCell must derive from MSPrivateChatEntry.
	/// </summary>
	private List<MSPrivateChatEntry> privateChatRowsList = new List<MSPrivateChatEntry>();
	
	private PrivateChatViewMode chatMode;
	/// <summary>
	/// Null until updateForPrivateChatList is first called.
	/// </summary>
	private List<MSChatObject> privateChatList;
	/// <summary>
	/// Refers to the manager's own history list while a battle tab is shown, and is null in the
	/// all-messages tab.
	/// </summary>
	private List<PvpHistoryProto> displayedChatList;
	
	
	private void Start () {
		UIEventListener.Get(allMessagesLabel.gameObject).onClick += AllMessageOnTap;
		UIEventListener.Get(defensiveLogLabel.gameObject).onClick += DefensiveLogOnTap;
		UIEventListener.Get(offensiveLogLabel.gameObject).onClick += OffensiveLogOnTap;
		// Stays hidden until UpdateUnreadCount has counted the defense history.
		unreadDefenceLogCount.gameObject.SetActive(false);
	}
	
	
	public void AllMessageOnTap (GameObject go) {
		ResetSubTabFonts();
		allMessagesLabel.trueTypeFont = this.Gotham_Bold;
		
		this.chatMode = PrivateChatViewMode.PrivateChatModeAllMessages;
		this.allMessagesLabel.color = this.activetextColor;
		this.defensiveLogLabel.color = this.inActivetextColor;
		this.offensiveLogLabel.color = this.inActivetextColor;
		
		// Only this tab refreshes the unread defense count.
		this.UpdateUnreadCount();
		this.UpdatePrivateChatList();
		
	}
	
	/// <summary>
	/// Counts defense entries whose IsRead is false: with three entries and one read, the label
	/// shows "(2)". With zero the label is hidden, though its text is still set to "(0)".
	/// </summary>
	public void UpdateUnreadCount()
	{
		int count = 0;
		List<PvpHistoryProto> DefenseHistory = MSChatManager.instance.PvpDefenseHistory;
		foreach (PvpHistoryProto proto in DefenseHistory)
		{
			if (!proto.IsRead()) count++;
		}
		
		unreadDefenceLogCount.gameObject.SetActive(count > 0);
		unreadDefenceLogCount.text = string.Format("({0})", count);
	}
	
	
	public void DefensiveLogOnTap (GameObject go) {
		ResetSubTabFonts();
		defensiveLogLabel.trueTypeFont = this.Gotham_Bold;
		
		this.chatMode = PrivateChatViewMode.PrivateChatModeDefenseLog;
		this.allMessagesLabel.color = this.inActivetextColor;
		this.defensiveLogLabel.color = this.activetextColor;
		this.offensiveLogLabel.color = this.inActivetextColor;
		this.UpdatePrivateChatList();
	}
	
	
	public void OffensiveLogOnTap (GameObject go) {
		ResetSubTabFonts();
		offensiveLogLabel.trueTypeFont = this.Gotham_Bold;
		
		this.chatMode = PrivateChatViewMode.PrivateChatModeAttackLog;
		this.allMessagesLabel.color = this.inActivetextColor;
		this.defensiveLogLabel.color = this.inActivetextColor;
		this.offensiveLogLabel.color = this.activetextColor;
		this.UpdatePrivateChatList();
	}
	
	/// <summary>
	/// Each tap handler calls this first and then bolds only the tapped label.
	/// </summary>
	private void ResetSubTabFonts() {
		allMessagesLabel.trueTypeFont = Gotham_Medium;
		defensiveLogLabel.trueTypeFont = Gotham_Medium;
		offensiveLogLabel.trueTypeFont = Gotham_Medium;
	}
	
	//takes whatever chatList we have been given and displays it
	private void UpdatePrivateChatList () {
		// Each branch sets its own empty text and shows the empty label only when its source list
		// has no entries.
		this.displayedChatList = null;
		string emptyChatText = string.Empty;
		if (this.chatMode == PrivateChatViewMode.PrivateChatModeAllMessages) {
			
			// Old rows are pooled before new ones are added, so rows from an earlier tab never
			// stay in the grid.
			this.RecyclePrivates();
			if (this.privateChatList != null) {
				foreach (MSChatObject chat in this.privateChatList) {
					MSPrivateChatEntry row = Add(chat);
					
				}
			}

			this.chatListGrid.Reposition();
			emptyChatText = "You have no private chats.";
			this.emptyChatLabel.gameObject.SetActive(this.privateChatList == null || this.privateChatList.Count == 0);
		}
		else if (chatMode == PrivateChatViewMode.PrivateChatModeDefenseLog)
		{
			this.displayedChatList = MSChatManager.instance.PvpDefenseHistory;
			this.PopulateBattleHistory(this.displayedChatList);
			emptyChatText = "You have never been attacked.";
			this.emptyChatLabel.gameObject.SetActive(this.displayedChatList.Count == 0);
		}
		else
		{
			this.displayedChatList = MSChatManager.instance.PvpAttackHistory;
			this.PopulateBattleHistory(this.displayedChatList);
			emptyChatText = "You have never attacked anyone.";
			this.emptyChatLabel.gameObject.SetActive(this.displayedChatList.Count == 0);
		}
		this.emptyChatLabel.text = emptyChatText;

		// Runs on every rebuild in every mode: three chats send only entries 0 and 1, and one chat
		// sends only entry 0.
		if (privateChatList != null && privateChatList.Count > 1) {
			chatBlock.AddMessage(privateChatList[0]);
			chatBlock.AddMessage(privateChatList[1]);
		}
		else if (privateChatList != null && privateChatList.Count > 0) {
			chatBlock.AddMessage(privateChatList[0]);
		}
	}

	/// <summary>
	/// Every row must carry an MSSimplePoolable, since this is how it goes back to the pool.
	/// </summary>
	private void RecyclePrivates() {
		foreach (MSPrivateChatEntry a in this.privateChatRowsList) {
			a.GetComponent<MSSimplePoolable>().Pool();
		}
		this.privateChatRowsList.Clear();
	}
	
	/// <summary>
	/// In a battle tab this also reaches the attack log cells held in the row list.
	/// </summary>
	public void UpdateReadStatusOfChats()
	{
		for (int i = 0; i < privateChatRowsList.Count; ++i)
		{
			MSPrivateChatEntry row = privateChatRowsList[i];
			row.UpdateReadStatus();
		}
		
	}
	
	/// <summary>
	/// Takes a row from the pool parented to the grid, sets its scale to one, records it and then
	/// initializes it. Every widget on the row's root is told its parent changed. The grid is not
	/// repositioned here, so the caller does that once after adding every row.
	/// </summary>
	private MSPrivateChatEntry Add (MSChatObject chat) {
		MSSimplePoolable row = MSPoolManager.instance.Get(privateChatEntryPrefab.GetComponent<MSSimplePoolable>(), Vector3.zero, this.chatListGrid.transform) as MSSimplePoolable;
		row.GetComponent<MSPrivateChatEntry>().transform.localScale = Vector3.one;
		
		this.privateChatRowsList.Add(row.GetComponent<MSPrivateChatEntry>());
		
		row.GetComponent<MSPrivateChatEntry>().Init(chat);
		
		foreach (UIWidget widget in row.GetComponents<UIWidget>()) {
			widget.ParentHasChanged();
		}
		
		return row.GetComponent<MSPrivateChatEntry>();
	}
	
	
	/// <summary>
	/// Runs the same steps as Add with the attack log prefab for each entry, then repositions once.
	/// An empty list leaves the grid empty.
	/// </summary>
	private void PopulateBattleHistory(List<PvpHistoryProto> battleHistoryList)
	{
		this.RecyclePrivates();
		
		foreach (PvpHistoryProto pvpHistoryProto in battleHistoryList)
		{
			MSSimplePoolable row = MSPoolManager.instance.Get(privateChatAttackLogPrefab.GetComponent<MSSimplePoolable>(), Vector3.zero, this.chatListGrid.transform) as MSSimplePoolable;
			row.GetComponent<MSPrivateChatAttackLogCell>().transform.localScale = Vector3.one;
			
			this.privateChatRowsList.Add(row.GetComponent<MSPrivateChatAttackLogCell>());
			
			row.GetComponent<MSPrivateChatAttackLogCell>().Init(pvpHistoryProto);
			
			foreach (UIWidget widget in row.GetComponents<UIWidget>()) {
				widget.ParentHasChanged();
			}
		}
		
		this.chatListGrid.Reposition();
	}
	
	/// <summary>
	/// chats must not be null. An empty list only refreshes the unread count and leaves the grid as
	/// it was. A non-empty list rebuilds the all-messages tab; the handler ignores its GameObject
	/// argument, so null is passed.
	/// </summary>
	public void updateForPrivateChatList(List<MSChatObject> chats) {
		this.privateChatList = chats;
		if (chats.Count == 0)
		{
			UpdateUnreadCount();
		}
		else
		{
			this.chatMode = PrivateChatViewMode.PrivateChatModeAllMessages;
			AllMessageOnTap(null);
		}
	}

	/// <summary>
	/// animateSmoothly is left false, so later Reposition calls in this class also place rows at
	/// once.
	/// </summary>
	public void RepositionGrid() {
		chatListGrid.animateSmoothly = false;
		chatListGrid.Reposition();
	}
}
