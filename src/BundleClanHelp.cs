/*
 * Groups several clan help requests with the same requester, clan and help type into one entry
 * that is itself a ClanHelp, so chat and help lists can show and answer them together. Only HEAL
 * requests become bundles in GetPossibleBundleFromClanHelp; other types stay single. Most values
 * are read from the children in clanHelps. Counts and time come from the open child that MainHelp
 * picks. Open, helpable and helped states are combined across all children. Equals makes a new
 * request of the same kind compare equal to an existing bundle.
 */
using UnityEngine;
using com.lorvolin.proto;
using System;
using System.Collections.Generic;
using System.Linq;

public class BundleClanHelp : ClanHelp {

	/// <summary>
	/// Child requests: starts with the help given to the constructor and grows through
	/// ConsumeClanHelp; RemoveClanHelps can shrink it to nothing.
	/// </summary>
	public List<ClanHelp> clanHelps;
	
	public BundleClanHelp(ClanHelp help) {
		Requester = help.Requester;
		ClanUuid = help.ClanUuid;
		HelpType = help.HelpType;
		clanHelps = new List<ClanHelp>() { help };
	}

	public MinimumUserProto Requester { get; set; }

	public string ClanUuid { get; set; }

	public GameActionType HelpType { get; set; }

	public string UserDataUuid { get; set; }

	public int StaticDataId { get; set; }
	
	public string ClanHelpUuid { get; set; }

	#region Bundle helpers

	public static ClanHelp GetPossibleBundleFromClanHelp(ClanHelp help) {
		if (help.HelpType == GameActionType.HEAL) {
			return new BundleClanHelp(help);
		}
		return help;
	}

	/// <summary>
	/// Picks the open child with the most free helper slots (MaxHelpers minus NumHelpers), breaking
	/// ties by the later RequestedTime; closed children are skipped and null is returned when none
	/// is open. Example: A with 5 max and 2 helpers has 3 free, B with 4 max and 0 helpers has 4
	/// free, so B is chosen.
	/// </summary>
	public ClanHelp MainHelp
	{
		get {
			ClanHelp mainHelp = null;
			
			for (int i = 0; i < clanHelps.Count; i++) {
				ClanHelp help = clanHelps[i];
				
				if (help.IsOpen) {
					int maxHelpers = help.MaxHelpers - help.NumHelpers;
					int oldHelpers = mainHelp == null ? 0 : (mainHelp.MaxHelpers - mainHelp.NumHelpers);
					if (mainHelp == null || (maxHelpers > oldHelpers) || ((maxHelpers == oldHelpers) && (help.RequestedTime > mainHelp.RequestedTime))) {
						mainHelp = help;
					}
				}
			}
			
			return mainHelp;
		}
	}

	/// <summary>
	/// Reads from MainHelp; assigned values are ignored, as with RequestedTime and IsOpen.
	/// </summary>
	public int MaxHelpers
	{
		get {
			return MainHelp.MaxHelpers;
		}
		set {
			//do nothing
		}
	}

	public int NumHelpers
	{
		get {
			return MainHelp.NumHelpers;
		}
	}

	/// <summary>
	/// A single child keeps its own text; several HEAL children are summed into one line, e.g.
	/// three children give "Help me heal 3 Mobsters."
	/// </summary>
	public string HelpString
	{
		get {
			if (clanHelps.Count == 1) {
				return clanHelps[0].HelpString;
			}
			if (HelpType == GameActionType.HEAL) {
				return String.Format("Help me heal {0} {1}s.", clanHelps.Count, "Mobster");
			}
			return "Help Me!";
		}
	}

	/// <summary>
	/// Same rule as HelpString: one child answers for itself, several HEAL children give one line
	/// naming the helper.
	/// </summary>
	public string JustHelpedString(string name) {
		if (clanHelps.Count == 1) {
			return clanHelps[0].JustHelpedString(name);
		}
		if (HelpType == GameActionType.HEAL) {
				return String.Format("{0} just helped you heal your {1}s!", 
				                     name, "Mobster");
		}
		return "Help Me!";
	}

	public string JustSolicitedString
	{
		get {
			if (clanHelps.Count == 1) {
				return clanHelps[0].JustSolicitedString;
			}
			if (HelpType == GameActionType.HEAL) {
				return String.Format("Heal {0} {1}s", clanHelps.Count, "Mobster");
			}
			return "Help";
		}
	}
	
	public long RequestedTime
	{
		get {
			return MainHelp.RequestedTime;
		}
		set {
			//do nothing
		}
	}
	
	public bool IsOpen
	{
		get {
			for (int i = 0; i < clanHelps.Count; i++) {
				ClanHelp help = clanHelps[i];
				
				if (help.IsOpen) {
					return true;
				}
			}
			return false;
		}
		set {
			//do nothing
		}
	}

	/// <summary>
	/// Matching uses Equals: a child equal to chp absorbs it through its own ConsumeClanHelp,
	/// otherwise chp is appended as a new child.
	/// </summary>
	public void ConsumeClanHelp(ClanHelp chp) {
		int index = clanHelps.IndexOf(chp);
		if (index != -1) {
			ClanHelp help = clanHelps[index];
			help.ConsumeClanHelp(chp);
		} else {
			clanHelps.Add(chp);
		}
	}

	public ClanHelp GetClanHelpForType(GameActionType type, string userDataUuid) {
		for (int i = 0; i < clanHelps.Count; i++) {
			ClanHelp help = clanHelps[i];
			
			if (help.HelpType == type && string.Compare(help.UserDataUuid, userDataUuid, true) == 0) {
				return help;
			}
		}
		return null;
	}

	public List<string> HelpableClanHelpIdsForUserUuid(string userUuid) {
		List<string> ids = new List<string>();
		for (int i = 0; i < clanHelps.Count; i++) {
			ClanHelp help = clanHelps[i];
			
			if (help.CanHelpForUserUuid(userUuid)) {
				ids.Add(help.ClanHelpUuid);
			}
		}
		return ids;
	}
	
	public bool CanHelpForUserUuid(string userUuid) {
		List<string> ids = HelpableClanHelpIdsForUserUuid(userUuid);
		return ids != null && ids.Count > 0;
	}
	
	/// <summary>
	/// True only when some child was helped by this user and no child is still helpable, so a
	/// bundle with one pending child still counts as not helped.
	/// </summary>
	public bool HasHelpedForUserUuid(string userUuid) {
		bool hashelped = false;
		for (int i = 0; i < clanHelps.Count; i++) {
			ClanHelp help = clanHelps[i];
			
			if (help.HasHelpedForUserUuid(userUuid)) {
				hashelped = true;
			}
		}
		return hashelped && !CanHelpForUserUuid(userUuid);
	}

	/// <summary>
	/// Returns a copy, so callers can iterate it while RemoveClanHelps changes clanHelps.
	/// </summary>
	public List<ClanHelp> AllIndividualClanHelps {
		get {
			return new List<ClanHelp>(clanHelps);
		}
	}

	/// <summary>
	/// Removes each listed child found in the bundle and returns true when no child is left, which
	/// callers use to drop the bundle.
	/// </summary>
	public bool RemoveClanHelps(List<ClanHelp> clanHelps) {
		for (int i = clanHelps.Count - 1; i >= 0; i--) {
			if (this.clanHelps.Contains(clanHelps[i])) {
				this.clanHelps.Remove(clanHelps[i]);
			}
		}
		return this.clanHelps.Count == 0;
	}

	/// <summary>
	/// Only children the user may still help are incremented.
	/// </summary>
	public void IncrementHelpForUserUuid(string userUuid) {
		for (int i = 0; i < clanHelps.Count; i++) {
			ClanHelp help = clanHelps[i];
			
			if (help.CanHelpForUserUuid(userUuid)) {
				help.IncrementHelpForUserUuid(userUuid);
			}
		}
	}

	/// <summary>
	/// Compares requester user uuid and clan uuid, both ignoring case, plus help type, and nothing
	/// else. Any ClanHelp with the same requester, clan and type therefore equals the bundle.
	/// </summary>
	public override bool Equals(object obj) {
		if (obj is ClanHelp) {
			ClanHelp otherObj = (ClanHelp)obj;
			
			return string.Compare(Requester.UserUuid, otherObj.Requester.UserUuid, true) == 0
				   && string.Compare(ClanUuid, otherObj.ClanUuid, true) == 0
				   && HelpType == otherObj.HelpType;
		}
		
		return false;
	}
	
	/// <summary>
	/// Combines the same three fields Equals compares, each with a fixed multiplier.
	/// </summary>
	public override int GetHashCode() {
		int prime = 1;
		return Requester.UserUuid.GetHashCode() * 31 + ClanUuid.GetHashCode() * 29 + Convert.ToInt16(HelpType) * 11 + prime * 7;
	}

	#endregion

	#region ClanChatMessage
	
	/** Getters, and a function **/
	
	public MinimumUserProto Sender {
		get {
			return Requester;
		}
	}
	
	public string Message {
		get {
			return HelpString;
		}
	}

	/// <summary>
	/// Channels are divided by 255 to fit Unity's 0 to 1 Color range.
	/// </summary>
	public Color BottomViewTextColor {
		get {
			return new Color(255f / 255, 228f / 255, 0f / 255);
		}
	}
	
	/// <summary>
	/// Counts as read once the local user has nothing left to help with in the bundle.
	/// </summary>
	public bool IsRead {
		get {
			return !CanHelpForUserUuid(MSWhiteboard.localMup.UserUuid);
		}
	}
	
	public void MarkAsRead() {
		//don't do anything
	}

	/// <summary>
	/// Takes a clan help cell from the pool under the bubble's transform, fills it from this bundle
	/// and hands it to the bubble.
	/// </summary>
	public void UpdateInChatBubble(MSChatBubble bubble, bool showsClanTag, TranslateLanguages language)
	{
		MSChatClanHelpCell cell = MSPoolManager.instance.Get<MSChatClanHelpCell>(MSChatManager.instance.chatClanHelpCell, bubble.transf);
		cell.UpdateForClanHelp(this);
		bubble.Init(this, cell.gameObject);
	}
	
	/// <summary>
	/// Passes the whole bundle; GiveClanHelps expands it into the child ids the local user can help
	/// with.
	/// </summary>
	public void HelpClicked(Action OnComplete) {
		MSClanManager.clanHelpUtil.GiveClanHelps(new List<ClanHelp>() {this}, OnComplete);
	}
	
	#endregion
}
