using com.lorvolin.proto;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The game started as the player starts it, with the social data a test puts on the server first
/// (the known user's clan, clanmates' messages, battles and gifts), or the shipped data's.
/// </summary>
public abstract class SocialTest : GameTest
{
    protected const string ClanUuid = "clan-1";
    protected static readonly MinimumClanProto Clan = MinimumClanProto.CreateBuilder().SetClanUuid(ClanUuid).SetName("Night Owls").SetTag("OWL").Build();
    protected static readonly MinimumUserProto Mate = MinimumUserProto.CreateBuilder().SetUserUuid("user-2").SetName("Mate").SetAvatarMonsterId(2).SetClan(Clan).Build();
    protected static readonly FullUserProto Enemy = FullUserProto.CreateBuilder().SetUserUuid("user-3").SetName("Raider").SetAvatarMonsterId(4).Build();

    protected static long Now { get { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); } }

    protected SocialTest(bool shippedSocialData = false)
    {
        // No mini event: its HUD button's start (another area's) is not what these tests are about.
        server.Player.ClearUserMiniEvent();
        if (shippedSocialData) return;
        // Each test puts the social data it needs on the server: the shipped user's clan, chats,
        // posts, gifts and battles go first.
        server.Player.ClearUserClanInfo().ClearClanData().ClearGlobalChats().ClearPcpp().ClearUserGifts().ClearRecentNBattles();
        server.Player.Sender = server.Player.Sender.ToBuilder().ClearClan().Build();
    }

    public override void Dispose()
    {
        // The client hangs up before the server stops, as a player's app would on quitting.
        if (UWSNetworkManager.Instance != null && UWSNetworkManager.Instance.connection != null) UWSNetworkManager.Instance.connection.Close();
        base.Dispose();
    }

    /// <summary>The known user as a member of the clan.</summary>
    protected void InClan()
    {
        server.Player.AddUserClanInfo(FullUserClanProto.CreateBuilder().SetUserUuid(server.Player.Sender.UserUuid).SetClanUuid(ClanUuid)
            .SetStatus(UserClanStatus.MEMBER).SetRequestTime(0));
        server.Player.Sender = server.Player.Sender.ToBuilder().SetClan(Clan).Build();
    }

    /// <summary>A battle the known user lost while away: the enemy attacked them.</summary>
    protected PvpHistoryProto LostDefence()
    {
        return PvpHistoryProto.CreateBuilder().SetAttacker(Enemy).SetDefender(server.Player.Sender).SetAttackerWon(true)
            .SetBattleEndTime(Now - 60000).SetCashStolenFromStorage(100).SetOilStolenFromGenerators(50).Build();
    }

    protected bool WaitForRequest<T>() where T : class
    {
        return WaitFor(() => LastRequest<T>() != null);
    }

    /// <summary>The active objects under a root carrying that script.</summary>
    protected static T[] Shown<T>(Component root) where T : Component
    {
        return root.GetComponentsInChildren<T>(false);
    }

    protected static MSChatPopup Chat { get { return MSChatManager.instance.chatPopup; } }

    /// <summary>Taps the chat button and a tab of the chat; a frame passes before the next tap, as
    /// it does for a player.</summary>
    protected static void OpenChat(string tab)
    {
        Tap(MSChatManager.instance.transform.Find("ChatButton"));
        Tap(Chat.transform.Find(tab));
        EngineHost.RunFrame();
    }

    protected static bool Tap(Component button) { return UICamera.Tap(button.gameObject); }
}
