/*
 * Forces a logout through a server push, then reconnects from the popup. The first test checks
 * that the town reloads in place: the same building count, a single UI root, the same analytics
 * manager, a second startup request and no loading screen. The second test pushes a user update,
 * reads it back from the HUD and MSWhiteboard, and then checks that a forced-logout push is still
 * handled.
 */
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using Xunit;

/// <summary>The game loaded again (a forced logout's Reconnect) and the server's pushed user update.</summary>
public class ReloadTests : FeatureTest
{
    void PushForcedLogout()
    {
        server.Push(EventProtocolResponse.S_FORCE_LOGOUT_EVENT, ForceLogoutResponseProto.CreateBuilder().SetUdid("another-device").Build());
        // The label reads null while no GenericPopup exists, so Shows keeps waiting instead of
        // failing in Find.
        Shows("Reconnect?", () =>
        {
            GameObject title = EngineHost.FindByPath("MSPopupManager/GenericPopup/title");
            return title == null ? null : title.GetComponent<UILabel>().text;
        });
    }

    [Fact]
    public void ReconnectingAfterAForcedLogoutLoadsTheWholeTownAgainWithoutTheLoadingScreen()
    {
        StartTown();
        Assert.False(Find("UMQLoader/loadingScreen").activeSelf);
        int buildings = MSBuildingManager.instance.GetComponentsInChildren<MSBuilding>().Length;
        MSAnalyticsManager analytics = MSAnalyticsManager.instance;

        PushForcedLogout();
        bool inCity = false;
        // The handler is attached before the tap so the reload's city event cannot be missed.
        MSActionManager.Scene.OnCity += () => inCity = true;
        Tap("MSPopupManager/GenericPopup/buttons/Reconnect");
        Assert.True(WaitFor(() => inCity, 3000), "the city did not load again");

        // Two startup requests are expected: the first launch and the reconnect.
        Assert.Equal(2, Sent<StartupRequestProto>().Length);
        Assert.Equal("Player", Text(Hud + "UsernameLabel"));
        Assert.Equal(buildings, MSBuildingManager.instance.GetComponentsInChildren<MSBuilding>().Length);
        Assert.True(Find(Hud + "MiniEventButton").activeSelf);
        Assert.NotNull(EngineHost.FindByPath("Dungeons/Grub Cave"));
        Assert.False(Find("UMQLoader/loadingScreen").activeSelf);
        // A single MSUIManager root shows that the reload created no second UI.
        Assert.Single(EngineHost.RootObjects(), root => root.name == "MSUIManager");
        Assert.Same(analytics, MSAnalyticsManager.instance);
    }

    [Fact]
    public void APushedUserUpdateShowsInTheHudAndALaterPushIsStillHandled()
    {
        StartTown();
        FullUserProto user = server.Player.Sender.ToBuilder().SetName("Renamed").SetCash(6000).SetLevel(4).Build();
        server.Push(EventProtocolResponse.S_UPDATE_CLIENT_USER_EVENT, UpdateClientUserResponseProto.CreateBuilder().SetSender(user).SetTimeOfUserUpdate(System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()).Build());
        // The cash bar shows the pushed cash of 6000 against the capacity of 20000.
        Shows("6000/20000", Hud + "CASHBar/capacityLabel");
        Assert.Equal("Renamed", Text(Hud + "UsernameLabel"));
        Assert.Equal("4", Text(Hud + "ExpBar/levelLabel"));
        Assert.Equal("Renamed", MSWhiteboard.localUser.Name);

        PushForcedLogout();
    }
}
