/*
 * Drives the game's start from SplashScene against GameTest's in-process server and checks how
 * each start ends. A full start should leave the managers holding the server's user. A maintenance
 * answer should stop before the city, with its popup up. A quit from the town should send a
 * logout. Each test gets a fresh engine, data folder and server from the base classes, so anything
 * set on server.Player before the start is what the start-up answer can carry.
 */
using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The start as the player runs it, from SplashScene against the server's stand-in, and its ends.</summary>
public class StartupTests : GameTest
{
    [Fact]
    public void TheStartReachesTheCityWithTheServersUserInTheManagers()
    {
        // Added before StartCity so the start-up answer can carry them; the research and queue
        // asserts below look for exactly these ids.
        server.Player.AddUserResearchs(UserResearchProto.CreateBuilder().SetUserResearchUuid("ur-1").SetResearchId(1).SetComplete(false));
        server.Player.AddBattleItemQueue(BattleItemQueueForUserProto.CreateBuilder().SetPriority(1).SetBattleItemId(2));
        StartCity();

        Assert.Equal("Player", MSWhiteboard.localUser.Name);
        Assert.Equal(5000, MSResourceManager.resources[ResourceType.CASH]);
        Assert.Equal(server.Player.UsersMonstersCount, MSMonsterManager.instance.userMonsters.Count);
        Assert.Equal(2, MSBattleItemsManager.Instance.battleItemsOwned.Single().Quantity);
        Assert.Equal(2, MSBattleItemsManager.Instance.battleItemQueueForUser.Single().BattleItemId);
        Assert.Equal("ur-1", MSResearchManager.Instance.ActiveUserResearch.UserResearchUuid);
        Assert.Equal("Builder Week", MSMiniEventManager.instance.miniEventProto.MiniEvent.Name);
    }

    [Fact]
    public void AServerInMaintenanceShowsItsPopupAndFillsNoManager()
    {
        server.Maintenance = true;
        bool inCity = false;
        MSActionManager.Scene.OnCity += () => inCity = true;
        SceneManager.LoadScene("SplashScene");
        // On a fresh data folder the terms popup still comes first, so it is accepted before the
        // maintenance popup is looked for.
        Assert.True(WaitFor(() => MSTermsViewPopup.Instance != null && MSTermsViewPopup.Instance.isTermsOpen));
        Assert.True(UICamera.Tap(EngineHost.FindByPath("MSTermsViewPopup/MainPopup/AcceptButton")));
        GameObject popup = null;
        Assert.True(WaitFor(() => (popup = EngineHost.FindByPath("MSPopupManager/GenericPopup")) != null && popup.activeInHierarchy, 3000));
        Assert.Equal("Server Maintenance", popup.transform.Find("title").GetComponent<UILabel>().text);
        Assert.NotNull(EngineHost.FindByPath("MSPopupManager/GenericPopup/buttons/Retry"));
        // Thirty more frames give the start room to reach the city if it were going on; inCity
        // staying false and the empty whiteboard and monsters show that nothing loaded.
        EngineHost.RunFrames(30);
        Assert.False(inCity);
        Assert.Null(MSWhiteboard.localUser);
        Assert.Empty(MSMonsterManager.instance.userMonsters);
    }

    [Fact]
    public void QuittingInTheTownSendsTheLogout()
    {
        StartCity();
        // The logout is matched against localMup, which only a completed start fills, so the city
        // must be up before the quit.
        EngineHost.Quit();
        Assert.True(WaitFor(() => Sent<LogoutRequestProto>().Any()), "no logout");
        Assert.Equal(MSWhiteboard.localMup.UserUuid, Sent<LogoutRequestProto>().Single().Sender.UserUuid);
    }
}
