using UnityEngine;
using Xunit;

// The engine's state is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a clean engine, with its own data folder.</summary>
public abstract class EngineTest : IDisposable
{
    readonly string dataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

    protected EngineTest()
    {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", dataPath);
        EngineHost.Reset();
        ForgetHandlers();
    }

    /// <summary>
    /// The game's scripts keep their state in statics (MSActionManager's events, the singletons'
    /// `instance`, MSWhiteboard's user ...), as in the engine, where they last as long as the process:
    /// each test starts as a new process would, with the statics of the global scripts as they were
    /// before the first test.
    /// </summary>
    static void ForgetHandlers()
    {
        if (pristine == null)
        {
            pristine = new List<(System.Reflection.FieldInfo, object)>();
            foreach (Type type in typeof(MSActionManager).Assembly.GetTypes())
            {
                if (type.Namespace != null || type.IsGenericTypeDefinition || type.Name.Contains("<")) continue;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                foreach (var field in type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                    if (!field.IsLiteral) pristine.Add((field, Copy(field.GetValue(null))));
            }
        }
        foreach ((System.Reflection.FieldInfo field, object value) in pristine)
        {
            object copy = Copy(value);
            if (!field.IsInitOnly) field.SetValue(null, copy);
            else if (field.GetValue(null) is Array array && copy is Array saved && array.Length == saved.Length) Array.Copy(saved, array, array.Length);
            else if (field.GetValue(null) is System.Collections.IList list && copy is System.Collections.IList items)
            {
                list.Clear();
                foreach (object item in items) list.Add(item);
            }
            else if (field.GetValue(null) is System.Collections.IDictionary map && copy is System.Collections.IDictionary entries)
            {
                map.Clear();
                foreach (System.Collections.DictionaryEntry entry in entries) map.Add(entry.Key, entry.Value);
            }
        }
    }

    static List<(System.Reflection.FieldInfo, object)> pristine;

    /// <summary>A new array, list or dictionary holding the same items; any other value as it is.</summary>
    static object Copy(object value)
    {
        if (value is Array array) return array.Clone();
        if (value == null || !(value is System.Collections.IList || value is System.Collections.IDictionary)) return value;
        if (value.GetType().GetConstructor(Type.EmptyTypes) == null) return value;
        object copy = Activator.CreateInstance(value.GetType());
        if (value is System.Collections.IList list) foreach (object item in list) ((System.Collections.IList)copy).Add(item);
        else foreach (System.Collections.DictionaryEntry entry in (System.Collections.IDictionary)value) ((System.Collections.IDictionary)copy).Add(entry.Key, entry.Value);
        return copy;
    }

    public virtual void Dispose()
    {
        EngineHost.Reset();
        if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
    }
}

/// <summary>
/// A test of the game as the player starts it: the scenes of player/Scenes.cs registered, and the game
/// server's stand-in running in-process on a free loopback port, knowing this test's device, keeping its
/// users in the test's own data folder.
/// </summary>
public abstract class GameTest : EngineTest
{
    protected readonly GameServer.Server server;

    protected GameTest()
    {
        server = new GameServer.Server(null, Path.Combine(Application.persistentDataPath, "server-state.json"));
        server.Udid = SystemInfo.deviceUniqueIdentifier;
        Environment.SetEnvironmentVariable("GAME_SERVER_URL", server.Start(0));
        Scenes.Register();
    }

    /// <summary>
    /// Starts the game as the player does, up to the city: SplashScene, the terms popup's accept tapped
    /// where it shows (once accepted, a later start goes on without it), start-up, the town.
    /// </summary>
    protected void StartCity()
    {
        bool inCity = false;
        MSActionManager.Scene.OnCity += () => inCity = true;
        UnityEngine.SceneManagement.SceneManager.LoadScene("SplashScene");
        Assert.True(WaitFor(() => inCity || (MSTermsViewPopup.Instance != null && MSTermsViewPopup.Instance.isTermsOpen), 3000), "no terms and no city");
        if (!inCity) Assert.True(UICamera.Tap(EngineHost.FindByPath("MSTermsViewPopup/MainPopup/AcceptButton")));
        Assert.True(WaitFor(() => inCity, 3000), "the city did not load");
    }

    /// <summary>The requests of that kind that the server got.</summary>
    protected T[] Sent<T>()
    {
        lock (server.Requests) return server.Requests.OfType<T>().ToArray();
    }

    /// <summary>The last request of that kind that the server got, or null.</summary>
    protected T LastRequest<T>() where T : class
    {
        return Sent<T>().LastOrDefault();
    }

    /// <summary>Runs frames until done, giving the socket threads a little real time between frames.</summary>
    protected bool WaitFor(Func<bool> done, int maxFrames = 600)
    {
        for (int i = 0; i < maxFrames; i++)
        {
            if (done()) return true;
            EngineHost.RunFrame();
            Thread.Sleep(2);
        }
        return done();
    }

    public override void Dispose()
    {
        server.Stop();
        base.Dispose();
    }
}
