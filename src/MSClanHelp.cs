/*
 * Wraps one clan help request received as a ClanHelpProto and serves it both as a help entry and
 * as a chat item. The constructor copies the proto's fields, and ConsumeClanHelp later merges
 * another copy: a different uuid replaces every field, while the same uuid only joins helper lists
 * and open state. The helpability check gates IncrementHelpForUserUuid and IsRead, and the text
 * from StatusStringWithPossessive feeds HelpString, JustHelpedString and JustSolicitedString.
 * HelpClicked passes this single request to the clan help util.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

using com.lorvolin.proto;

public class MSClanHelp : ClanHelp
{
	public MSClanHelp(ClanHelpProto chp)
	{
		this.ClanHelpUuid = chp.ClanHelpUuid;
		this.Requester = chp.Mup;
		this.ClanUuid = chp.ClanUuid;
		this.RequestedTime = chp.TimeRequested;
		this.MaxHelpers = chp.MaxHelpers;
		// A new list is built so that IncrementHelpForUserUuid adds to this object's own list.
		this.HelperUserUuids = new List<string>(chp.HelperUuidsList);
		this.HelpType = chp.HelpType;
		this.UserDataUuid = chp.UserDataUuid;
		this.StaticDataId = chp.StaticDataId;
		this.IsOpen = chp.Open;
	}

	public int MaxHelpers { get; set; }
	public long RequestedTime { get; set; }
	public MinimumUserProto Requester { get; set; }
	public List<string> HelperUserUuids;
	public string ClanUuid { get; set; }
	public bool IsOpen { get; set; }
	public GameActionType HelpType { get; set; }
	public string UserDataUuid { get; set; }
	public int StaticDataId { get; set; }
	public string ClanHelpUuid { get; set; }

	public int NumHelpers 
	{
		get {
			// Caps the count at MaxHelpers: with MaxHelpers 3 and 5 helper uuids this yields 3, so
			// NumHelpers < MaxHelpers fails and no further help is offered.
			return Mathf.Min(this.MaxHelpers, this.HelperUserUuids.Count);
		}
	}

	/// <summary>
	/// Each result starts with a space so callers can append it straight after "Help me" or "you".
	/// The possessive is used only for MINI_JOB, for example " speed up my &lt;quality&gt; Job".
	/// Unmatched types return "!".
	/// </summary>
	public string StatusStringWithPossessive( string possessive )
	{
		if ( this.HelpType == GameActionType.UPGRADE_STRUCT )
		{
			MSFullBuildingProto fbp = MSDataManager.instance.Get<MSFullBuildingProto>(this.StaticDataId);
			if ( fbp != null )
			{
				return string.Format(" build a Level {0} {1}", fbp.structInfo.Level, fbp.structInfo.Name);
			}
			// When the building lookup returns null the text is empty, so HelpString becomes "Help
			// me.".
			return string.Empty;
		}
		if ( this.HelpType == GameActionType.MINI_JOB )
		{
			// StaticDataId is cast to Quality here and printed through the enum value's name.
			return string.Format(" speed up {0} {1} Job", possessive, (Quality)this.StaticDataId);
		}
		if ( this.HelpType == GameActionType.HEAL )
		{
			MonsterProto mp = MSDataManager.instance.Get<MonsterProto>(this.StaticDataId);
			return string.Format(" heal {0}", mp != null ? mp.DisplayName : "monster");
		}
		if ( this.HelpType == GameActionType.EVOLVE )
		{
			MonsterProto mp = MSDataManager.instance.Get<MonsterProto>(this.StaticDataId);
			return string.Format(" evolve {0}", mp.DisplayName);
		}
		if ( this.HelpType == GameActionType.ENHANCE_TIME )
		{
			MonsterProto mp = MSDataManager.instance.Get<MonsterProto>(this.StaticDataId);
			return string.Format(" evolve {0}", mp != null ? mp.DisplayName : "monster");
		}
		if ( this.HelpType == GameActionType.CREATE_BATTLE_ITEM )
		{
			BattleItemProto bip = MSDataManager.instance.Get<BattleItemProto>(this.StaticDataId);
			return string.Format(" create a {0}", bip.Name);
		}
		if ( this.HelpType == GameActionType.PERFORMING_RESEARCH )
		{
			ResearchProto rp = MSDataManager.instance.Get<ResearchProto>(this.StaticDataId);
			return string.Format(" research {0} R{1}", rp.Name, rp.Level);
		}

		return "!";
	}

	public string HelpString
	{ 
		get { 
			return string.Format("Help me{0}.", this.StatusStringWithPossessive("my"));
		}
	}

	public string JustHelpedString( string name)
	{
		return string.Format("{0} just helped you{1}!", name, this.StatusStringWithPossessive("your"));
	}

	public string JustSolicitedString
	{
		get{
			// Drops the leading space of the status text and capitalizes its first letter, so "
			// heal monster" becomes "Heal monster".
			string str = this.StatusStringWithPossessive("my").Substring(1);
			str = str.Substring(0,1).ToUpper() + str.Substring(1);
			return str;
		}
	}
		
	/// <summary>
	/// The argument is cast to MSClanHelp, so any other ClanHelp type throws here; uuids are
	/// compared ignoring case.
	/// </summary>
	public void ConsumeClanHelp(ClanHelp help)
	{
		MSClanHelp msHelp = (MSClanHelp)help;

		if ( string.Compare(this.ClanHelpUuid, msHelp.ClanHelpUuid, true) != 0)
		{
			this.ClanHelpUuid = msHelp.ClanHelpUuid;
			this.Requester = msHelp.Requester;
			this.ClanUuid = msHelp.ClanUuid;
			this.RequestedTime = msHelp.RequestedTime;
			this.MaxHelpers = msHelp.MaxHelpers;
			this.HelperUserUuids = new List<string>(msHelp.HelperUserUuids);
			this.HelpType = msHelp.HelpType;
			this.UserDataUuid = msHelp.UserDataUuid;
			this.StaticDataId = msHelp.StaticDataId;
			this.IsOpen = msHelp.IsOpen;
		}
		else 
		{
			// For the same request the helper lists are joined without duplicates, so {a,b} and
			// {b,c} give {a,b,c}; the request stays open only if both copies are open.
			this.HelperUserUuids = new List<string>(this.HelperUserUuids.Union(msHelp.HelperUserUuids));
			this.IsOpen = this.IsOpen && msHelp.IsOpen;
		}
	}

	public ClanHelp GetClanHelpForType(GameActionType type, string userDataUuid)
	{
		// Matches only when the type is equal and the user data uuid is the same ignoring case.
		if ( this.HelpType == type && string.Compare(this.UserDataUuid, userDataUuid, true) == 0 )
			return this;
		return null;
	}

	public List<string> HelpableClanHelpIdsForUserUuid(string userUuid)
	{
		// The user must not be the requester, must not have helped yet, and a helper slot must
		// remain. When not helpable this returns null rather than an empty list.
		if ( this.IsOpen
		    && string.Compare(this.Requester.UserUuid, userUuid, true) != 0
		    && ! this.HelperUserUuids.Contains(userUuid)
		    && this.NumHelpers < this.MaxHelpers )
		{
			return new List<string>{ this.ClanHelpUuid };
		}
		return null;
	}

	public bool CanHelpForUserUuid(string userUuid)
	{
		List<string> helps = this.HelpableClanHelpIdsForUserUuid(userUuid);
		return helps != null && helps.Count > 0;
	}

	public bool HasHelpedForUserUuid(string userUuid)
	{
		return this.HelperUserUuids.Contains(userUuid);
	}

	public void IncrementHelpForUserUuid(string userUuid)
	{
		// Going through CanHelpForUserUuid keeps the requester, repeat helpers and helpers beyond
		// MaxHelpers out of the list.
		if ( this.CanHelpForUserUuid(userUuid) )
		{
			this.HelperUserUuids.Add(userUuid);
		}
	}

	public List<ClanHelp> AllIndividualClanHelps
	{
		get {
			return new List<ClanHelp>{ this };
		}
	}

	public bool RemoveClanHelps(List<ClanHelp> clanHelps)
	{
		if ( clanHelps.Contains(this) )
		{
			// Removal only closes the request; Contains relies on the Equals override below.
			this.IsOpen = false;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Against another MSClanHelp, requester, clan, type and user data uuid must all match ignoring
	/// case. Against an object whose type is exactly ClanHelp, the user data uuid is not compared.
	/// </summary>
	public override bool Equals (object obj)
	{
		if ( this.GetType() == obj.GetType() )
		{
			MSClanHelp msobj = (MSClanHelp)obj;
			return string.Compare(this.Requester.UserUuid, msobj.Requester.UserUuid, true) == 0
				&& string.Compare(this.ClanUuid, msobj.ClanUuid, true) == 0
				&& this.HelpType == msobj.HelpType
				&& 0 == string.Compare(this.UserDataUuid, msobj.UserDataUuid, true);
		}
		else if ( obj.GetType() == typeof(ClanHelp) )
		{
			ClanHelp ch = (ClanHelp)obj;
			return string.Compare(this.Requester.UserUuid, ch.Requester.UserUuid, true) == 0
				&& string.Compare(this.ClanUuid, ch.ClanUuid, true) == 0
				&& this.HelpType == ch.HelpType;
		}
		return false;
	}

	public override int GetHashCode ()
	{
		// HEAL requests use a fixed 1 in place of the user data uuid hash; the parts are weighted
		// 31, 29, 11 and 7.
		int userDataUuidHash = this.HelpType == GameActionType.HEAL ? 1 : this.UserDataUuid.GetHashCode();
		return this.Requester.UserUuid.GetHashCode() * 31 + this.ClanUuid.GetHashCode()*29 + System.Convert.ToInt16(this.HelpType)*11 + userDataUuidHash*7;
	}

	public MinimumUserProto Sender { get { return this.Requester; } }
	public string Message { get { return this.HelpString; } }
	public Color BottomViewTextColor { get {return new Color(1, 0.8941176f, 0);} }
	/// <summary>
	/// An item counts as read once the local user can no longer help with it.
	/// </summary>
	public bool IsRead { get { return ! this.CanHelpForUserUuid(MSWhiteboard.localMup.UserUuid); } }
	/// <summary>
	/// Read state comes from IsRead, so there is nothing to store here.
	/// </summary>
	public void MarkAsRead()
	{
	}

	public void UpdateInChatBubble( MSChatBubble bubble, bool showsClanTag, TranslateLanguages language )
	{
		// Takes a pooled clan help cell under the bubble's transform, fills it from this request,
		// then hands it to the bubble.
		MSChatClanHelpCell cell = MSPoolManager.instance.Get<MSChatClanHelpCell>(MSChatManager.instance.chatClanHelpCell, bubble.transf);
		cell.UpdateForClanHelp(this);
		bubble.Init(this, cell.gameObject);
	}

	public void HelpClicked(System.Action OnComplete)
	{
		// Wraps this request in a one-item list and passes OnComplete through.
		MSClanManager.clanHelpUtil.GiveClanHelps(new List<ClanHelp>{ this }, OnComplete);
	}
}
