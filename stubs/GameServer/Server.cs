// A plain stand-in for the game server, not a game server: a WebSocket server on loopback (the BCL's
// HttpListener: the WebSocketSharp package's server loses a message that comes in while it opens a
// connection, as it hands it on through a delegate's BeginInvoke, which .NET does not have) that reads
// the client's frames (a 4-byte big-endian length, then an EventProto), parses each request with the
// generated message classes and answers it with the matching response event (C_X_EVENT with
// XRequestProto gets S_X_EVENT with XResponseProto): status SUCCESS and the fields that the request
// carries under the same name. A few requests get answers written by hand (Handlers.cs), from the
// data file (data.json) and the state kept for each user (Users.cs). It can also push an event to the client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using Task = System.Threading.Tasks.Task;
using com.lorvolin.proto;
using Google.ProtocolBuffers;

namespace GameServer
{
    public partial class Server
    {
        public const string Path = "/client/connection";

        static readonly Type[] messageTypes = typeof(EventProto).Assembly.GetTypes()
            .Where(t => t.Namespace == "com.lorvolin.proto" && !t.IsNested && typeof(IMessage).IsAssignableFrom(t)).ToArray();

        readonly Dictionary<EventProtocolRequest, Action<IMessage, object>> handlers = new Dictionary<EventProtocolRequest, Action<IMessage, object>>();
        HttpListener listener;
        readonly List<WebSocket> clients = new List<WebSocket>();
        /// <summary>The client whose request is being answered.</summary>
        WebSocket asking;

        /// <summary>The device id of the data file's user (the data file's "udid" unless set; that device
        /// stays the user's too).</summary>
        public string Udid { get; set; }

        /// <summary>Start-up answers SERVER_IN_MAINTENANCE while set.</summary>
        public bool Maintenance { get; set; }

        /// <summary>ws://127.0.0.1:port/client/connection once started.</summary>
        public string Url { get; private set; }

        /// <summary>Every request received, parsed (the EventProto itself where no request class exists).</summary>
        public List<IMessage> Requests { get; } = new List<IMessage>();

        // The state: what the start-up and later answers hand out, changed by the requests.
        /// <summary>What every start-up answer carries: constants and static data.</summary>
        public StartupResponseProto Common { get; private set; }
        /// <summary>The user's part of the start-up answer: the user and resources, monsters, items,
        /// research, battle items and their queue, the mini event (the user of the request being
        /// answered; outside a request, the known user's).</summary>
        public StartupResponseProto.Builder Player { get { return User.Player; } }
        /// <summary>The user's structures (as Player).</summary>
        public List<FullUserStructureProto> Structures { get { return User.Structures; } }
        /// <summary>The stages (with their monsters) of each task, by task id.</summary>
        public Dictionary<int, List<TaskStageProto>> TaskStages { get; private set; }
        /// <summary>The whole data file, for the answers that read more of it.</summary>
        public JsonElement Data { get; private set; }

        /// <summary>Reads the data file (data.json beside the stand-in unless named) and, when a state file
        /// is named, the users kept in it.</summary>
        public Server(string dataFile = null, string stateFile = null)
        {
            StateFile = stateFile;
            using (JsonDocument data = JsonDocument.Parse(File.ReadAllText(DataFile(dataFile))))
            {
                JsonElement root = data.RootElement;
                Data = root.Clone();
                Udid = dataUdid = root.GetProperty("udid").GetString();
                Common = (StartupResponseProto)ProtoJson.Read(typeof(StartupResponseProto), root.GetProperty("startup"));
                known = StartingUser(null);
                TaskStages = root.GetProperty("taskStages").EnumerateObject().ToDictionary(task => int.Parse(task.Name),
                    task => task.Value.EnumerateArray().Select(s => (TaskStageProto)ProtoJson.Read(typeof(TaskStageProto), s)).ToList());
            }
            LoadState();
            RegisterHandlers();
        }

        /// <summary>Listens on 127.0.0.1 at the port (0: a free one); returns the URL.</summary>
        public string Start(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + Path + "/");
            listener.Start();
            Task.Run(Accept);
            Url = "ws://127.0.0.1:" + port + Path;
            Log("listening at " + Url);
            return Url;
        }

        public void Stop()
        {
            if (listener == null || !listener.IsListening) return;
            listener.Stop();
            lock (clients) foreach (WebSocket client in clients) client.Abort();
        }

        /// <summary>Sends an event that no request asked for to every connected client (or, from a
        /// handler, to every other client than the asking one), as the server does for chat and clan
        /// helps; returns its uuid.</summary>
        public string Push(EventProtocolResponse type, IMessage message, bool toOthers = false)
        {
            string uuid = Guid.NewGuid().ToString();
            byte[] frame = Frame((int)type, message, uuid, 0);
            lock (clients) foreach (WebSocket client in clients.Where(c => c.State == WebSocketState.Open && !(toOthers && c == asking))) Send(client, frame);
            return uuid;
        }

        async Task Accept()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                if (!context.Request.IsWebSocketRequest) { context.Response.StatusCode = 400; context.Response.Close(); continue; }
                WebSocket client = (await context.AcceptWebSocketAsync(null)).WebSocket;
                lock (clients) clients.Add(client);
                _ = Task.Run(() => Serve(client));
            }
        }

        /// <summary>One client connection: each message holds one or more request frames; after each
        /// answer, the users as they stand go to the state file.</summary>
        async Task Serve(WebSocket client)
        {
            var buffer = new byte[1 << 16];
            try
            {
                while (client.State == WebSocketState.Open)
                {
                    var message = new MemoryStream();
                    WebSocketReceiveResult received;
                    do
                    {
                        received = await client.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                        if (received.MessageType == WebSocketMessageType.Close)
                        {
                            await client.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                            return;
                        }
                        message.Write(buffer, 0, received.Count);
                    } while (!received.EndOfMessage);
                    byte[] data = message.ToArray();
                    for (int index = 0; index + 4 <= data.Length;)
                    {
                        int length = data[index] << 24 | data[index + 1] << 16 | data[index + 2] << 8 | data[index + 3];
                        byte[] answer = Answer(EventProto.ParseFrom(data.Skip(index + 4).Take(length).ToArray()), client);
                        if (answer != null) Send(client, answer);
                        lock (this) SaveState();
                        index += 4 + length;
                    }
                }
            }
            catch (Exception e) when (e is WebSocketException || e is ObjectDisposedException || e is OperationCanceledException) { }
            finally
            {
                lock (clients) clients.Remove(client);
                lock (this) sessions.Remove(client);
            }
        }

        /// <summary>Sends one message; sends to a client go one at a time, as a WebSocket needs.</summary>
        static void Send(WebSocket client, byte[] data)
        {
            lock (client) client.SendAsync(new ArraySegment<byte>(data), WebSocketMessageType.Binary, true, CancellationToken.None).Wait();
        }

        /// <summary>The framed answer to one request event of the client, or null where the request has none.</summary>
        byte[] Answer(EventProto request, WebSocket client)
        {
            var type = (EventProtocolRequest)request.EventType;
            string name = type.ToString();
            string stem = name.StartsWith("C_") ? name.Substring(2) : name;
            if (stem.EndsWith("_EVENT")) stem = stem.Substring(0, stem.Length - "_EVENT".Length);
            Type requestClass = MessageClass(stem, "RequestProto");
            Type responseClass = MessageClass(stem, "ResponseProto");

            lock (this)
            try
            {
                asking = client;
                if (!sessions.TryGetValue(client, out serving)) sessions[client] = serving = new Session { Client = client };
                answering = request;
                IMessage parsed = requestClass == null ? request
                    : (IMessage)requestClass.GetMethod("ParseFrom", new[] { typeof(byte[]) }).Invoke(null, new object[] { request.EventBytes.ToByteArray() });
                lock (Requests) Requests.Add(parsed);
                if (!Enum.TryParse("S_" + name.Substring(2), out EventProtocolResponse responseType) || responseClass == null)
                {
                    Log("no answer to " + name);
                    return null;
                }
                Log("answering " + name);

                object builder = responseClass.GetMethod("CreateBuilder", Type.EmptyTypes).Invoke(null, null);
                PropertyInfo status = builder.GetType().GetProperty("Status");
                if (status != null && status.PropertyType.IsEnum && Enum.IsDefined(status.PropertyType, "SUCCESS"))
                    status.SetValue(builder, Enum.Parse(status.PropertyType, "SUCCESS"));
                if (requestClass != null)
                {
                    CopyFields(parsed, builder);
                    ApplyCosts(parsed);
                }
                if (handlers.TryGetValue(type, out Action<IMessage, object> handler)) handler(requestClass == null ? null : parsed, builder);
                IMessage response = ((IBuilderLite)builder).WeakBuildPartial();
                return Frame((int)responseType, response, request.EventUuid, request.TagNum);
            }
            finally { serving = null; }
        }

        /// <summary>XRequestProto or XResponseProto for the event name's X_Y (RETRIEVE_PRIVATE_CHAT_POST
        /// also finds RetrievePrivateChatPostsRequestProto).</summary>
        static Type MessageClass(string stem, string suffix)
        {
            string key = stem.Replace("_", "");
            return messageTypes.FirstOrDefault(t => t.Name.EndsWith(suffix) && (string.Equals(t.Name.Substring(0, t.Name.Length - suffix.Length), key, StringComparison.OrdinalIgnoreCase)))
                ?? messageTypes.FirstOrDefault(t => string.Equals(t.Name, key + "S" + suffix, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Sets each field of the response that the request carries under the same name and
        /// type (Sender, ids, uuids ...).</summary>
        static void CopyFields(IMessage request, object builder)
        {
            Type builderType = builder.GetType();
            foreach (PropertyInfo field in request.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                PropertyInfo has = request.GetType().GetProperty("Has" + field.Name);
                PropertyInfo target = builderType.GetProperty(field.Name);
                if (has != null && has.PropertyType == typeof(bool) && (bool)has.GetValue(request))
                {
                    if (target != null && target.CanWrite && target.PropertyType == field.PropertyType) target.SetValue(builder, field.GetValue(request));
                }
                else if (field.Name.EndsWith("List") && field.PropertyType.IsGenericType && target != null
                         && target.PropertyType.GetGenericArguments().SequenceEqual(field.PropertyType.GetGenericArguments()))
                {
                    Type element = field.PropertyType.GetGenericArguments()[0];
                    builderType.GetMethod("AddRange" + field.Name.Substring(0, field.Name.Length - 4), new[] { typeof(IEnumerable<>).MakeGenericType(element) })
                        ?.Invoke(builder, new[] { field.GetValue(request) });
                }
            }
        }

        /// <summary>The resources that a request spends or gains, by its field names: Gem... fields
        /// (costs, spent, speed-ups) spend gems, CashChange/OilChange/ResourceChange add (a spend is
        /// negative), CashSpent/OilSpent/ResourceCost spend.</summary>
        void ApplyCosts(IMessage request)
        {
            Type type = request.GetType();
            foreach (PropertyInfo field in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                PropertyInfo has = type.GetProperty("Has" + field.Name);
                if (field.PropertyType != typeof(int) || has == null || !(bool)has.GetValue(request)) continue;
                int amount = (int)field.GetValue(request);
                PropertyInfo resourceType = type.GetProperty("ResourceType");
                if (field.Name.StartsWith("Gem") && !field.Name.Contains("Reward")) Gain(ResourceType.GEMS, -amount);
                else if (field.Name == "CashChange") Gain(ResourceType.CASH, amount);
                else if (field.Name == "OilChange") Gain(ResourceType.OIL, amount);
                else if (field.Name == "CashSpent") Gain(ResourceType.CASH, -amount);
                else if (field.Name == "OilSpent") Gain(ResourceType.OIL, -amount);
                else if (field.Name == "ResourceChange" && resourceType != null) Gain((ResourceType)resourceType.GetValue(request), amount);
                else if (field.Name == "ResourceCost" && resourceType != null) Gain((ResourceType)resourceType.GetValue(request), -amount);
            }
        }

        void Gain(ResourceType type, int amount)
        {
            FullUserProto.Builder user = Player.Sender.ToBuilder();
            if (type == ResourceType.CASH) user.Cash += amount;
            else if (type == ResourceType.OIL) user.Oil += amount;
            else if (type == ResourceType.GEMS) user.Gems += amount;
            else if (type == ResourceType.GACHA_CREDITS) user.GachaCredits += amount;
            Player.Sender = user.Build();
        }

        /// <summary>An event framed as the client reads it: the length in this platform's byte order
        /// (BitConverter), then the EventProto.</summary>
        static byte[] Frame(int type, IMessage message, string uuid, int tag)
        {
            EventProto.Builder builder = EventProto.CreateBuilder();
            builder.EventType = type;
            builder.EventUuid = uuid;
            builder.TagNum = tag;
            builder.EventBytes = (ByteString)message.GetType().GetMethod("ToByteString", Type.EmptyTypes).Invoke(message, null);
            byte[] payload = builder.Build().ToByteArray();
            return BitConverter.GetBytes(payload.Length).Concat(payload).ToArray();
        }

        static void Log(string message)
        {
            Console.Error.WriteLine("[GameServer] " + message);
        }
    }
}
