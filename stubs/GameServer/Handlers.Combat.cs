// Part of the game server's stand-in: the answers for battles. A dungeon under way is kept as the known
// user's current task (the stage the client reports, the task found by that stage), so that a later
// start-up offers to resume it (with the battle's own saved state); ending it won gives the stages' rewards and marks the task completed
// (the first win of a boss stage of the map also gives the item it drops). A level-up is granted by the level table,
// and the user pushed back.
// The team's health is kept as the client reports it. A PvP opponent's team is the data file's
// "pvpTeam", whoever the opponent is; a PvP win gives what the opponent would lose.
using System.Collections.Generic;
using System.Linq;
using com.lorvolin.proto;

namespace GameServer
{
    public partial class Server
    {
        partial void RegisterCombatHandlers()
        {
            On<UpdateMonsterHealthRequestProto, UpdateMonsterHealthResponseProto.Builder>(EventProtocolRequest.C_UPDATE_MONSTER_HEALTH_EVENT, (request, response) =>
            {
                foreach (UserMonsterCurrentHealthProto health in request.UmchpList)
                {
                    int index = Player.UsersMonstersList.ToList().FindIndex(m => m.UserMonsterUuid == health.UserMonsterUuid);
                    if (index >= 0) Player.SetUsersMonsters(index, Player.GetUsersMonsters(index).ToBuilder().SetCurrentHealth(health.CurrentHealth).Build());
                }
                if (!request.IsUpdateTaskStageForUser) return;
                KeyValuePair<int, List<TaskStageProto>> task = TaskStages.FirstOrDefault(t => t.Value.Any(s => s.StageId == request.NuTaskStageId));
                if (task.Value == null) return;
                if (!Player.HasCurTask || Player.CurTask.UserTaskUuid != request.UserTaskUuid)
                    Player.ClearCurTaskStages().AddRangeCurTaskStages(task.Value.Select(stage => stage.ToBuilder().ClearStageMonsters()
                        .AddRangeStageMonsters(stage.StageMonstersList.Select(m => m.ToBuilder().SetTsfuUuid(NewUuid()).Build())).Build()));
                Player.CurTask = MinimumUserTaskProto.CreateBuilder().SetUserUuid(Player.Sender.UserUuid).SetTaskId(task.Key)
                    .SetCurTaskStageId(request.NuTaskStageId).SetUserTaskUuid(request.UserTaskUuid).Build();
            });

            On<UpdateClientTaskStateRequestProto, UpdateClientTaskStateResponseProto.Builder>(EventProtocolRequest.C_UPDATE_CLIENT_TASK_STATE_EVENT, (request, response) =>
            {
                if (Player.HasCurTask) Player.CurTask = Player.CurTask.ToBuilder().SetClientState(request.TaskState).Build();
            });

            On<EndDungeonRequestProto, EndDungeonResponseProto.Builder>(EventProtocolRequest.C_END_DUNGEON_EVENT, (request, response) =>
            {
                if (!Player.HasCurTask || Player.CurTask.UserTaskUuid != request.UserTaskUuid) return;
                int taskId = Player.CurTask.TaskId;
                Player.ClearCurTask().ClearCurTaskStages();
                response.TaskId = taskId;
                if (!request.UserWon) return;
                List<TaskStageMonsterProto> enemies = TaskStages[taskId].SelectMany(s => s.StageMonstersList).ToList();
                Player.Sender = Player.Sender.ToBuilder().SetCash(Player.Sender.Cash + enemies.Sum(m => m.CashReward))
                    .SetOil(Player.Sender.Oil + enemies.Sum(m => m.OilReward)).SetExperience(Player.Sender.Experience + enemies.Sum(m => m.ExpReward)).Build();
                UserTaskCompletedProto completed = UserTaskCompletedProto.CreateBuilder().SetUserId(Player.Sender.UserUuid).SetTaskId(taskId).Build();
                TaskMapElementProto stage = Common.StaticDataStuffProto.AllTaskMapElementsList.FirstOrDefault(e => e.TaskId == taskId);
                if (!Player.CompletedTasksList.Any(t => t.TaskId == taskId) && stage != null && stage.Boss && stage.ItemDropId > 0)
                {
                    response.UserItem = GiveItem(stage.ItemDropId, 1);
                    response.TaskMapSectionName = stage.SectionName;
                }
                if (!Player.CompletedTasksList.Any(t => t.TaskId == taskId)) Player.AddCompletedTasks(completed);
                response.Utcp = completed;
            });

            // A level reached: granted when the user's experience reaches it in the level table.
            On<LevelUpRequestProto, LevelUpResponseProto.Builder>(EventProtocolRequest.C_LEVEL_UP_EVENT, (request, response) =>
            {
                StaticUserLevelInfoProto next = Common.StaticDataStuffProto.SlipList.FirstOrDefault(l => l.Level == request.NextLevel);
                if (next == null || request.NextLevel != Player.Sender.Level + 1 || Player.Sender.Experience < next.RequiredExperience)
                    response.Status = ResponseStatus.FAIL_OTHER;
                else
                {
                    Player.Sender = Player.Sender.ToBuilder().SetLevel(request.NextLevel).Build();
                    UpdateClientUser();
                }
            });

            On<RetrieveUserMonsterTeamRequestProto, RetrieveUserMonsterTeamResponseProto.Builder>(EventProtocolRequest.C_RETRIEVE_USER_MONSTER_TEAM_EVENT, (request, response) =>
            {
                foreach (string uuid in request.UserUuidsList)
                {
                    PvpProto.Builder team = ((PvpProto)ProtoJson.Read(typeof(PvpProto), Data.GetProperty("pvpTeam"))).ToBuilder();
                    MinimumUserProto user = FindUser(uuid);
                    team.Defender = FullUserProto.CreateBuilder().SetUserUuid(uuid).SetName(user.HasName ? user.Name : uuid).Build();
                    response.AddUserMonsterTeam(team);
                }
            });

            On<EndPvpBattleRequestProto, EndPvpBattleResponseProto.Builder>(EventProtocolRequest.C_END_PVP_BATTLE_EVENT, (request, response) =>
            {
                response.AttackerAttacked = request.UserAttacked;
                response.AttackerWon = request.UserWon;
                if (!request.UserWon) return;
                Player.Sender = Player.Sender.ToBuilder()
                    .SetCash(Player.Sender.Cash + request.CashStolenFromStorage + request.CashStolenFromGenerator)
                    .SetOil(Player.Sender.Oil + request.OilStolenFromStorage + request.OilStolenFromGenerator).Build();
            });
        }
    }
}
