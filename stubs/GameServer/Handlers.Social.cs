// Part of the game server's stand-in: the answers for clans, chat, gifts and purchases. The clan's data
// (help and donation requests) and the private posts are kept in the known user's part of the start-up
// answer (Player), so that a later start-up hands out what changed. A chat message goes back to every
// client, a clan help asked, given or ended, a donation or avenge request and a private post to the other clients (a
// clanmate's device among them; its posts, gifts and research are its clanmate's own);
// a purchase is granted only for a receipt that the store stand-in issued for a paid purchase.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using com.lorvolin.proto;

namespace GameServer
{
    public partial class Server
    {
        const string PaidReceiptPrefix = "test-receipt:";

        partial void RegisterSocialHandlers()
        {
            // Clan helps: each notice becomes an open request of the asker's clan.
            On<SolicitClanHelpRequestProto, SolicitClanHelpResponseProto.Builder>(EventProtocolRequest.C_SOLICIT_CLAN_HELP_EVENT, (request, response) =>
            {
                foreach (ClanHelpNoticeProto notice in request.NoticeList)
                {
                    ClanHelpProto help = ClanHelpProto.CreateBuilder().SetClanHelpUuid(NewUuid()).SetClanUuid(ClanUuid()).SetMup(request.Sender)
                        .SetTimeRequested(request.ClientTime).SetMaxHelpers(request.MaxHelpers).SetHelpType(notice.HelpType)
                        .SetUserDataUuid(notice.UserDataUuid).SetStaticDataId(notice.StaticDataId).SetOpen(true).Build();
                    ChangeClanData(data => data.AddClanHelpings(help));
                    response.AddHelpProto(help);
                }
                Push(EventProtocolResponse.S_SOLICIT_CLAN_HELP_EVENT, response.Clone().Build(), true);
            });
            On<GiveClanHelpRequestProto, GiveClanHelpResponseProto.Builder>(EventProtocolRequest.C_GIVE_CLAN_HELP_EVENT, (request, response) =>
            {
                response.AddRangeClanHelps(ChangeClanHelps(request.ClanHelpUuidsList, help =>
                {
                    if (help.Open && !help.HelperUuidsList.Contains(request.Sender.UserUuid) && help.HelperUuidsCount < help.MaxHelpers)
                        help.AddHelperUuids(request.Sender.UserUuid);
                }));
                Push(EventProtocolResponse.S_GIVE_CLAN_HELP_EVENT, response.Clone().Build(), true);
            });
            On<EndClanHelpRequestProto, EndClanHelpResponseProto.Builder>(EventProtocolRequest.C_END_CLAN_HELP_EVENT, (request, response) =>
            {
                ChangeClanHelps(request.ClanHelpUuidsList, help => help.Open = false);
                Push(EventProtocolResponse.S_END_CLAN_HELP_EVENT, response.Clone().Build(), true);
            });

            // Chat: a group message goes to every client; a private post is kept for its conversation.
            On<SendGroupChatRequestProto, SendGroupChatResponseProto.Builder>(EventProtocolRequest.C_SEND_GROUP_CHAT_EVENT, (request, response) =>
            {
                GroupChatMessageProto message = GroupChatMessageProto.CreateBuilder().SetChatUuid(NewUuid()).SetSender(request.Sender)
                    .SetTimeOfChat(request.ClientTime).SetContent(request.ChatMessage).SetContentLanguage(request.GlobalLanguage).Build();
                Push(EventProtocolResponse.S_RECEIVED_GROUP_CHAT_EVENT, ReceivedGroupChatResponseProto.CreateBuilder().SetSender(request.Sender)
                    .SetScope(request.Scope).SetChatMessage(request.ChatMessage).SetMessage(message).Build());
            });
            On<PrivateChatPostRequestProto, PrivateChatPostResponseProto.Builder>(EventProtocolRequest.C_PRIVATE_CHAT_POST_EVENT, (request, response) =>
            {
                PrivateChatPostProto post = PrivateChatPostProto.CreateBuilder().SetPrivateChatPostUuid(NewUuid()).SetPoster(request.Sender)
                    .SetRecipient(FindUser(request.RecipientUuid)).SetTimeOfPost(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())
                    .SetContent(request.Content).SetOriginalContentLanguage(request.ContentLanguage).Build();
                Player.AddPcpp(post);
                response.Post = post;
                Push(EventProtocolResponse.S_PRIVATE_CHAT_POST_EVENT, response.Clone().Build(), true);
            });
            On<RetrievePrivateChatPostsRequestProto, RetrievePrivateChatPostsResponseProto.Builder>(EventProtocolRequest.C_RETRIEVE_PRIVATE_CHAT_POST_EVENT, (request, response) =>
                response.AddRangePosts(Player.PcppList.Where(post => new[] { post.Poster.UserUuid, post.Recipient.UserUuid }.Contains(serving.UserUuid ?? Player.Sender.UserUuid))
                    .Where(post => post.Poster.UserUuid == request.OtherUserUuid || post.Recipient.UserUuid == request.OtherUserUuid)
                    .Select(post => GroupChatMessageProto.CreateBuilder().SetChatUuid(post.PrivateChatPostUuid).SetSender(post.Poster)
                        .SetTimeOfChat(post.TimeOfPost).SetContent(post.Content).Build())));
            On<RetrieveUsersForUserIdsRequestProto, RetrieveUsersForUserIdsResponseProto.Builder>(EventProtocolRequest.C_RETRIEVE_USERS_FOR_USER_IDS_EVENT, (request, response) =>
            {
                foreach (string uuid in request.RequestedUserUuidsList)
                {
                    if (uuid == Player.Sender.UserUuid) response.AddRequestedUsers(Player.Sender);
                    else if (FindUser(uuid).HasName)
                    {
                        MinimumUserProto user = FindUser(uuid);
                        StrengthLeaderBoardProto row = Leaderboard().FirstOrDefault(p => p.Mup.UserUuid == uuid);
                        FullUserProto.Builder full = FullUserProto.CreateBuilder().SetUserUuid(uuid).SetName(user.Name)
                            .SetAvatarMonsterId(user.AvatarMonsterId).SetTotalStrength(row != null ? row.Strength : user.Strength).SetLevel(Level(uuid));
                        if (user.HasClan) full.Clan = user.Clan;
                        response.AddRequestedUsers(full);
                    }
                }
            });

            // The clan's page: the data file's clan and members, for the clan asked by its uuid.
            On<RetrieveClanInfoRequestProto, RetrieveClanInfoResponseProto.Builder>(EventProtocolRequest.C_RETRIEVE_CLAN_INFO_EVENT, (request, response) =>
            {
                RetrieveClanInfoResponseProto clan = ClanInfo();
                if (clan.ClanInfoList.Any(c => c.Clan.ClanUuid == request.ClanUuid))
                    response.AddRangeClanInfo(clan.ClanInfoList).AddRangeMembers(clan.MembersList);
            });

            // Gifts: a collected gift stays, marked collected; an item or resources it held are the user's.
            On<CollectGiftRequestProto, CollectGiftResponseProto.Builder>(EventProtocolRequest.C_COLLECT_GIFT_EVENT, (request, response) =>
            {
                foreach (UserGiftProto gift in Player.UserGiftsList.Where(g => request.UgUuidsList.Contains(g.UgUuid) && !g.HasBeenCollected))
                    Grant(gift.Reward, UserRewardProto.CreateBuilder());
                List<UserGiftProto> gifts = Player.UserGiftsList.Select(gift => request.UgUuidsList.Contains(gift.UgUuid)
                    ? gift.ToBuilder().SetHasBeenCollected(true).Build() : gift).ToList();
                Player.ClearUserGifts().AddRangeUserGifts(gifts);
            });

            // Clan avenging: a lost defence becomes a request of the defender's clan.
            On<BeginClanAvengingRequestProto, BeginClanAvengingResponseProto.Builder>(EventProtocolRequest.C_BEGIN_CLAN_AVENGING_EVENT, (request, response) =>
            {
                foreach (PvpHistoryProto battle in request.RecentNBattlesList)
                    response.AddClanAvengings(PvpClanAvengeProto.CreateBuilder().SetClanAvengeUuid(NewUuid()).SetDefenderClanUuid(ClanUuid())
                        .SetAttacker(Minimum(battle.Attacker)).SetDefender(request.Sender).SetBattleEndTime(battle.BattleEndTime)
                        .SetAvengeRequestTime(request.ClientTime).Build());
                ChangeClanData(data => data.AddRangeClanAvengings(response.ClanAvengingsList));
                Push(EventProtocolResponse.S_BEGIN_CLAN_AVENGING_EVENT, response.Clone().Build(), true);
            });

            // Team donations: a request of the asker's clan, fulfilled by one monster.
            On<SolicitTeamDonationRequestProto, SolicitTeamDonationResponseProto.Builder>(EventProtocolRequest.C_SOLICIT_TEAM_DONATION_EVENT, (request, response) =>
            {
                ClanMemberTeamDonationProto donation = ClanMemberTeamDonationProto.CreateBuilder().SetDonationUuid(NewUuid()).SetClanUuid(ClanUuid())
                    .SetSolicitor(request.Sender).SetMsg(request.Msg).SetPowerAvailability(request.PowerLimit).SetIsFulfilled(false)
                    .SetTimeOfSolicitation(request.ClientTime).Build();
                ChangeClanData(data => data.AddClanDonationSolicitations(donation));
                response.Solicitation = donation;
                Push(EventProtocolResponse.S_SOLICIT_TEAM_DONATION_EVENT, response.Clone().Build(), true);
            });
            On<FulfillTeamDonationSolicitationRequestProto, FulfillTeamDonationSolicitationResponseProto.Builder>(EventProtocolRequest.C_FULFILL_TEAM_DONATION_SOLICITATION_EVENT, (request, response) =>
            {
                FullUserMonsterProto monster = request.Fump;
                response.Solicitation = request.Solicitation.ToBuilder().SetIsFulfilled(true).AddDonations(UserMonsterSnapshotProto.CreateBuilder()
                    .SetSnapshotUuid(NewUuid()).SetMonsterForUserUuid(monster.UserMonsterUuid).SetMonsterId(monster.MonsterId)
                    .SetCurrentLvl(monster.CurrentLvl).SetCurrentHp(monster.CurrentHealth).SetUser(request.Sender)
                    .SetTimeOfCreation(request.ClientTime)).Build();
                ChangeClanData(data =>
                {
                    List<ClanMemberTeamDonationProto> donations = data.ClanDonationSolicitationsList
                        .Select(d => d.DonationUuid == response.Solicitation.DonationUuid ? response.Solicitation : d).ToList();
                    data.ClearClanDonationSolicitations().AddRangeClanDonationSolicitations(donations);
                });
                Push(EventProtocolResponse.S_FULFILL_TEAM_DONATION_SOLICITATION_EVENT, response.Clone().Build(), true);
            });

            // Purchases: the receipt must be one the store stand-in gave for a paid purchase of a known
            // gem pack or sale.
            On<InAppPurchaseRequestProto, InAppPurchaseResponseProto.Builder>(EventProtocolRequest.C_IN_APP_PURCHASE_EVENT, (request, response) =>
            {
                string[] receipt = request.Receipt.Split(':');
                string productId = request.Receipt.StartsWith(PaidReceiptPrefix) && receipt.Length == 3 ? receipt[1] : null;
                InAppPurchasePackageProto pack = Common.StartupConstants.InAppPurchasePackagesList.FirstOrDefault(p => p.IapPackageId == productId);
                SalesPackageProto sale = Player.SalesPackagesList.Concat(Common.SalesPackagesList).FirstOrDefault(s => s.SalesProductId == productId);
                MoneyTreeProto tree = Common.StaticDataStuffProto.AllMoneyTreesList.FirstOrDefault(t => t.IapProductId == productId);
                if (pack == null && sale == null && tree == null)
                {
                    response.Status = ResponseStatus.FAIL_OTHER;
                    return;
                }
                response.PackageName = productId;
                response.Receipt = request.Receipt;
                if (pack != null)
                {
                    Gain(ResourceType.GEMS, pack.CurrencyAmount);
                    response.DiamondsGained = pack.CurrencyAmount;
                }
                else if (tree != null)
                {
                    // The tree stands, finished, on the first free ground of the city.
                    long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                    FullUserStructureProto planted = FullUserStructureProto.CreateBuilder().SetUserStructUuid(NewUuid()).SetUserUuid(Player.Sender.UserUuid)
                        .SetStructId(tree.StructInfo.StructId).SetPurchaseTime(now).SetLastRetrieved(now).SetIsComplete(true)
                        .SetCoordinates(FreeGround(tree.StructInfo)).Build();
                    Structures.Add(planted);
                    response.AddUpdatedMoneyTree(planted);
                    response.Rewards = UserRewardProto.DefaultInstance;
                }
                else
                {
                    UserRewardProto.Builder rewards = UserRewardProto.CreateBuilder();
                    foreach (SalesItemProto item in sale.SipList) Grant(item.Reward, rewards);
                    response.PurchasedSalesPackage = sale;
                    response.Rewards = rewards.Build();
                }
            });
        }

        /// <summary>The first place of the city's 40 x 40 grid, row by row, where a structure of that size overlaps none of the user's.</summary>
        CoordinateProto FreeGround(StructureInfoProto size)
        {
            for (int y = 0; y + size.Height <= 40; y++)
                for (int x = 0; x + size.Width <= 40; x++)
                    if (!Structures.Any(s => StructureInfo(s.StructId) is StructureInfoProto info && x < s.Coordinates.X + info.Width && s.Coordinates.X < x + size.Width
                                             && y < s.Coordinates.Y + info.Height && s.Coordinates.Y < y + size.Height))
                        return CoordinateProto.CreateBuilder().SetX(x).SetY(y).Build();
            return CoordinateProto.DefaultInstance;
        }

        /// <summary>The known user's clan, or null outside one.</summary>
        string ClanUuid()
        {
            FullUserClanProto clan = Player.UserClanInfoList.FirstOrDefault(c => c.Status != UserClanStatus.REQUESTING);
            return clan == null ? null : clan.ClanUuid;
        }

        List<ClanHelpProto> ChangeClanHelps(IList<string> uuids, Action<ClanHelpProto.Builder> change)
        {
            List<ClanHelpProto> changed = new List<ClanHelpProto>();
            ChangeClanData(data =>
            {
                List<ClanHelpProto> helps = data.ClanHelpingsList.Select(help =>
                {
                    if (!uuids.Contains(help.ClanHelpUuid)) return help;
                    ClanHelpProto.Builder builder = help.ToBuilder();
                    change(builder);
                    changed.Add(builder.Build());
                    return changed[changed.Count - 1];
                }).ToList();
                data.ClearClanHelpings().AddRangeClanHelpings(helps);
            });
            return changed;
        }

        void ChangeClanData(Action<ClanDataProto.Builder> change)
        {
            ClanDataProto.Builder data = Player.ClanData.ToBuilder();
            change(data);
            Player.ClanData = data.Build();
        }

        /// <summary>The data file's clan ("clan": its info and members).</summary>
        RetrieveClanInfoResponseProto ClanInfo()
        {
            return (RetrieveClanInfoResponseProto)ProtoJson.Read(typeof(RetrieveClanInfoResponseProto), Data.GetProperty("clan"));
        }

        /// <summary>The clanmate whose device this is (the data file's "clanmateDevices"), or null.</summary>
        MinimumUserProto ClanmateOn(string udid)
        {
            return Data.TryGetProperty("clanmateDevices", out JsonElement devices) && devices.TryGetProperty(udid, out JsonElement uuid)
                ? ClanInfo().MembersList.Select(m => m.Sender).FirstOrDefault(user => user.UserUuid == uuid.GetString()) : null;
        }

        readonly Dictionary<string, StartupResponseProto.Builder> clanmateParts = new Dictionary<string, StartupResponseProto.Builder>();

        /// <summary>What a clanmate's device keeps of its own (the data file's "clanmates": the clanmate's research).</summary>
        StartupResponseProto.Builder ClanmatePart(string uuid)
        {
            if (!clanmateParts.TryGetValue(uuid, out StartupResponseProto.Builder part))
                clanmateParts[uuid] = part = Data.TryGetProperty("clanmates", out JsonElement mates) && mates.TryGetProperty(uuid, out JsonElement own)
                    ? ((StartupResponseProto)ProtoJson.Read(typeof(StartupResponseProto), own)).ToBuilder() : StartupResponseProto.CreateBuilder();
            return part;
        }

        /// <summary>Whose research a request changes: on a clanmate's device the clanmate's own, else the user's.</summary>
        StartupResponseProto.Builder Researcher
        {
            get { return serving != null && serving.UserUuid != null && serving.UserUuid != Player.Sender.UserUuid ? ClanmatePart(serving.UserUuid) : Player; }
        }

        /// <summary>A player met in the known user's chats, battles or clan helps, a clanmate or one on the
        /// leaderboard (only the uuid if none).</summary>
        MinimumUserProto FindUser(string uuid)
        {
            return Player.GlobalChatsList.Concat(Player.ClanData.ClanChatsList).Select(m => m.Sender)
                .Concat(Player.PcppList.SelectMany(p => new[] { p.Poster, p.Recipient }))
                .Concat(Player.RecentNBattlesList.SelectMany(b => new[] { Minimum(b.Attacker), Minimum(b.Defender) }))
                .Concat(Player.ClanData.ClanHelpingsList.Select(h => h.Mup))
                .Concat(ClanInfo().MembersList.Select(m => m.Sender))
                .Concat(Leaderboard().Select(p => p.Mup))
                .FirstOrDefault(user => user.UserUuid == uuid && user.HasName)
                ?? MinimumUserProto.CreateBuilder().SetUserUuid(uuid).Build();
        }

        /// <summary>The data file's leaderboard: each other player's strength.</summary>
        IEnumerable<StrengthLeaderBoardProto> Leaderboard()
        {
            return Data.GetProperty("leaderboard").EnumerateArray().Select(p => (StrengthLeaderBoardProto)ProtoJson.Read(typeof(StrengthLeaderBoardProto), p));
        }

        /// <summary>Another player's level, as the data file keeps it ("userLevels"; 1 where it keeps none).</summary>
        int Level(string uuid)
        {
            return Data.TryGetProperty("userLevels", out JsonElement levels) && levels.TryGetProperty(uuid, out JsonElement level) ? level.GetInt32() : 1;
        }

        static MinimumUserProto Minimum(FullUserProto user)
        {
            MinimumUserProto.Builder min = MinimumUserProto.CreateBuilder().SetUserUuid(user.UserUuid).SetName(user.Name)
                .SetAvatarMonsterId(user.AvatarMonsterId).SetStrength(user.TotalStrength);
            if (user.HasClan) min.Clan = user.Clan;
            return min.Build();
        }
    }
}
