// Stands in for the Etcetera device-utilities plugin: the app's bundle version code, immersive mode,
// runtime permissions as on a device where the app holds none (a request is not granted), and
// alerts, which go to the log.
using UnityEngine;

public static partial class Etcetera
{
    /// <summary>The build number that the app's package carries.</summary>
    public static int GetBundleVersionCode() { return 1; }

    public static void EnableImmersiveMode() { }

    public static bool IsAnyPermissionDenied(string[] permissions) { return permissions.Length > 0; }

    /// <summary>The system may still ask the player: nothing was refused for good.</summary>
    public static bool CanShowPermissionRequestPopup(string permission) { return true; }

    public static void RequestPermission(string[] permissions) { Debug.Log("[Etcetera] permission not granted: " + string.Join(", ", permissions)); }

    public static void OpenAppSettingsForPermssions() { Debug.Log("[Etcetera] app settings opened"); }

    public static void ShowAlert(string title, string message, string positiveButton)
    {
        Debug.Log("[Etcetera] alert: " + title + ": " + message + " [" + positiveButton + "]");
    }
}
