/*
 * Tests exercise the popup stack kept by MSPopupManager, the generic message popup it builds, and
 * the pool manager. The constructor makes a new manager for each test. Popups are opened either
 * directly or through MSActionManager.Popup, and the checks read topLayer, backPop and
 * IsThisTopLayer to see the stack. Message popups are found by path under the manager, each button
 * under buttons/ being named by its text.
 */
using UnityEngine;
using Xunit;

/// <summary>The popup stack (MSPopupManager through MSActionManager.Popup), its message popups, and pooling.</summary>
public class CoreUiPopupTests : EngineTest
{
    readonly MSPopupManager manager;

    public CoreUiPopupTests()
    {
        manager = new GameObject("MSPopupManager").AddComponent<MSPopupManager>();
    }

    /// <summary>
    /// Popups start inactive, so opening one is what switches it on.
    /// </summary>
    static MSPopup ClosedPopup(string name)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        return go.AddComponent<MSPopup>();
    }

    [Fact]
    public void APopupOpenedThroughTheActionManagerAndClosedAgainByItsBackSlideButton()
    {
        MSPopup team = ClosedPopup("Team"), details = ClosedPopup("Details");
        MSActionManager.Popup.OnPopup(team);
        MSBackSlideButton back = new GameObject("Back").AddComponent<MSBackSlideButton>();
        back.gameObject.SetActive(false);
        back.transform.SetParent(details.transform, false);
        back.gameObject.SetActive(true);

        // Opening a second popup keeps the first one active beneath it, and backPop names that
        // lower one. The back button inside the new popup labels itself with the name of the popup
        // it returns to.
        MSActionManager.Popup.OnPopup(details);
        Assert.True(team.gameObject.activeSelf && details.gameObject.activeSelf);
        Assert.Equal(2, manager.topLayer);
        Assert.Same(team, manager.backPop);
        Assert.True(manager.IsThisTopLayer(details));
        Assert.Equal("Team", back.transform.Find("label").GetComponent<UILabel>().text);

        // The back button closes only the top popup and clears backPop, because a single layer is
        // left.
        Assert.True(UICamera.Tap(back.gameObject));
        Assert.False(details.gameObject.activeSelf);
        Assert.True(manager.IsThisTopLayer(team));
        Assert.Equal(1, manager.topLayer);
        Assert.Null(manager.backPop);
    }

    [Fact]
    public void CloseAllClosesEveryLayerAndAPopupBelowTheTopClosesAlone()
    {
        MSPopup a = ClosedPopup("A"), b = ClosedPopup("B"), c = ClosedPopup("C");
        foreach (MSPopup p in new[] { a, b, c }) p.Popup();
        // ClosePopupIfTop refuses b, because c is on top.
        Assert.False(manager.ClosePopupIfTop(b));

        // Closing b directly still works and removes only b. Two layers remain, and a, now
        // directly under c, becomes backPop.
        b.Close();
        Assert.False(b.gameObject.activeSelf);
        Assert.Equal(2, manager.topLayer);
        Assert.Same(a, manager.backPop);

        var closeButton = new GameObject("Close").AddComponent<MSClosePopupButton>();
        // MSClosePopupButton closes every layer, not just the top one.
        UICamera.Tap(closeButton.gameObject);
        Assert.Equal(0, manager.topLayer);
        Assert.False(a.gameObject.activeSelf || c.gameObject.activeSelf);
    }

    [Fact]
    public void AMessagePopupShowsItsTextAndButtonsAndClosesWhenAButtonIsDone()
    {
        var pressed = new List<string>();
        // Titles, buttons, sprites and actions are matched by index: "Yes" gets greenmenuoption
        // and the second action. The last argument sets the background sprite.
        manager.CreatePopup("Quit Game?", "Are you Sure?", new[] { "No", "Yes" }, new[] { "greymenuoption", "greenmenuoption" },
            new System.Action[] { () => pressed.Add("No"), () => pressed.Add("Yes") }, "green");
        GameObject popup = EngineHost.FindByPath("MSPopupManager/GenericPopup");
        Assert.Equal("Quit Game?", popup.transform.Find("title").GetComponent<UILabel>().text);
        Assert.Equal("Are you Sure?", popup.transform.Find("message").GetComponent<UILabel>().text);
        Assert.Equal("green", popup.transform.Find("background").GetComponent<UISprite>().spriteName);
        Assert.Equal("greenmenuoption", popup.transform.Find("buttons/Yes/icon").GetComponent<UISprite>().spriteName);
        Assert.Equal(1, manager.topLayer);

        // With the default auto-close, the button runs its action and the popup is closed in the
        // same tap.
        Assert.True(UICamera.Tap(popup.transform.Find("buttons/Yes").gameObject));
        Assert.Equal(new[] { "Yes" }, pressed);
        Assert.Equal(0, manager.topLayer);
        EngineHost.RunFrame();
        // The popup object is destroyed after one frame. The check uses == because Unity's
        // overloaded == reports a destroyed object as null while the C# reference itself is not.
        Assert.True(popup == null);
    }

    [Fact]
    public void WithoutAutoCloseAMessagePopupStaysUntilItsActionClosesIt()
    {
        int retries = 0;
        // Passing false as the last argument keeps the popup open after its button's action runs.
        manager.CreatePopup("Server Maintenance", "Try again?", new[] { "Retry" }, new[] { "greymenuoption" },
            new System.Action[] { () => retries++ }, "green", false);
        GameObject retry = EngineHost.FindByPath("MSPopupManager/GenericPopup/buttons/Retry");
        UICamera.Tap(retry);
        UICamera.Tap(retry);
        Assert.Equal(2, retries);
        Assert.Equal(1, manager.topLayer);
    }

    [Fact]
    public void AMessagePopupsCoroutineButtonIsLockedWhileItRunsAndThePopupClosesWhenItEnds()
    {
        bool done = false;
        // SpeedUp yields twice, so it finishes on the third frame run after the tap.
        System.Collections.IEnumerator SpeedUp() { yield return null; yield return null; done = true; }
        manager.CreatePopup("Research In Progress!", "Speed research up?", new[] { "Cancel", "Speed Up" }, new[] { "greymenuoption", "purplemenuoption" },
            new WaitFunction[] { MSUtil.QuickCloseTop, SpeedUp }, "purple", true, false);
        GameObject speedUp = EngineHost.FindByPath("MSPopupManager/GenericPopup/buttons/Speed Up");

        // While the coroutine runs, its button's MSLoadLock stays locked and the popup stays open.
        // The popup closes only when the coroutine ends.
        Assert.True(UICamera.Tap(speedUp));
        Assert.True(speedUp.GetComponent<MSLoadLock>().locked);
        Assert.Equal(1, manager.topLayer);
        EngineHost.RunFrames(3);
        Assert.True(done);
        Assert.Equal(0, manager.topLayer);
    }

    [Fact]
    public void APooledCellIsHandedOutAndPooledBackForTheNextGet()
    {
        new GameObject("MSPoolManager").AddComponent<MSPoolManager>();
        MSSimplePoolable prefab = new GameObject("Cell").AddComponent<MSSimplePoolable>();
        Transform grid = new GameObject("Grid").transform;

        // Get with nothing pooled makes a new instance of the prefab, parents it to the grid and
        // activates it.
        MSSimplePoolable cell = MSPoolManager.instance.Get(prefab, grid);
        Assert.NotSame(prefab, cell);
        Assert.Same(grid, cell.transform.parent);
        Assert.True(cell.gameObject.activeSelf);

        // Pool deactivates the cell and moves it out from under the grid.
        cell.Pool();
        Assert.False(cell.gameObject.activeSelf);
        Assert.NotSame(grid, cell.transform.parent);
        // The next Get returns that same pooled cell and reactivates it; once the pool is empty
        // again, a further Get makes a new one.
        Assert.Same(cell, MSPoolManager.instance.Get(prefab, grid));
        Assert.True(cell.gameObject.activeSelf);
        Assert.NotSame(cell, MSPoolManager.instance.Get(prefab, grid));
    }
}
