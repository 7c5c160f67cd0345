/*
 * Round-trips the generated protobuf classes without an engine or a network. Startup builds a
 * StartupResponseProto that touches nested types, repeated ints, strings and messages, a negative
 * float and 64-bit times. The first test wraps that message in an EventProto, frames it with a
 * 4-byte big-endian length, then unframes and parses it. It compares the whole message and chosen
 * fields. The other tests round-trip a clan invite request and check that cut-off bytes are
 * refused.
 */
using System.Linq;
using com.lorvolin.proto;
using Google.ProtocolBuffers;
using Xunit;
using SC = com.lorvolin.proto.StartupResponseProto.Types.StartupConstants;

public class ProtobufTests
{
    static StartupResponseProto Startup()
    {
        var user = FullUserProto.CreateBuilder().SetUserUuid("user-1").SetName("Tester").SetLevel(7).SetGems(120).Build();
        var constants = SC.CreateBuilder()
            .SetMaxLevelForUser(40)
            .AddAnimatedSpriteOffsets(SC.Types.AnimatedSpriteOffsetProto.CreateBuilder().SetImageName("spark").SetOffSet(CoordinateProto.CreateBuilder().SetX(1.5f).SetY(-2f)))
            .AddClanHelpConstants(SC.Types.ClanHelpConstants.CreateBuilder().SetHelpType(GameActionType.HEAL).SetAmountRemovedPerHelp(60).SetPercentRemovedPerHelp(0.05f))
            .SetPvpConstant(SC.Types.PvpConstants.CreateBuilder().SetPvpRequiredMinLvl(5).SetDefendingMsgCharLimit(140))
            .Build();
        var builder = StartupResponseProto.CreateBuilder();
        // The value is beyond the 32-bit range, so a field cut to 32 bits would not compare equal.
        builder.ServerTimeMillis = 1500000000123L;
        builder.Sender = user;
        builder.StartupStatus = StartupResponseProto.Types.StartupStatus.USER_IN_DB;
        builder.StartupConstants = constants;
        builder.TutorialConstants = StartupResponseProto.Types.TutorialConstants.CreateBuilder().SetStartingMonsterId(3).SetCashInit(500).Build();
        builder.PrivetorNaid = "naid";
        // 5, 200 and 70000 take one, two and three varint bytes, so all three encoded lengths are
        // covered.
        builder.AddRangeRedeemedQuestIds(new[] { 5, 200, 70000 });
        builder.AddNoticesToPlayers("welcome").AddNoticesToPlayers("maintenance at noon");
        builder.AddAttackNotifications(StartupResponseProto.Types.AttackedNotificationProto.CreateBuilder().SetAttacker(MinimumUserProto.CreateBuilder().SetName("Rival")).SetCoinsStolen(42));
        builder.AddUserResearchs(UserResearchProto.CreateBuilder().SetResearchId(9).SetUserResearchUuid("r-1").SetTimePurchased(1499999999000L).SetComplete(true));
        return builder.Build();
    }

    [Fact]
    public void StartupResponseFramedAsAnEventParsesBackEqual()
    {
        StartupResponseProto response = Startup();

        // As UWSNetworkManager.SendEvent frames an event: EventProto, 4-byte big-endian length, payload.
        EventProto.Builder eventBuilder = EventProto.CreateBuilder();
        eventBuilder.EventBytes = response.ToByteString();
        eventBuilder.EventType = (int)EventProtocolResponse.S_STARTUP_EVENT;
        eventBuilder.EventUuid = "uuid-1";
        eventBuilder.TagNum = 3;
        EventProto sent = eventBuilder.Build();
        // SerializedSize is the length of ToByteArray's output, so the prefix matches the bytes
        // that follow it.
        int size = sent.SerializedSize;
        byte[] frame = new byte[] { (byte)(size >> 24), (byte)(size >> 16), (byte)(size >> 8), (byte)size }.Concat(sent.ToByteArray()).ToArray();

        // The length is put back together from the most significant byte down, the reverse of the
        // shifts above.
        int length = frame[0] << 24 | frame[1] << 16 | frame[2] << 8 | frame[3];
        Assert.Equal(frame.Length - 4, length);
        // Take(length) makes sure that any bytes after the frame are not parsed.
        EventProto received = EventProto.ParseFrom(frame.Skip(4).Take(length).ToArray());
        Assert.Equal(EventProtocolResponse.S_STARTUP_EVENT, (EventProtocolResponse)received.EventType);
        StartupResponseProto parsed = StartupResponseProto.ParseFrom(received.EventBytes.ToByteArray());

        // Generated messages compare by field values, so this checks every field at once, and the
        // lines below pick out cases that would be easy to lose.
        Assert.Equal(response, parsed);
        Assert.Equal("Tester", parsed.Sender.Name);
        Assert.Equal(StartupResponseProto.Types.StartupStatus.USER_IN_DB, parsed.StartupStatus);
        Assert.Equal(new[] { 5, 200, 70000 }, parsed.RedeemedQuestIdsList);
        Assert.Equal(new[] { "welcome", "maintenance at noon" }, parsed.NoticesToPlayersList);
        // The negative float survives the round trip.
        Assert.Equal(-2f, parsed.StartupConstants.GetAnimatedSpriteOffsets(0).OffSet.Y);
        Assert.Equal(GameActionType.HEAL, parsed.StartupConstants.ClanHelpConstantsList.Single().HelpType);
        Assert.Equal(140, parsed.StartupConstants.PvpConstant.DefendingMsgCharLimit);
        Assert.Equal(500, parsed.TutorialConstants.CashInit);
        Assert.Equal("Rival", parsed.AttackNotificationsList.Single().Attacker.Name);
        Assert.True(parsed.UserResearchsList.Single().Complete);
        Assert.Equal("naid", parsed.PrivetorNaid);
        // A field that was never set still reports Has as false after parsing.
        Assert.False(parsed.HasUpdateStatus);
    }

    [Fact]
    public void ClanInviteRequestRoundTrips()
    {
        var invite = ClanInviteProto.CreateBuilder().SetInviteUuid("inv-1").SetClanUuid("clan-1").SetTimeOfInvite(99L);
        var request = AcceptOrRejectClanInviteRequestProto.CreateBuilder()
            .SetSender(MinimumUserProto.CreateBuilder().SetUserUuid("user-1").SetName("Tester"))
            .SetAccepted(invite)
            .AddRejected(invite.Clone().SetInviteUuid("inv-2"))
            .SetClientTime(1234567890123L)
            .Build();

        AcceptOrRejectClanInviteRequestProto parsed = AcceptOrRejectClanInviteRequestProto.ParseFrom(request.ToByteString());

        Assert.Equal(request, parsed);
        Assert.Equal("inv-2", parsed.GetRejected(0).InviteUuid);
        Assert.Equal(1234567890123L, parsed.ClientTime);
    }

    [Fact]
    public void TruncatedMessageIsRefused()
    {
        byte[] bytes = Startup().ToByteArray();
        // Dropping only the last byte cuts off the final field, and even that is refused.
        Assert.Throws<InvalidProtocolBufferException>(() => StartupResponseProto.ParseFrom(bytes.Take(bytes.Length - 1).ToArray()));
        Assert.Throws<InvalidProtocolBufferException>(() => StartupResponseProto.ParseFrom(bytes.Take(bytes.Length / 2).ToArray()));
    }
}
