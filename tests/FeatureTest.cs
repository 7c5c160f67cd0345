using System.Linq;
using com.lorvolin.proto;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The features' tests: the game started as the player starts it (terms accepted, start-up, the
/// city) on the server's stand-in, then driven by taps on the scene's objects.
/// </summary>
public abstract class FeatureTest : GameTest
{
    protected const string Goon = "MSUIManager/GoonScreen/";
    protected const string Hud = "MSUIManager/";

    /// <summary>Starts the game and waits for the town; a change to the server's data comes first.</summary>
    protected void StartTown()
    {
        StartCity();
        EngineHost.RunFrames(10);
    }

    protected static GameObject Find(string path)
    {
        GameObject found = EngineHost.FindByPath(path);
        Assert.True(found != null, path + " not found");
        return found;
    }

    /// <summary>A tap on the object, then a few frames.</summary>
    protected static void Tap(string path) { Tap(Find(path)); }

    protected static void Tap(Component component) { Tap(component.gameObject); }

    protected static void Tap(GameObject go)
    {
        Assert.True(UICamera.Tap(go), go.name + " takes no taps");
        EngineHost.RunFrames(5);
    }

    protected static string Text(string path) { return Find(path).GetComponent<UILabel>().text; }

    /// <summary>Runs frames until the label shows the text (the server's answer may take a few).</summary>
    protected void Shows(string expected, System.Func<string> label)
    {
        WaitFor(() => label() == expected);
        Assert.True(expected == label(), "shows \"" + label() + "\", not \"" + expected + "\"; sent: " + string.Join(", ", Sent<Google.ProtocolBuffers.IMessage>().Select(r => r.GetType().Name)));
    }

    protected void Shows(string expected, string path) { Shows(expected, () => Text(path)); }

    /// <summary>Waits for the n-th request of that kind and gives it.</summary>
    protected T WaitSent<T>(int n = 1)
    {
        Assert.True(WaitFor(() => Sent<T>().Length >= n), typeof(T).Name + " not sent");
        lock (server) { }   // the server answers a request under this lock: its state is the answer's
        WaitFor(() => false, 5);   // frames with a little real time for the answer to come back
        return Sent<T>()[n - 1];
    }

    /// <summary>The user out of the shipped data's clan (whose clan house's limit says how many may help).</summary>
    protected void OutOfClan()
    {
        server.Player.ClearUserClanInfo();
        server.Player.Sender = server.Player.Sender.ToBuilder().ClearClan().Build();
    }

    /// <summary>The clock moves on (the game's time is the server's, from the device's clock).</summary>
    protected static void Later(int minutes) { MSDate.delta += minutes * 60; }

    protected static int Cash { get { return MSResourceManager.resources[ResourceType.CASH]; } }
}
