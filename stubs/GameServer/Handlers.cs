// Part of the game server's stand-in: the answers written by hand, for the requests whose answer the
// client needs filled (start-up, the city, a dungeon's stages) or that change the state kept in
// memory (structures bought and upgraded, research, the battle item queue). Every other request gets
// the generic answer of Server.cs; the resources that any request spends are taken there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.lorvolin.proto;
using Google.ProtocolBuffers;
using StartupStatus = com.lorvolin.proto.StartupResponseProto.Types.StartupStatus;

namespace GameServer
{
    public partial class Server
    {
        partial void RegisterCoreHandlers();
        partial void RegisterTownHandlers();
        partial void RegisterMonsterHandlers();
        partial void RegisterSocialHandlers();
        partial void RegisterCombatHandlers();
        partial void RegisterFeatureHandlers();

        void RegisterHandlers()
        {
            // Each area's answers stand in a file of their own (Handlers.<Area>.cs).
            RegisterCoreHandlers();
            RegisterTownHandlers();
            RegisterMonsterHandlers();
            RegisterSocialHandlers();
            RegisterCombatHandlers();
            RegisterFeatureHandlers();
            RegisterUserHandlers();

            On<StartupRequestProto, StartupResponseProto.Builder>(EventProtocolRequest.C_STARTUP_EVENT, (request, response) =>
            {
                response.MergeFrom(Common);
                response.ServerTimeMillis = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                response.UpdateStatus = StartupResponseProto.Types.UpdateStatus.NO_UPDATE;
                MinimumUserProto clanmate = ClanmateOn(request.Udid);
                UserState user = DeviceUser(request.Udid) ?? (clanmate == null ? null : known);
                if (Maintenance) response.StartupStatus = StartupStatus.SERVER_IN_MAINTENANCE;
                else if (user == null) response.StartupStatus = StartupStatus.USER_NOT_IN_DB;
                else
                {
                    LogIn(user, request.Udid, clanmate == null ? user.Player.Sender.UserUuid : clanmate.UserUuid);
                    response.MergeFrom(Player.Clone().Build());
                    // A clanmate's device plays the known user's town as that clanmate, with the clanmate's own
                    // research and no gifts (the user's); each user's posts are the ones it wrote or got.
                    if (clanmate != null) response.Sender = response.Sender.ToBuilder().SetUserUuid(clanmate.UserUuid).SetName(clanmate.Name)
                        .SetAvatarMonsterId(clanmate.AvatarMonsterId).SetClan(clanmate.Clan).Build();
                    if (clanmate != null) response.ClearUserGifts().ClearUserResearchs().AddRangeUserResearchs(Researcher.UserResearchsList);
                    List<PrivateChatPostProto> posts = response.PcppList.Where(p => p.Poster.UserUuid == serving.UserUuid || p.Recipient.UserUuid == serving.UserUuid).ToList();
                    response.ClearPcpp().AddRangePcpp(posts);
                    response.StartupStatus = StartupStatus.USER_IN_DB;
                }
            });

            // The city: each list of user structures in the answer gets the user's structures.
            handlers[EventProtocolRequest.C_LOAD_PLAYER_CITY_EVENT] = (request, response) =>
            {
                foreach (MethodInfo addRange in response.GetType().GetMethods().Where(m => m.Name.StartsWith("AddRange")
                             && m.GetParameters()[0].ParameterType == typeof(IEnumerable<FullUserStructureProto>)))
                    addRange.Invoke(response, new object[] { Structures.ToList() });
            };

            On<PurchaseNormStructureRequestProto, PurchaseNormStructureResponseProto.Builder>(EventProtocolRequest.C_PURCHASE_NORM_STRUCTURE_EVENT, (request, response) =>
            {
                FullUserStructureProto.Builder structure = FullUserStructureProto.CreateBuilder().SetUserStructUuid(NewUuid())
                    .SetUserUuid(Player.Sender.UserUuid).SetStructId(request.StructId).SetPurchaseTime(request.TimeOfPurchase)
                    .SetLastRetrieved(request.TimeOfPurchase).SetIsComplete(false);
                if (request.HasStructCoordinates) structure.Coordinates = request.StructCoordinates;
                Structures.Add(structure.Build());
                response.UserStructUuid = structure.UserStructUuid;
            });
            On<UpgradeNormStructureRequestProto, UpgradeNormStructureResponseProto.Builder>(EventProtocolRequest.C_UPGRADE_NORM_STRUCTURE_EVENT, (request, response) =>
                ChangeStructure(request.UserStructUuid, structure =>
                {
                    StructureInfoProto info = StructureInfo(structure.StructId);
                    if (info != null && info.HasSuccessorStructId) structure.StructId = info.SuccessorStructId;
                    structure.PurchaseTime = request.TimeOfUpgrade;
                    structure.IsComplete = false;
                }));
            On<NormStructWaitCompleteRequestProto, NormStructWaitCompleteResponseProto.Builder>(EventProtocolRequest.C_NORM_STRUCT_WAIT_COMPLETE_EVENT, (request, response) =>
            {
                foreach (string uuid in request.UserStructUuidList) ChangeStructure(uuid, structure => structure.IsComplete = true);
            });
            On<FinishNormStructWaittimeWithDiamondsRequestProto, FinishNormStructWaittimeWithDiamondsResponseProto.Builder>(EventProtocolRequest.C_FINISH_NORM_STRUCT_WAITTIME_WITH_DIAMONDS_EVENT, (request, response) =>
                ChangeStructure(request.UserStructUuid, structure => structure.IsComplete = true));

            // Research: the next rank of a research already owned comes with its uuid and replaces it
            // (a new one comes with an empty uuid).
            On<PerformResearchRequestProto, PerformResearchResponseProto.Builder>(EventProtocolRequest.C_PERFORM_RESEARCH_EVENT, (request, response) =>
            {
                string uuid = request.UserResearchUuid != "" ? request.UserResearchUuid : NewUuid();
                UserResearchProto research = UserResearchProto.CreateBuilder().SetUserResearchUuid(uuid).SetUserUuid(Player.Sender.UserUuid)
                    .SetResearchId(request.ResearchId).SetTimePurchased(request.ClientTime).SetComplete(false).Build();
                int index = Researcher.UserResearchsList.ToList().FindIndex(r => r.UserResearchUuid == uuid);
                if (index < 0) Researcher.AddUserResearchs(research);
                else Researcher.SetUserResearchs(index, research);
                response.UserResearchUuid = uuid;
            });
            On<FinishPerformingResearchRequestProto, FinishPerformingResearchResponseProto.Builder>(EventProtocolRequest.C_FINISH_PERFORMING_RESEARCH_EVENT, (request, response) =>
            {
                int index = Researcher.UserResearchsList.ToList().FindIndex(r => r.UserResearchUuid == request.UserResearchUuid);
                if (index >= 0) Researcher.SetUserResearchs(index, Researcher.GetUserResearchs(index).ToBuilder().SetComplete(true).Build());
            });

            // The battle item queue: its entries are known by their priority (the last one sent for each).
            On<CreateBattleItemRequestProto, CreateBattleItemResponseProto.Builder>(EventProtocolRequest.C_CREATE_BATTLE_ITEM_EVENT, (request, response) =>
            {
                List<int> replaced = request.BiqfuDeleteList.Concat(request.BiqfuUpdateList).Select(q => q.Priority).ToList();
                List<BattleItemQueueForUserProto> queue = Player.BattleItemQueueList.Where(q => !replaced.Contains(q.Priority))
                    .Concat(request.BiqfuUpdateList).Concat(request.BiqfuNewList).GroupBy(q => q.Priority).Select(g => g.Last()).OrderBy(q => q.Priority).ToList();
                Player.ClearBattleItemQueue().AddRangeBattleItemQueue(queue);
            });
            On<CompleteBattleItemRequestProto, CompleteBattleItemResponseProto.Builder>(EventProtocolRequest.C_COMPLETE_BATTLE_ITEM_EVENT, (request, response) =>
            {
                foreach (BattleItemQueueForUserProto done in request.BiqfuCompletedList)
                {
                    List<BattleItemQueueForUserProto> queue = Player.BattleItemQueueList.Where(q => q.Priority != done.Priority).ToList();
                    Player.ClearBattleItemQueue().AddRangeBattleItemQueue(queue);
                    int index = Player.BattleItemList.ToList().FindIndex(i => i.BattleItemId == done.BattleItemId);
                    UserBattleItemProto item = index < 0
                        ? UserBattleItemProto.CreateBuilder().SetUserBattleItemId(Player.BattleItemCount + 1).SetUserUuid(Player.Sender.UserUuid).SetBattleItemId(done.BattleItemId).SetQuantity(1).Build()
                        : Player.GetBattleItem(index).ToBuilder().SetQuantity(Player.GetBattleItem(index).Quantity + 1).Build();
                    if (index < 0) Player.AddBattleItem(item);
                    else Player.SetBattleItem(index, item);
                    response.AddUbiUpdated(item);
                }
            });

            // A dungeon: the task's stages from the data file, each monster with a uuid of its own.
            On<BeginDungeonRequestProto, BeginDungeonResponseProto.Builder>(EventProtocolRequest.C_BEGIN_DUNGEON_EVENT, (request, response) =>
            {
                response.UserTaskUuid = NewUuid();
                if (!TaskStages.TryGetValue(request.TaskId, out List<TaskStageProto> stages)) return;
                foreach (TaskStageProto stage in stages)
                    response.AddTsp(stage.ToBuilder().ClearStageMonsters()
                        .AddRangeStageMonsters(stage.StageMonstersList.Select(m => m.ToBuilder().SetTsfuUuid(NewUuid()).Build())));
            });
        }

        void On<TRequest, TResponse>(EventProtocolRequest type, Action<TRequest, TResponse> handler)
        {
            handlers[type] = (request, response) => handler((TRequest)request, (TResponse)response);
        }

        static string NewUuid()
        {
            return Guid.NewGuid().ToString();
        }

        void ChangeStructure(string uuid, Action<FullUserStructureProto.Builder> change)
        {
            int index = Structures.FindIndex(s => s.UserStructUuid == uuid);
            if (index < 0) return;
            FullUserStructureProto.Builder structure = Structures[index].ToBuilder();
            change(structure);
            Structures[index] = structure.Build();
        }

        /// <summary>The static data's StructureInfoProto of that id, from any of its lists of buildings.</summary>
        StructureInfoProto StructureInfo(int structId)
        {
            StaticDataProto data = Common.StaticDataStuffProto;
            return data.GetType().GetProperties()
                .Where(p => p.Name.EndsWith("List") && p.PropertyType.IsGenericType
                            && p.PropertyType.GetGenericArguments()[0].GetProperty("StructInfo")?.PropertyType == typeof(StructureInfoProto))
                .SelectMany(p => ((IEnumerable)p.GetValue(data)).Cast<IMessage>())
                .Select(building => (StructureInfoProto)building.GetType().GetProperty("StructInfo").GetValue(building))
                .FirstOrDefault(info => info.StructId == structId);
        }
    }
}
