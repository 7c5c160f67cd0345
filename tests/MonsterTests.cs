using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The monsters and items area's jobs, from the game's start against the server's stand-in.</summary>
public class MonsterTests : GameTest
{
    /// <summary>Starts the game as the player does (terms accepted) and waits for the city.</summary>
    void StartTown()
    {
        bool inCity = false;
        SceneManager.LoadScene("SplashScene");
        Assert.True(WaitFor(() => MSTermsViewPopup.Instance != null && (MSTermsViewPopup.Instance.isTermsOpen || UMQLoader.instance.is_Loading)));
        if (MSTermsViewPopup.Instance.isTermsOpen) MSTermsViewPopup.Instance.OnAcceptClicked();
        Assert.True(WaitFor(() => MSActionManager.Scene.OnCity != null));
        MSActionManager.Scene.OnCity += () => inCity = true;
        Assert.True(WaitFor(() => inCity, 3000), "the city did not load");
    }

    [Fact]
    public void StartupFillsTheMonstersAndTheTeamTheHudShows()
    {
        StartTown();
        MSMonsterManager monsters = MSMonsterManager.instance;
        Assert.Equal(new[] { "um-1", "um-2", "um-3", "um-4" }, monsters.userMonsters.Select(m => m.userMonster.UserMonsterUuid));
        Assert.Equal(new[] { "Sparky", "Blaze", "Ripple" }, monsters.userTeam.Select(m => m.monster.DisplayName));
        Assert.Equal(16, monsters.currTeamPower);
        EngineHost.RunFrame();
        Assert.Equal(new[] { "lightteam", "fireteam", "waterteam" }, new[] { 1, 2, 3 }.Select(i => SpriteAt("HomeTopBar/TeamIcon" + i)));
        Assert.True(MSItemManager.instance.DoIOwnThisItem(1));
    }

    static string SpriteAt(string path)
    {
        return EngineHost.FindByPath(path).GetComponentsInChildren<UISprite>(true).First().spriteName;
    }
}
