/*
 * Turns several server protocol messages (PvP battle records, clan avenge requests, team donation
 * requests, gifts and invites to fill a residence slot) into chat entries that the chat view can
 * show in the same way. Most types get a sender, a message text, a date or colour, read-state
 * helpers and a method that draws the entry into an MSChatBubble. Read state is mostly tracked by
 * building a PrivateChatPostProto for the item and calling IsRead or MarkAsRead on it, so the
 * fields put on that post identify the item. Drawing takes a pooled cell from MSPoolManager under
 * the bubble's transform, fills it from the data, then passes it to bubble.Init. PvpClanAvenging
 * is a mutable wrapper around the avenge proto that adds a time-limited validity check and a local
 * read flag.
 */
using System.Collections.Generic;
using com.lorvolin.proto;

namespace ExtensionMethods
{
    /// <summary>
    /// The local player is always MSWhiteboard.localMup, and whether that player was attacker or
    /// defender is decided by comparing UUIDs in UserIsAttacker.
    /// </summary>
    public static class PvpHistoryProtoExtensions
    {
        /// <summary>
        /// If the local player attacked, the local player counts as the sender. Otherwise the
        /// sender is the attacker, reduced to a minimal proto by OtherUser.
        /// </summary>
        public static MinimumUserProto Sender(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            if (UserIsAttacker(proto))
            {
                return MSWhiteboard.localMup;
            }
            else
            {
                return OtherUser(proto);
            }
        }

        public static MinimumUserProto OtherUser(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            // Picks the opponent's full proto: the defender when the local player attacked, the
            // attacker otherwise.
            FullUserProto user = UserIsAttacker(proto) ? proto.Defender : proto.Attacker;
            
            MinimumUserProto.Builder build = MinimumUserProto.CreateBuilder();
            build.UserUuid = user.UserUuid;
            build.Name = user.Name;
            build.AvatarMonsterId = user.AvatarMonsterId;
            // The clan is copied only when the full proto has one, so the built proto has no clan
            // set for clanless opponents.
            if (user.HasClan)
            {
                build.Clan = user.Clan;
            }
            
            return build.Build();
        }

        public static bool UserIsAttacker(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            // The comparison ignores case, so UUIDs that differ only in letter case still count as
            // the same user.
            return 0 == string.Compare(proto.Attacker.UserUuid, MSWhiteboard.localMup.UserUuid, true);
        }

        public static bool UserWon(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            // Inverts the flag for defenders. For example, if the local player defended and
            // AttackerWon is false, this returns true.
            return UserIsAttacker(proto) ? proto.AttackerWon : !proto.AttackerWon;
        }

        public static string Message(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            // Builds text such as "Your Defense Won" or "Your Offense Lost" from the role and the
            // result.
            return string.Format("Your {0} {1}", UserIsAttacker(proto) ? "Offense" : "Defense", UserWon(proto) ? "Won" : "Lost");
        }

        public static System.DateTime Date(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            // BattleEndTime is read as milliseconds since 1 Jan 1970. For example, 86400000 gives
            // 2 Jan 1970. The DateTime has an unspecified Kind.
            return new System.DateTime(1970, 1, 1).AddMilliseconds(proto.BattleEndTime);
        }

        public static UnityEngine.Color BottomViewTextColor(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            // The green channel is 229/255, about 0.898, which gives the yellow noted here.
            return new UnityEngine.Color(1, (float)229 / (float)255, 0, 1); // Yellow
        }

        public static bool IsRead(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            // Read state lives on a post rebuilt from this battle each time, so the same battle
            // always yields the same poster, recipient and time.
            return proto.PrivateChat().IsRead();
        }

        public static void MarkAsRead(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            proto.PrivateChat().MarkAsRead();
        }

        public static com.lorvolin.proto.PrivateChatPostProto PrivateChat(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            // The post goes to the local player, comes from Sender, and carries the battle end
            // time and the Message text.
            com.lorvolin.proto.PrivateChatPostProto.Builder bld = com.lorvolin.proto.PrivateChatPostProto.CreateBuilder();
            bld.Poster = proto.Sender();
            bld.Recipient = MSWhiteboard.localMup;
            bld.TimeOfPost = proto.BattleEndTime;
            
            bld.SetContent(proto.Message());
            return bld.Build();
        }

        public static void UpdateInChatBubble(this com.lorvolin.proto.PvpHistoryProto proto, MSChatBubble bubble, bool showsClanTag, com.lorvolin.proto.TranslateLanguages language)
        {
            // The battle cell comes from the pool and is parented to the bubble's transform before
            // it is filled.
            MSChatBattleHistoryCell battleHistory = MSPoolManager.instance.Get<MSChatBattleHistoryCell>(MSChatManager.instance.chatBattleHistoryPrefab, bubble.transf);
            battleHistory.Init(proto);
            bubble.Init(proto.PrivateChat(), battleHistory.gameObject);

            // Bubble image names are picked by the result: green for a win, red for a loss.
            bubble.ChangeBubbleImage(proto.UserWon() ? "greenbubble" : "redbubble");
       
            UnityEngine.Color greenColor;
            // The TryParseHtmlString results are ignored. Both hex literals are well formed, so
            // both colours are filled.
            UnityEngine.ColorUtility.TryParseHtmlString("#3E7D16", out greenColor);
            UnityEngine.Color redColor;
            UnityEngine.ColorUtility.TryParseHtmlString("#BA0010", out redColor);
            bubble.textLabel.color = proto.UserWon() ? greenColor : redColor;
            bubble.timeLabel.color = proto.UserWon() ? greenColor : redColor;
        }

        public static void RevengeClicked(this com.lorvolin.proto.PvpHistoryProto proto)
        {
            // Nothing happens unless MSUtil.PreBattleCheck returns true.
            if (MSUtil.PreBattleCheck())
            {
                MSActionManager.Popup.CloseAllPopups();
                
                // pvpMode is set before the scene switch to the puzzle, and the battle mode is set
                // after it. The attacker's UUID is then handed to the combat manager.
                PZCombatManager.instance.pvpMode = true; 
                MSActionManager.Scene.OnPuzzle();
                PZCombatManager.instance.CurrentBattleMode = BATTLE_MODE.REVENGE;
               
                PZCombatManager.instance.RevengeClicked(proto.Attacker.UserUuid);
            }
        }

        /// <summary>
        /// Returns the proto the caller should keep. It is unchanged on an error, and a rebuilt
        /// copy with ClanAvenged set after a request is sent, because the proto itself is never
        /// changed.
        /// </summary>
        public static com.lorvolin.proto.PvpHistoryProto AvengeClicked(this com.lorvolin.proto.PvpHistoryProto proto, MSChatBattleHistoryCell cell)
        {
            //Show error if user is not in a clan
            if (!MSClanManager.instance.isInClan)
            {
                // Without a clan the method shows an error and returns the proto as it was.
                MSActionManager.Popup.DisplayRedError("You must be in a clan to request avenging. Join one now!");
                return proto;
            }

            bool alreadySent = false;

            //Check if the user already sent an avenging request that's still valid
            for (int i = 0; i < MSChatManager.instance.clanAvenging.Count; i++)
            {
                PvpClanAvenging clanAvenge = MSChatManager.instance.clanAvenging[i];
                // A stored request blocks a new one only if it is still within its time limit and
                // the local player is its defender. The loop keeps scanning after a match, which
                // does not change the result.
                if (clanAvenge.IsValid && string.Compare(clanAvenge.defender.UserUuid, MSWhiteboard.localMup.UserUuid, true) == 0)
                {
                    alreadySent = true;
                }
            }

            //Send avenging request if user doesn't have already sent one.
            if (!alreadySent)
            {
                // The manager is asked to start the avenge request first. Then the returned copy
                // is flagged so its button stays disabled.
                MSChatManager.instance.BeginClanAvenging(proto);

                //To disable request button in chat
                com.lorvolin.proto.PvpHistoryProto.Builder builder = proto.ToBuilder();
                builder.SetClanAvenged(true);
                proto = builder.Build();
                MSMiniEventManager.instance.CheckAvengeRequest();

                // Hides the request button and shows the avenged label and tick on the cell that
                // was clicked.
                cell.avengeButton.SetActive(false);
                cell.avengedLabel.gameObject.SetActive(true);
                cell.avengeTickmark.gameObject.SetActive(true);
            }
            else
            {
                MSActionManager.Popup.DisplayRedError("You already have a valid clan avenge request. Try again later.");
            }

            return proto;
        }
    }

    /// <summary>
    /// A local, mutable copy of a clan avenge request. It can be built from PvpClanAvengeProto or
    /// left empty by the default constructor.
    /// </summary>
    public class PvpClanAvenging
    {
        public string clanAvengeUuid;
        public string clanUuid;
        public MinimumUserProto attacker;
        public MinimumUserProto defender;
        public long battleEndTime;
        public long avengeRequestTime;
        /// <summary>
        /// Holds the UUIDs of users who have already avenged. The proto constructor fills it, but
        /// the default constructor leaves it unset.
        /// </summary>
        public List<string> avengedUserUuids;
        /// <summary>
        /// The read flag exists only on this object and is not written by ConvertToProto.
        /// </summary>
        bool isRead = false;

        public PvpClanAvenging()
        {

        }

        public PvpClanAvenging(com.lorvolin.proto.PvpClanAvengeProto proto)
        {
            this.clanAvengeUuid = proto.ClanAvengeUuid;
            // The clan stored here is the defender's clan from the proto.
            this.clanUuid = proto.DefenderClanUuid;
            this.battleEndTime = proto.BattleEndTime;
            this.avengeRequestTime = proto.AvengeRequestTime;
            this.attacker = proto.Attacker; 
            this.defender = proto.Defender;
            avengedUserUuids = new List<string>();
            // Only the UUID of each avenging user is kept, in proto order.
            for (int i = 0; i < proto.UsersAvengingCount; i++)
            {
                avengedUserUuids.Add( proto.UsersAvengingList[i].UserUuid );
            }
        }

        /// <summary>
        /// Writes back the identity, both users, the defender clan and both times. The avenging
        /// users and the read flag are not put on the proto.
        /// </summary>
        public com.lorvolin.proto.PvpClanAvengeProto ConvertToProto()
        {
            com.lorvolin.proto.PvpClanAvengeProto.Builder build = com.lorvolin.proto.PvpClanAvengeProto.CreateBuilder();
            build.ClanAvengeUuid = this.clanAvengeUuid;
            build.Attacker = this.attacker;
            build.Defender = this.defender;
            build.DefenderClanUuid = clanUuid;
            build.BattleEndTime = this.battleEndTime;
            build.AvengeRequestTime = this.avengeRequestTime;

            return build.Build();
        }

        public MinimumUserProto Sender
        {
            // The defender asked for the avenge, so the defender is the sender.
            get { return this.defender; }
        }

        public bool IsValid
        {
            get
            {
                int minuteLimit = MSWhiteboard.constants.PvpConstant.BeginAvengingTimeLimitMins;
                // The request is valid while its request time plus the limit is still in the
                // future. For example, with a 60-minute limit and a request at T, it is valid
                // until T + 3,600,000 ms, and not at exactly that moment.
                return this.avengeRequestTime + (minuteLimit * 60 * 1000) - MSUtil.timeNowMillis > 0;
            }
        }

        public bool CanAttack
        {
            get
            {
                //check if the user has already avenged or attacked this attack
                List<string> avengedIdsIncludingAttacker = new List<string>(avengedUserUuids);
                // The attacker and the defender are added to the excluded set, so neither can take
                // part in this avenge.
                avengedIdsIncludingAttacker.Add(this.attacker.UserUuid);
                avengedIdsIncludingAttacker.Add(this.defender.UserUuid);
                // A local player who has already avenged, or who is attacker or defender, gets
                // false.
                return !avengedIdsIncludingAttacker.Contains(MSWhiteboard.localMup.UserUuid);
            }
        }

        public string Message
        {
            get
            {
                return string.Format("I have been attacked by {0}. Please avenge me!", attacker.Name);
            }
        }

        public bool IsRead
        {
            get
            {
                // A request the local player cannot act on always counts as read, even if
                // MarkAsRead was never called.
                return isRead || !CanAttack;
            }
        }

        public void MarkAsRead()
        {
            isRead = true;
        }

        public UnityEngine.Color BottomViewTextColor()
        {
            return new UnityEngine.Color(1, (float)229 / (float)255, 0, 1); // Yellow
        }

        public bool IsEqual(PvpClanAvenging clanAvenge)
        {
            bool isEqual;
            // When both sides have a clanAvengeUuid, they match on it, ignoring case.
            if (!string.IsNullOrEmpty(this.clanAvengeUuid) && !string.IsNullOrEmpty(clanAvenge.clanAvengeUuid))
            {
                isEqual = string.Compare(this.clanAvengeUuid, clanAvenge.clanAvengeUuid, true) == 0;
            }
            else
            {
                // Otherwise they match when both the attacker and the defender UUIDs are equal.
                // This comparison is case-sensitive.
                isEqual = string.Compare(this.attacker.UserUuid, clanAvenge.attacker.UserUuid) == 0 &&
                    string.Compare(this.defender.UserUuid, clanAvenge.defender.UserUuid) == 0;
            }
            return isEqual;
        }

        public void UpdateInChatBubble(MSChatBubble bubble, bool showsClanTag, com.lorvolin.proto.TranslateLanguages language)
        {
            // The cell is pooled under the bubble's transform and filled from this object before
            // the bubble is set up with it.
            MSChatClanAvengeCell clanAvengePrefab = MSPoolManager.instance.Get<MSChatClanAvengeCell>(MSChatManager.instance.chatClanAvengeCellPrefab, bubble.transf);
            clanAvengePrefab.UpdateForClanAvenging(this);
            bubble.Init(this, clanAvengePrefab.gameObject);
        }
    }
    
    public static class  ClanMemberTeamDonationProtoExtensions
    {
        public static MinimumUserProto Sender(this com.lorvolin.proto.ClanMemberTeamDonationProto proto)
        {
            // The player who asked for the donation is the sender.
            return proto.Solicitor;
        }

        public static string Message(this com.lorvolin.proto.ClanMemberTeamDonationProto proto)
        {
            return string.Format("Team Donate: {0}", proto.Msg);
        }

        public static System.DateTime Date(this com.lorvolin.proto.ClanMemberTeamDonationProto proto)
        {
            // TimeOfSolicitation is read as milliseconds since 1 Jan 1970, as in the other Date
            // methods.
            return new System.DateTime(1970, 1, 1).AddMilliseconds(proto.TimeOfSolicitation);
        }

        public static UnityEngine.Color BottomViewTextColor(this com.lorvolin.proto.ClanMemberTeamDonationProto proto)
        {
            return new UnityEngine.Color(1, (float)229 / (float)255, 0, 1); // Yellow
        }

        public static com.lorvolin.proto.PrivateChatPostProto ClanChatPrivateChat(this com.lorvolin.proto.ClanMemberTeamDonationProto proto)
        {
            // bizarre but it looks like PrivateChatPostProto.Poster and MinimumUserProto.UserUuid are basically used as boolean flags by some
            // read/unread stuff, so...
            var fakePoster = MinimumUserProto.CreateBuilder().SetUserUuid("ClanChatReadStatus").Build();
            // The post has a fixed recipient and no poster, so posts for different donations
            // differ only in TimeOfPost.
            com.lorvolin.proto.PrivateChatPostProto.Builder bld = com.lorvolin.proto.PrivateChatPostProto.CreateBuilder();
            bld.Recipient = fakePoster;
            bld.TimeOfPost = proto.TimeOfSolicitation;
           
            return bld.Build();
        }

        public static bool IsRead(this com.lorvolin.proto.ClanMemberTeamDonationProto proto)
        {
            // A donation counts as read when it is fulfilled, when the local player made the
            // request (UUIDs compared ignoring case), or when its post was marked read.
            return proto.IsFulfilled || string.Compare(proto.Solicitor.UserUuid, MSWhiteboard.localMup.UserUuid, true) == 0 
                    || proto.ClanChatPrivateChat().IsRead();
        }

        public static void MarkAsRead(this com.lorvolin.proto.ClanMemberTeamDonationProto proto)
        {
            proto.ClanChatPrivateChat().MarkAsRead();
        }

        public static void UpdateInChatBubble(this com.lorvolin.proto.ClanMemberTeamDonationProto proto, MSChatBubble bubble, bool showsClanTag, com.lorvolin.proto.TranslateLanguages language)
        {
            MSChatTeamDonateCell teamDonation = MSPoolManager.instance.Get<MSChatTeamDonateCell>(MSChatManager.instance.chatTeamDonationPrefab, bubble.transf);
            teamDonation.UpdateForTeamDonation(proto);
            bubble.Init(proto, teamDonation.gameObject);
        }

        public static System.DateTime FulfilledDate(this com.lorvolin.proto.ClanMemberTeamDonationProto proto)
        {
            // assuming the data is valid and if fulfilled then there's at least one item in the list
            com.lorvolin.proto.UserMonsterSnapshotProto lastDonation = proto.DonationsList.Count > 0 ? proto.DonationsList[0] : null;
            // Uses the first entry of DonationsList as the donation time. An empty list gives
            // DateTime.MinValue.
            if (lastDonation != null) return new System.DateTime(1970, 1, 1).AddMilliseconds(lastDonation.TimeOfCreation);
            return System.DateTime.MinValue;
        }
    }

    public static class UserGiftProtoExtension
    {
        public static com.lorvolin.proto.PrivateChatPostProto PrivateChat(this com.lorvolin.proto.UserGiftProto proto)
        {
            com.lorvolin.proto.PrivateChatPostProto.Builder bld = com.lorvolin.proto.PrivateChatPostProto.CreateBuilder();
            // The gifter is the poster and the local player is the recipient. The time received
            // serves as the post time.
            bld.Poster = proto.GifterUser;
            bld.Recipient = MSWhiteboard.localMup;
            bld.TimeOfPost = proto.TimeReceived;
            bld.SetContent(proto.Message());
            return bld.Build();
        }

        public static string Message(this com.lorvolin.proto.UserGiftProto gift)
        {
            return "Sent you a gift!";
        }

        public static UnityEngine.Color BottomViewTextColor(this com.lorvolin.proto.UserGiftProto proto)
        {
            // Green means active, meaning not expired and not redeemed. A reddish tone means
            // expired but not redeemed. A redeemed gift is white, whether or not it has expired.
            if(!proto.IsExpired() && !proto.IsRedeemed())
                return new UnityEngine.Color((float)164 / (float)255, (float)241 / (float)255, 0, 1);  //Green
            else if (proto.IsExpired() && !proto.IsRedeemed())
                return new UnityEngine.Color((float)255 / 255, (float)155 / 255, (float)155 / 255, 1); //Redish
            return UnityEngine.Color.white;
        }

        public static bool IsRead(this com.lorvolin.proto.UserGiftProto proto)
        {
            // Redeemed or expired gifts always count as read, whatever the post's own state.
            return proto.IsRedeemed() || proto.IsExpired() || proto.PrivateChat().IsRead();
        }

        public static void MarkAsRead(this com.lorvolin.proto.UserGiftProto proto)
        {
            proto.PrivateChat().MarkAsRead();
        }

        public static bool IsExpired(this com.lorvolin.proto.UserGiftProto proto)
        {
            // The gift counts as expired from the exact expiry millisecond onward, because the
            // test uses <= 0.
            return proto.expireDate() - MSUtil.timeNowMillis <= 0;
        }

        public static long expireDate(this com.lorvolin.proto.UserGiftProto proto)
        {
            // Hours are turned into milliseconds and added to the time received. For example, 24
            // hours adds 86,400,000 ms.
            var expiredTime =  proto.TimeReceived + proto.Gift.HoursUntilExpiration * 60 * 60 * 1000;
            return expiredTime;
        }

        /// <summary>
        /// Returns a new proto with HasBeenCollected set. The caller must keep the returned value,
        /// because the original proto is unchanged.
        /// </summary>
        public static com.lorvolin.proto.UserGiftProto SetIsRedeemed(this com.lorvolin.proto.UserGiftProto proto)
        {
            com.lorvolin.proto.UserGiftProto.Builder bld = proto.ToBuilder();
            bld.SetHasBeenCollected(true);
            return bld.Build();
        }

        public static bool IsRedeemed(this com.lorvolin.proto.UserGiftProto proto)
        {
            return proto.HasBeenCollected;
        }

        public static void UpdateInChatBubble(this com.lorvolin.proto.UserGiftProto proto, MSChatBubble bubble, bool showsClanTag, com.lorvolin.proto.TranslateLanguages language)
        {
            MSChatGiftCell gift = MSPoolManager.instance.Get<MSChatGiftCell>(MSChatManager.instance.chatGiftCellPrefab, bubble.transf);
            gift.UpdateForGift(proto);
            bubble.Init(proto, gift.gameObject);
        }
    }

    public static class UserFacebookInviteForSlotProtoExtension
    {
        /// <summary>
        /// Scans every MSFullBuildingProto in order and returns the residence of the first one
        /// whose level equals StructFbLvl. It returns null when none matches.
        /// </summary>
        public static com.lorvolin.proto.ResidenceProto StaticStruct(this com.lorvolin.proto.UserFacebookInviteForSlotProto proto)
        {
            // must reach linearly thru updatestatus building protos b/c res wouldn't have the static struct proto
            List<MSFullBuildingProto> buildingProtos = MSDataManager.instance.GetList<MSFullBuildingProto>();
            for (int i = 0; i < buildingProtos.Count; i++)
            {
                MSFullBuildingProto curFullProto = buildingProtos[i];
                
                if (curFullProto.structInfo != null &&
                    curFullProto.structInfo.StructType == com.lorvolin.proto.StructureInfoProto.Types.StructType.RESIDENCE &&
                    curFullProto.structInfo.Level == proto.StructFbLvl)
                {
                    return curFullProto.residence;
                }
            }
            return null;
        }

        public static com.lorvolin.proto.MinimumUserProto Sender(this com.lorvolin.proto.UserFacebookInviteForSlotProto proto)
        {
            // The sender is the inviter's minimal user proto, and OtherUser below returns the same
            // value.
            return proto.Inviter.MinUserProto;
        }

        public static com.lorvolin.proto.MinimumUserProto OtherUser(this com.lorvolin.proto.UserFacebookInviteForSlotProto proto)
        {
            return proto.Sender();
        }

        public static string Message(this com.lorvolin.proto.UserFacebookInviteForSlotProto proto)
        {
            com.lorvolin.proto.ResidenceProto structProto = proto.StaticStruct();
            // Assumes StaticStruct finds a residence, because it reads StructInfo.Name and
            // OccupationName from the result.
            return string.Format("Please help me increase my {0} size by being my {1}.", structProto.StructInfo.Name, structProto.OccupationName);
        }

        public static UnityEngine.Color BottomViewTextColor(this com.lorvolin.proto.UserFacebookInviteForSlotProto proto)
        {
            return new UnityEngine.Color(1f, (float)229 / (float)255, 0f, 1);  //Yellow
        }

        /// <summary>
        /// Always returns false, so MarkAsRead below has no effect on whether an invite shows as
        /// read.
        /// </summary>
        public static bool IsRead(this com.lorvolin.proto.UserFacebookInviteForSlotProto proto)
        {
            //Invites are never read because user must accept invite
            return false;
        }

        public static void MarkAsRead(this com.lorvolin.proto.UserFacebookInviteForSlotProto proto)
        {
            proto.PrivateChat().MarkAsRead();
        }

        public static void UpdateInChatBubble(this com.lorvolin.proto.UserFacebookInviteForSlotProto proto, MSChatBubble bubble, bool showsClanTag, com.lorvolin.proto.TranslateLanguages language)
        {
            MSChatBonusSlotRequestCell request = MSPoolManager.instance.Get<MSChatBonusSlotRequestCell>(MSChatManager.instance.chatBonusSlotCellPrefab, bubble.transf);
            // The request cell is pooled under the bubble's transform and filled before the bubble
            // is set up with it.
            request.updateForRequest(proto);
            bubble.Init(proto, request.gameObject);
        }

        public static com.lorvolin.proto.PrivateChatPostProto PrivateChat(this com.lorvolin.proto.UserFacebookInviteForSlotProto proto)
        {
            com.lorvolin.proto.ResidenceProto resProto = proto.StaticStruct();
            // Uses the residence's occupation name, so, like Message, it needs StaticStruct to
            // find a match.
            string message = string.Format("Happy to help! I am now your {0} 😉", resProto.OccupationName);

            com.lorvolin.proto.PrivateChatPostProto.Builder bld = com.lorvolin.proto.PrivateChatPostProto.CreateBuilder();
            // The direction is reversed from the other PrivateChat builders: the local player is
            // the poster and the inviter is the recipient. The time used is when the invite was
            // made.
            bld.Poster = MSWhiteboard.localMup;
            bld.Recipient = proto.Sender();
            bld.TimeOfPost = proto.TimeOfInvite;
            bld.SetContent(message);

            return bld.Build();
        }
    }

}

/// <summary>
/// Holds a friend's name, id, picture address and install flag, all set once in the constructor.
/// </summary>
public class MSFacebookFriend {
	public MSFacebookFriend( string name, string id, string pictureURL, bool installed ) {
		this._name = name;
		this._id = id;
		this.pictureURL = pictureURL;
		// installed is stored as given.
		this._installed = installed;
	}
	
	private string _name;
	public string name {
		get {
			return _name;
		}
	}

	private string _id;
	public string id {
		get {
			return _id;
		}
	}

	/// <summary>
	/// pictureURL has no getter and is only assigned in the constructor.
	/// </summary>
	private string pictureURL;

	private bool _installed;
	public bool installed {
		get {
			return _installed;
		}
	}
	
	public override string ToString ()
	{
		// Joins name, id and the install flag with single spaces, for example "Ann 123 True".
		return this._name + " " + this._id + " " + this._installed;
	}
}
