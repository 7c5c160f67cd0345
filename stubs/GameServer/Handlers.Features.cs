// Part of the game server's stand-in: the answers for the features area, written by hand where the
// client needs the state they keep (the discarded battle items, the PvP defence board, the mini
// event's goals and tiers, the strength leaderboard). Research and the battle item queue are
// answered in Handlers.cs.
using System.Collections.Generic;
using System.Linq;
using com.lorvolin.proto;
using RewardTier = com.lorvolin.proto.RedeemMiniEventRewardRequestProto.Types.RewardTier;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>The known user's strength, as the client last reported it.</summary>
        public int Strength { get { return User.Strength; } private set { User.Strength = value; } }

        partial void RegisterFeatureHandlers()
        {
            // Each id in the list is one item of that kind thrown away.
            On<DiscardBattleItemRequestProto, DiscardBattleItemResponseProto.Builder>(EventProtocolRequest.C_DISCARD_BATTLE_ITEM_EVENT, (request, response) =>
            {
                foreach (int id in request.DiscardedBattleItemIdsList)
                {
                    int index = Player.BattleItemList.ToList().FindIndex(i => i.BattleItemId == id);
                    if (index >= 0 && Player.GetBattleItem(index).Quantity > 0)
                        Player.SetBattleItem(index, Player.GetBattleItem(index).ToBuilder().SetQuantity(Player.GetBattleItem(index).Quantity - 1).Build());
                }
            });

            // The defence board: removed obstacles by id, new or moved ones replace theirs.
            On<CustomizePvpBoardObstacleRequestProto, CustomizePvpBoardObstacleResponseProto.Builder>(EventProtocolRequest.C_CUSTOMIZE_PVP_BOARD_OBSTACLE_EVENT, (request, response) =>
            {
                List<int> replaced = request.RemoveUpboIdsList.Concat(request.NuOrUpdatedObstaclesList.Select(o => o.UserPvpBoardObstacleId)).ToList();
                List<UserPvpBoardObstacleProto> board = Player.UserPvpBoardObstaclesList.Where(o => !replaced.Contains(o.UserPvpBoardObstacleId))
                    .Concat(request.NuOrUpdatedObstaclesList).ToList();
                Player.ClearUserPvpBoardObstacles().AddRangeUserPvpBoardObstacles(board);
            });

            // The mini event: the user's, with the goals' progress as last sent.
            On<RetrieveMiniEventRequestProto, RetrieveMiniEventResponseProto.Builder>(EventProtocolRequest.C_RETRIEVE_MINI_EVENT_EVENT, (request, response) =>
            {
                if (Player.HasUserMiniEvent) response.UserMiniEvent = Player.UserMiniEvent;
            });
            On<UpdateMiniEventRequestProto, UpdateMiniEventResponseProto.Builder>(EventProtocolRequest.C_UPDATE_MINI_EVENT_EVENT, (request, response) =>
            {
                if (!Player.HasUserMiniEvent) return;
                List<int> updated = request.UpdatedGoalsList.Select(g => g.MiniEventGoalId).ToList();
                UserMiniEventProto.Builder userEvent = Player.UserMiniEvent.ToBuilder();
                List<UserMiniEventGoalProto> goals = userEvent.GoalsList.Where(g => !updated.Contains(g.MiniEventGoalId)).Concat(request.UpdatedGoalsList).ToList();
                Player.UserMiniEvent = userEvent.ClearGoals().AddRangeGoals(goals).Build();
            });
            // A tier's rewards: items go to the user's items (and back in the answer), resources to the user
            // (pushed to the client).
            On<RedeemMiniEventRewardRequestProto, RedeemMiniEventRewardResponseProto.Builder>(EventProtocolRequest.C_REDEEM_MINI_EVENT_REWARD_EVENT, (request, response) =>
            {
                if (!Player.HasUserMiniEvent) return;
                UserMiniEventProto.Builder userEvent = Player.UserMiniEvent.ToBuilder();
                if (request.TierRedeemed == RewardTier.TIER_ONE) userEvent.TierOneRedeemed = true;
                else if (request.TierRedeemed == RewardTier.TIER_TWO) userEvent.TierTwoRedeemed = true;
                else userEvent.TierThreeRedeemed = true;
                Player.UserMiniEvent = userEvent.Build();
                UserRewardProto.Builder rewards = UserRewardProto.CreateBuilder();
                foreach (MiniEventTierRewardProto tierReward in userEvent.MiniEvent.LvlEntered.RewardsList.Where(r => r.TierLvl == (int)request.TierRedeemed))
                    Grant(tierReward.RewardProto, rewards);
                response.Rewards = rewards.Build();
                UpdateClientUser();
            });

            On<UpdateUserStrengthRequestProto, UpdateUserStrengthResponseProto.Builder>(EventProtocolRequest.C_UPDATE_USER_STRENGTH_EVENT, (request, response) =>
                Strength = (int)request.UpdatedStrength);

            // The strength leaderboard: the data file's other players and the known user, strongest first.
            On<RetrieveStrengthLeaderBoardRequestProto, RetrieveStrengthLeaderBoardResponseProto.Builder>(EventProtocolRequest.C_RETRIEVE_STRENGTH_LEADER_BOARD_EVENT, (request, response) =>
            {
                MinimumUserProto self = MinimumUserProto.CreateBuilder().SetUserUuid(Player.Sender.UserUuid).SetName(Player.Sender.Name)
                    .SetAvatarMonsterId(Player.Sender.AvatarMonsterId).Build();
                List<StrengthLeaderBoardProto> board = Data.GetProperty("leaderboard").EnumerateArray()
                    .Select(p => (StrengthLeaderBoardProto)ProtoJson.Read(typeof(StrengthLeaderBoardProto), p))
                    .Append(StrengthLeaderBoardProto.CreateBuilder().SetMup(self).SetStrength(Strength).Build())
                    .OrderByDescending(p => p.Strength).Select((p, i) => p.ToBuilder().SetRank(i + 1).Build()).ToList();
                response.SenderLeaderBoardInfo = board.First(p => p.Mup.UserUuid == self.UserUuid);
                response.AddRangeLeaderBoardInfo(board.Where(p => p.Rank >= request.MinRank && p.Rank <= request.MaxRank));
            });
        }

        /// <summary>A reward given: an item to the user's items (and to the answer's rewards), resources to the user.</summary>
        void Grant(RewardProto reward, UserRewardProto.Builder rewards)
        {
            if (reward.Typ == RewardProto.Types.RewardType.ITEM) rewards.AddUpdatedUserItems(GiveItem(reward.StaticDataId, reward.Amt));
            else if (reward.Typ == RewardProto.Types.RewardType.GEMS) Gain(ResourceType.GEMS, reward.Amt);
            else if (reward.Typ == RewardProto.Types.RewardType.CASH) Gain(ResourceType.CASH, reward.Amt);
            else if (reward.Typ == RewardProto.Types.RewardType.OIL) Gain(ResourceType.OIL, reward.Amt);
            else if (reward.Typ == RewardProto.Types.RewardType.GACHA_CREDITS) Gain(ResourceType.GACHA_CREDITS, reward.Amt);
        }

        UserItemProto GiveItem(int itemId, int quantity)
        {
            int index = Player.UserItemsList.ToList().FindIndex(i => i.ItemId == itemId);
            UserItemProto item = UserItemProto.CreateBuilder().SetUserUuid(Player.Sender.UserUuid).SetItemId(itemId)
                .SetQuantity((index < 0 ? 0 : Player.GetUserItems(index).Quantity) + quantity).Build();
            if (index < 0) Player.AddUserItems(item);
            else Player.SetUserItems(index, item);
            return item;
        }
    }
}
