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
    /// The game's events (MSActionManager's hub and the like) are static, as in the engine, where they
    /// last as long as the process: a test starts as a new process would, with no handler left over
    /// from the objects of an earlier test.
    /// </summary>
    static void ForgetHandlers()
    {
        foreach (Type type in typeof(MSActionManager).Assembly.GetTypes())
            foreach (var field in type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                if (typeof(Delegate).IsAssignableFrom(field.FieldType) && !field.IsInitOnly && !field.IsLiteral && type.Namespace == null && !type.IsGenericTypeDefinition
                    && !type.IsDefined(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute), false) && !type.Name.Contains("<"))
                    field.SetValue(null, null);
    }

    public virtual void Dispose()
    {
        EngineHost.Reset();
        if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
    }
}

/// <summary>
/// A test of the game as the player starts it: the scenes of player/Scenes.cs registered, and the game
/// server's stand-in running in-process on a free loopback port, knowing this test's device.
/// </summary>
public abstract class GameTest : EngineTest
{
    protected readonly GameServer.Server server = new GameServer.Server();

    protected GameTest()
    {
        server.Udid = SystemInfo.deviceUniqueIdentifier;
        Environment.SetEnvironmentVariable("GAME_SERVER_URL", server.Start(0));
        Scenes.Register();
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
