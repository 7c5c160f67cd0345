// Stands in for the Crashlytics crash-report SDK (Fabric.Crashlytics). There is no report service: the
// user that reports would name is written to the log.
using UnityEngine;

namespace Fabric.Crashlytics
{
    public static partial class Crashlytics
    {
        public static void SetUserName(string name) { Debug.Log("[Crashlytics] user name " + name); }
        public static void SetUserIdentifier(string identifier) { Debug.Log("[Crashlytics] user id " + identifier); }
    }
}
