/*
 * Runs an in-process GameServer.Server and sends it framed start-up requests over a WebSocket,
 * then checks the parsed replies. The server's own Udid gets the seeded player, and any other Udid
 * gets USER_NOT_IN_DB with no sender. Startup wraps a StartupRequestProto in an EventProto, puts a
 * 4-byte big-endian length in front, waits for one binary message and unwraps the reply the same
 * way. The server keeps every request it decodes, so the test can also check the order in which
 * the two Udids arrived.
 */
using System.Linq;
using com.lorvolin.proto;
using WebSocketSharp;
using Xunit;
using StartupStatus = com.lorvolin.proto.StartupResponseProto.Types.StartupStatus;

// Until UWSNetworkManager builds, the start-up request goes out framed as its SendEvent frames it and
// the answer is read as its ReceiveResponse reads it.
public class GameServerTests : EngineTest
{
    [Fact]
    public void StartupAnswersTheKnownUserAndRefusesAnUnknownUdid()
    {
        var server = new GameServer.Server();
        server.Start(0);
        try
        {
            StartupResponseProto known = Startup(server.Url, server.Udid);
            Assert.Equal(StartupStatus.USER_IN_DB, known.StartupStatus);
            Assert.Equal("Player", known.Sender.Name);
            Assert.Equal(5000, known.Sender.Cash);
            // Only monsters with a TeamSlotNum above zero are on the team, and three of the seeded
            // player's monsters are.
            Assert.Equal(3, known.UsersMonstersList.Count(m => m.TeamSlotNum > 0));
            Assert.Equal(StructureInfoProto.Types.StructType.TOWN_HALL, known.StaticDataStuffProto.AllTownHallsList[0].StructInfo.StructType);

            StartupResponseProto unknown = Startup(server.Url, "another-device");
            Assert.Equal(StartupStatus.USER_NOT_IN_DB, unknown.StartupStatus);
            Assert.False(unknown.HasSender);
            // Requests holds the decoded requests in arrival order, so this also shows that the
            // unknown device's request reached the server.
            Assert.Equal(new[] { server.Udid, "another-device" }, server.Requests.Cast<StartupRequestProto>().Select(r => r.Udid));
        }
        finally
        {
            // Stop sits in finally so that a failed assertion does not leave the server running
            // into the next test.
            server.Stop();
        }
    }

    static StartupResponseProto Startup(string url, string udid)
    {
        EventProto.Builder request = EventProto.CreateBuilder();
        request.EventBytes = StartupRequestProto.CreateBuilder().SetUdid(udid).Build().ToByteString();
        request.EventType = (int)EventProtocolRequest.C_STARTUP_EVENT;
        request.EventUuid = "uuid-" + udid;
        request.TagNum = 7;
        byte[] payload = request.Build().ToByteArray();
        // The shifts take the length's bytes from the most significant down, so a 300-byte payload
        // gets the prefix 0, 0, 1, 44.
        byte[] frame = new[] { (byte)(payload.Length >> 24), (byte)(payload.Length >> 16), (byte)(payload.Length >> 8), (byte)payload.Length }.Concat(payload).ToArray();

        var answer = new TaskCompletionSource<byte[]>();
        using (var socket = new WebSocket(url))
        {
            // TrySetResult keeps only the first message, and any later message is ignored without
            // throwing.
            socket.OnMessage += (sender, e) => answer.TrySetResult(e.RawData);
            socket.Connect();
            socket.Send(frame);
            // The 10-second bound makes a silent server fail the test instead of hanging it.
            Assert.True(answer.Task.Wait(10000), "no answer from the server");
        }

        byte[] data = answer.Task.Result;
        // The reply's prefix is read with BitConverter in the machine's byte order, and it must
        // cover exactly the bytes after it.
        int length = BitConverter.ToInt32(data, 0);
        Assert.Equal(data.Length - 4, length);
        EventProto response = EventProto.ParseFrom(data.Skip(4).ToArray());
        Assert.Equal(EventProtocolResponse.S_STARTUP_EVENT, (EventProtocolResponse)response.EventType);
        // The reply echoes the request's EventUuid and TagNum, which is how a caller matches a
        // reply to its request.
        Assert.Equal("uuid-" + udid, response.EventUuid);
        Assert.Equal(7, response.TagNum);
        return StartupResponseProto.ParseFrom(response.EventBytes.ToByteArray());
    }
}
