// Part of the game server's stand-in: its users, as the real server keeps them in its database. The data
// file's user is known on the data file's device and on Udid's; a new device's user is made when it asks
// (C_USER_CREATE_EVENT) from the data file's starting values. Each connection answers for the user that
// its start-up named; that start-up logs the user out of every other connection (S_FORCE_LOGOUT_EVENT
// naming the new device). With a state file, what the stand-in keeps for each user (the user's part of
// the start-up answer, with its task state and a battle left unfinished, its structures, its strength)
// is written after every request and read back when the stand-in starts again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text.Json;
using com.lorvolin.proto;
using Google.ProtocolBuffers;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>What the stand-in keeps for one user.</summary>
        class UserState
        {
            public StartupResponseProto.Builder Player;
            public List<FullUserStructureProto> Structures;
            public int Strength;
        }

        /// <summary>One client connection: the user that its start-up named (the state it plays and the
        /// user uuid it plays as), and when.</summary>
        class Session
        {
            public WebSocket Client;
            public UserState User;
            public string UserUuid;
            public long LoginTime;
        }

        /// <summary>A user as the state file holds it: the messages in their wire format, base64.</summary>
        class SavedUser
        {
            public string Player { get; set; }
            public List<string> Structures { get; set; }
            public int Strength { get; set; }
        }

        class SavedState
        {
            public SavedUser DataUser { get; set; }
            public Dictionary<string, SavedUser> NewUsers { get; set; }
        }

        UserState known;
        /// <summary>The users that new devices made, by their device's udid.</summary>
        readonly Dictionary<string, UserState> created = new Dictionary<string, UserState>();
        readonly Dictionary<WebSocket, Session> sessions = new Dictionary<WebSocket, Session>();
        /// <summary>The connection whose request is being answered, and that request.</summary>
        Session serving;
        EventProto answering;
        string dataUdid;

        /// <summary>The file that keeps the users between runs; null keeps them in memory only.</summary>
        public string StateFile { get; }

        /// <summary>The user of the request being answered; outside a request, the data file's.</summary>
        UserState User { get { return serving != null && serving.User != null ? serving.User : known; } }

        /// <summary>The data file read when none is named: data.json beside the stand-in.</summary>
        public static string DataFile(string dataFile)
        {
            return dataFile ?? System.IO.Path.Combine(AppContext.BaseDirectory, "data.json");
        }

        /// <summary>The state file beside a data file: data.state.json beside data.json.</summary>
        public static string StateFileBeside(string dataFile)
        {
            return System.IO.Path.ChangeExtension(DataFile(dataFile), ".state.json");
        }

        /// <summary>A user as the data file starts one: its "player" and "structures", the data file's
        /// user uuid replaced by that one.</summary>
        UserState StartingUser(string uuid)
        {
            string dataUuid = Data.GetProperty("player").GetProperty("sender").GetProperty("userUuid").GetString();
            string Part(string name) { return Data.GetProperty(name).GetRawText().Replace("\"" + dataUuid + "\"", "\"" + (uuid ?? dataUuid) + "\""); }
            using (JsonDocument player = JsonDocument.Parse(Part("player")), structures = JsonDocument.Parse(Part("structures")))
                return new UserState
                {
                    Player = ((StartupResponseProto)ProtoJson.Read(typeof(StartupResponseProto), player.RootElement)).ToBuilder(),
                    Structures = structures.RootElement.EnumerateArray().Select(s => (FullUserStructureProto)ProtoJson.Read(typeof(FullUserStructureProto), s)).ToList()
                };
        }

        /// <summary>The user of that device, or null for a device that no user has.</summary>
        UserState DeviceUser(string udid)
        {
            if (udid == Udid || udid == dataUdid) return known;
            return created.TryGetValue(udid, out UserState user) ? user : null;
        }

        /// <summary>The connection now answers for the user, playing as that uuid; the other connections
        /// playing as it are logged out.</summary>
        void LogIn(UserState user, string udid, string uuid)
        {
            foreach (Session other in sessions.Values.Where(s => s != serving && s.UserUuid == uuid && s.Client.State == WebSocketState.Open))
                Send(other.Client, Frame((int)EventProtocolResponse.S_FORCE_LOGOUT_EVENT, ForceLogoutResponseProto.CreateBuilder()
                    .SetUdid(udid).SetPreviousLoginTime(other.LoginTime).Build(), NewUuid(), 0));
            serving.User = user;
            serving.UserUuid = uuid;
            serving.LoginTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        /// <summary>Tells the client of the request being answered that its user changed outside the
        /// answer, as the server does (S_UPDATE_CLIENT_USER_EVENT, under the request's uuid).</summary>
        void UpdateClientUser()
        {
            Send(serving.Client, Frame((int)EventProtocolResponse.S_UPDATE_CLIENT_USER_EVENT, UpdateClientUserResponseProto.CreateBuilder()
                .SetSender(Player.Sender).SetTimeOfUserUpdate(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()).Build(), answering.EventUuid, answering.TagNum));
        }

        void RegisterUserHandlers()
        {
            On<UserCreateRequestProto, UserCreateResponseProto.Builder>(EventProtocolRequest.C_USER_CREATE_EVENT, (request, response) =>
            {
                UserState user = StartingUser(NewUuid());
                user.Player.Sender = user.Player.Sender.ToBuilder().SetName(request.Name).Build();
                created[request.Udid] = user;
            });
        }

        void LoadState()
        {
            if (StateFile == null || !File.Exists(StateFile)) return;
            SavedState state = JsonSerializer.Deserialize<SavedState>(File.ReadAllText(StateFile));
            known = Load(state.DataUser);
            foreach (KeyValuePair<string, SavedUser> user in state.NewUsers) created[user.Key] = Load(user.Value);
        }

        void SaveState()
        {
            if (StateFile == null) return;
            var state = new SavedState { DataUser = Save(known), NewUsers = created.ToDictionary(u => u.Key, u => Save(u.Value)) };
            File.WriteAllText(StateFile + ".new", JsonSerializer.Serialize(state));
            File.Move(StateFile + ".new", StateFile, true);
        }

        static SavedUser Save(UserState user)
        {
            return new SavedUser
            {
                Player = Convert.ToBase64String(user.Player.Clone().Build().ToByteArray()),
                Structures = user.Structures.Select(s => Convert.ToBase64String(s.ToByteArray())).ToList(),
                Strength = user.Strength
            };
        }

        static UserState Load(SavedUser user)
        {
            return new UserState
            {
                Player = StartupResponseProto.ParseFrom(Convert.FromBase64String(user.Player)).ToBuilder(),
                Structures = user.Structures.Select(s => FullUserStructureProto.ParseFrom(Convert.FromBase64String(s))).ToList(),
                Strength = user.Strength
            };
        }
    }
}
