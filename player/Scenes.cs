// The game's two scenes, built in code where the engine would load them from scene files (which are
// not part of the scripts): one object for each scene singleton, as the scripts come into the build.
using UnityEngine;

static class Scenes
{
    public static void Register()
    {
        EngineHost.RegisterScene("SplashScene", SplashScene);
        EngineHost.RegisterScene("TownScene", TownScene);
    }

    /// <summary>Start-up: UMQLoader drives it (terms, connection, start-up request, TownScene).</summary>
    static void SplashScene()
    {
        // Still to come, as each builds: UMQLoader, UWSNetworkManager, MSTermsViewPopup, MSPopupManager.
    }

    /// <summary>The town: the managers and the HUD, loaded additively by UMQLoader.</summary>
    static void TownScene()
    {
        // Still to come, as each builds: the MS*Manager singletons, MSWhiteboard, MSUIManager (the HUD).
    }

    /// <summary>A root object named after the script, carrying it.</summary>
    static T Singleton<T>() where T : Component
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }
}
