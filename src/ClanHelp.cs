/*
 * Describes a clan help request as chat bubbles and help screens read it: its ids, requester and
 * sender, help counts and request time, its open and read flags, and the calls that help it, merge
 * or drop requests, mark it read and draw it in a chat bubble. AllIndividualClanHelps gives the
 * single requests it stands for.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>A clan help request as chat and the help screens show it: one request (MSClanHelp) or
/// several of one requester bundled (BundleClanHelp).</summary>
public interface ClanHelp {
	string ClanHelpUuid { get; }
	string ClanUuid { get; }
	string UserDataUuid { get; }
	int StaticDataId { get; }
	GameActionType HelpType { get; }
	MinimumUserProto Requester { get; }
	MinimumUserProto Sender { get; }
	string Message { get; }
	string HelpString { get; }
	string JustSolicitedString { get; }
	int MaxHelpers { get; }
	int NumHelpers { get; }
	long RequestedTime { get; }
	/// <summary>
	/// IsOpen is the only settable property; ChatsForScope adds a help to the clan chat only while
	/// it is true.
	/// </summary>
	bool IsOpen { get; set; }
	bool IsRead { get; }
	Color BottomViewTextColor { get; }
	List<ClanHelp> AllIndividualClanHelps { get; }

	string JustHelpedString(string name);
	bool CanHelpForUserUuid(string userUuid);
	bool HasHelpedForUserUuid(string userUuid);
	void IncrementHelpForUserUuid(string userUuid);
	List<string> HelpableClanHelpIdsForUserUuid(string userUuid);
	void ConsumeClanHelp(ClanHelp help);
	ClanHelp GetClanHelpForType(GameActionType type, string userDataUuid);
	bool RemoveClanHelps(List<ClanHelp> clanHelps);
	void HelpClicked(Action onComplete);
	void MarkAsRead();
	void UpdateInChatBubble(MSChatBubble bubble, bool showsClanTag, TranslateLanguages language);
}
