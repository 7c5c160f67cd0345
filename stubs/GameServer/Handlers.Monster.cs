// Part of the game server's stand-in: the answers for the monsters and items area, written by hand
// where a later answer or start-up needs the state they change (the team, the avatar, combined and
// evolved monsters, the items used, the mini jobs) or where the client needs what they give (an
// evolved monster, new mini jobs, a job's reward).
using System;
using System.Collections.Generic;
using System.Linq;
using com.lorvolin.proto;

namespace GameServer
{
    public partial class Server
    {
        partial void RegisterMonsterHandlers()
        {
            // The team, combining and the avatar: the user's monsters and the user as the client sets them.
            On<AddMonsterToBattleTeamRequestProto, AddMonsterToBattleTeamResponseProto.Builder>(EventProtocolRequest.C_ADD_MONSTER_TO_BATTLE_TEAM_EVENT, (request, response) =>
                ChangeMonster(request.UserMonsterUuid, monster => monster.TeamSlotNum = request.TeamSlotNum));
            On<RemoveMonsterFromBattleTeamRequestProto, RemoveMonsterFromBattleTeamResponseProto.Builder>(EventProtocolRequest.C_REMOVE_MONSTER_FROM_BATTLE_TEAM_EVENT, (request, response) =>
                ChangeMonster(request.UserMonsterUuid, monster => monster.TeamSlotNum = 0));
            On<CombineUserMonsterPiecesRequestProto, CombineUserMonsterPiecesResponseProto.Builder>(EventProtocolRequest.C_COMBINE_USER_MONSTER_PIECES_EVENT, (request, response) =>
            {
                foreach (string uuid in request.UserMonsterUuidsList) ChangeMonster(uuid, monster => monster.IsComplete = true);
            });
            On<SetAvatarMonsterRequestProto, SetAvatarMonsterResponseProto.Builder>(EventProtocolRequest.C_SET_AVATAR_MONSTER_EVENT, (request, response) =>
                Player.Sender = Player.Sender.ToBuilder().SetAvatarMonsterId(request.MonsterId).Build());

            // Items: the quantities left are the client's; a speed-up is kept in use until the client
            // forgets it; a resource item gives its amount.
            On<TradeItemForSpeedUpsRequestProto, TradeItemForSpeedUpsResponseProto.Builder>(EventProtocolRequest.C_TRADE_ITEM_FOR_SPEED_UPS_EVENT, (request, response) =>
            {
                SetItems(request.NuUserItemsList);
                Player.AddRangeItemsInUse(request.ItemsUsedList);
            });
            On<TradeItemForResourcesRequestProto, TradeItemForResourcesResponseProto.Builder>(EventProtocolRequest.C_TRADE_ITEM_FOR_RESOURCES_EVENT, (request, response) =>
            {
                SetItems(request.NuUserItemsList);
                foreach (ItemProto item in request.ItemIdsUsedList.Select(id => Common.StaticDataStuffProto.ItemsList.First(i => i.ItemId == id)))
                    Gain(item.ItemType == ItemType.ITEM_OIL ? ResourceType.OIL : item.ItemType == ItemType.ITEM_CASH ? ResourceType.CASH : ResourceType.GACHA_CREDITS, item.Amount);
            });
            On<RemoveUserItemUsedRequestProto, RemoveUserItemUsedResponseProto.Builder>(EventProtocolRequest.C_REMOVE_USER_ITEM_USED_EVENT, (request, response) =>
            {
                List<UserItemUsageProto> inUse = Player.ItemsInUseList.Where(u => !request.UserItemUsedUuidList.Contains(u.UsageUuid)).ToList();
                Player.ClearItemsInUse().AddRangeItemsInUse(inUse);
            });

            // An evolution: a new monster of the first one's evolved kind takes the place of the two
            // monsters and the catalyst.
            On<EvolutionFinishedRequestProto, EvolutionFinishedResponseProto.Builder>(EventProtocolRequest.C_EVOLUTION_FINISHED_EVENT, (request, response) =>
            {
                if (!Player.HasEvolution) return;
                UserMonsterEvolutionProto evolution = Player.Evolution;
                int first = Player.UsersMonstersList.First(m => m.UserMonsterUuid == evolution.UserMonsterUuidsList[0]).MonsterId;
                MonsterProto evolved = Common.StaticDataStuffProto.AllMonstersList.First(m => m.MonsterId == first);
                response.EvolvedMonster = FullUserMonsterProto.CreateBuilder().SetUserMonsterUuid(NewUuid()).SetUserUuid(Player.Sender.UserUuid)
                    .SetMonsterId(evolved.EvolutionMonsterId).SetCurrentLvl(1).SetCurrentHealth(evolved.LvlInfoList.Count > 0 ? evolved.LvlInfoList[0].Hp : 0)
                    .SetNumPieces(1).SetIsComplete(true).Build();
                List<FullUserMonsterProto> monsters = Player.UsersMonstersList.Where(m => !evolution.UserMonsterUuidsList.Contains(m.UserMonsterUuid)
                    && m.UserMonsterUuid != evolution.CatalystUserMonsterUuid).Append(response.EvolvedMonster).ToList();
                Player.ClearUsersMonsters().AddRangeUsersMonsters(monsters).ClearEvolution();
            });

            // Mini jobs: new ones of the data file's kinds in turn; a redeemed job leaves and gives its item.
            On<SpawnMiniJobRequestProto, SpawnMiniJobResponseProto.Builder>(EventProtocolRequest.C_SPAWN_MINI_JOB_EVENT, (request, response) =>
            {
                List<MiniJobProto> kinds = Data.GetProperty("miniJobs").EnumerateArray().Select(j => (MiniJobProto)ProtoJson.Read(typeof(MiniJobProto), j)).ToList();
                for (int i = 0; i < request.NumToSpawn; i++)
                {
                    UserMiniJobProto job = UserMiniJobProto.CreateBuilder().SetUserMiniJobUuid(NewUuid()).SetMiniJob(kinds[Player.UserMiniJobProtosCount % kinds.Count]).Build();
                    Player.AddUserMiniJobProtos(job);
                    response.AddMiniJobs(job);
                }
            });
            On<BeginMiniJobRequestProto, BeginMiniJobResponseProto.Builder>(EventProtocolRequest.C_BEGIN_MINI_JOB_EVENT, (request, response) =>
                ChangeMiniJob(request.UserMiniJobUuid, job => job.SetTimeStarted(request.ClientTime).ClearUserMonsterUuids().AddRangeUserMonsterUuids(request.UserMonsterUuidsList)));
            On<CompleteMiniJobRequestProto, CompleteMiniJobResponseProto.Builder>(EventProtocolRequest.C_COMPLETE_MINI_JOB_EVENT, (request, response) =>
                ChangeMiniJob(request.UserMiniJobUuid, job => job.SetTimeCompleted(request.ClientTime)));
            On<RedeemMiniJobRequestProto, RedeemMiniJobResponseProto.Builder>(EventProtocolRequest.C_REDEEM_MINI_JOB_EVENT, (request, response) =>
            {
                UserMiniJobProto job = Player.UserMiniJobProtosList.FirstOrDefault(j => j.UserMiniJobUuid == request.UserMiniJobUuid);
                if (job == null || !job.HasTimeCompleted)
                {
                    response.Status = ResponseStatus.FAIL_OTHER;
                    return;
                }
                Player.ClearUserMiniJobProtos().AddRangeUserMiniJobProtos(Player.UserMiniJobProtosList.Where(j => j != job).ToList());
                UserItemProto item = Player.UserItemsList.FirstOrDefault(i => i.ItemId == job.MiniJob.ItemIdReward)
                    ?? UserItemProto.CreateBuilder().SetUserUuid(Player.Sender.UserUuid).SetItemId(job.MiniJob.ItemIdReward).Build();
                item = item.ToBuilder().SetQuantity(item.Quantity + job.MiniJob.ItemRewardQuantity).Build();
                SetItems(new[] { item });
                response.Rewards = UserRewardProto.CreateBuilder().AddUpdatedUserItems(item).Build();
            });
        }

        void ChangeMonster(string uuid, Action<FullUserMonsterProto.Builder> change)
        {
            int index = Player.UsersMonstersList.ToList().FindIndex(m => m.UserMonsterUuid == uuid);
            if (index < 0) return;
            FullUserMonsterProto.Builder monster = Player.GetUsersMonsters(index).ToBuilder();
            change(monster);
            Player.SetUsersMonsters(index, monster.Build());
        }

        void ChangeMiniJob(string uuid, Func<UserMiniJobProto.Builder, UserMiniJobProto.Builder> change)
        {
            int index = Player.UserMiniJobProtosList.ToList().FindIndex(j => j.UserMiniJobUuid == uuid);
            if (index >= 0) Player.SetUserMiniJobProtos(index, change(Player.GetUserMiniJobProtos(index).ToBuilder()).Build());
        }

        /// <summary>The user's items with these quantities (replacing the same items).</summary>
        void SetItems(IEnumerable<UserItemProto> items)
        {
            List<int> ids = items.Select(i => i.ItemId).ToList();
            List<UserItemProto> all = Player.UserItemsList.Where(i => !ids.Contains(i.ItemId)).Concat(items).ToList();
            Player.ClearUserItems().AddRangeUserItems(all);
        }
    }
}
