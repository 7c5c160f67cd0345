// Stands in for the DeltaDNA analytics SDK. There is no collect or engage service behind it: events
// wait in a queue until Upload, which appends them as JSON lines to analytics-events.jsonl under
// Application.persistentDataPath (this machine stands in for the collect service); once the SDK has
// started, it uploads by itself in the background, every minute and when the app quits; an engagement
// answers an empty decision, as the engage service does when no campaign applies; push registration
// fails, since the device has no push service, but a launch from a notification (the host's part: the
// payload in GAME_LAUNCH_NOTIFICATION) is handed on when the game registers; ClientInfo describes this machine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

namespace DeltaDNA
{
    public partial class Singleton<T> where T : class, new()
    {
        static T instance;
        public static T Instance { get { return instance ?? (instance = new T()); } }
    }

    public partial class DDNA
    {
        readonly List<Dictionary<string, object>> queue = new List<Dictionary<string, object>>();
        string userId, sessionId;
        BackgroundUpload uploader;

        public Settings Settings { get; } = new Settings();
        public AndroidNotifications AndroidNotifications { get; } = new AndroidNotifications();

        public void StartSDK(string envKey, string collectUrl, string engageUrl, string userID)
        {
            userId = userID;
            NewSession();
            if (uploader != null) return;
            var go = new GameObject("DeltaDNA");
            UnityEngine.Object.DontDestroyOnLoad(go);
            uploader = go.AddComponent<BackgroundUpload>();
        }

        public void NewSession() { sessionId = Guid.NewGuid().ToString(); }

        public void RecordEvent(string eventName) { RecordEvent(eventName, new Dictionary<string, object>()); }

        public void RecordEvent(string eventName, Dictionary<string, object> eventParams)
        {
            queue.Add(new Dictionary<string, object>
            {
                { "eventName", eventName },
                { "userID", userId },
                { "sessionID", sessionId },
                { "eventTimestamp", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) },
                { "eventParams", eventParams },
            });
        }

        public void RecordEvent<T>(T gameEvent) where T : GameEvent { RecordEvent(gameEvent.Name, gameEvent.Parameters); }

        public void Upload()
        {
            if (queue.Count == 0) return;
            var lines = new List<string>();
            foreach (Dictionary<string, object> e in queue) lines.Add(SimpleJson.SimpleJson.SerializeObject(e));
            File.AppendAllLines(Path.Combine(Application.persistentDataPath, "analytics-events.jsonl"), lines);
            queue.Clear();
        }

        public void RequestEngagement(Engagement engagement, Action<Dictionary<string, object>> callback)
        {
            RequestEngagement(engagement, callback, null);
        }

        public void RequestEngagement(Engagement engagement, Action<Dictionary<string, object>> onCompleted, Action<Exception> onError)
        {
            Debug.Log("[DDNA] engagement at " + engagement.decisionPoint + " with " + engagement.parameters.Count + " parameters: no campaign");
            engagement.JSON = new Dictionary<string, object>();
            onCompleted(engagement.JSON);
        }
    }

    /// <summary>The SDK's background upload of the queued events: on a timer, and when the app quits.</summary>
    public partial class BackgroundUpload : MonoBehaviour
    {
        const float RepeatSeconds = 60;

        void Start() { InvokeRepeating("Upload", RepeatSeconds, RepeatSeconds); }

        void Upload() { Singleton<DDNA>.Instance.Upload(); }

        void OnApplicationQuit() { Upload(); }
    }

    /// <summary>The automatic events that the SDK may send; this stand-in sends none of them.</summary>
    public partial class Settings
    {
        public bool OnInitSendGameStartedEvent = true;
        public bool OnInitSendClientDeviceEvent = true;
        public bool OnFirstRunSendNewPlayerEvent = true;
    }

    public partial class AndroidNotifications
    {
        public event Action<string> OnDidRegisterForPushNotifications;
        public event Action<string> OnDidFailToRegisterForPushNotifications;
        public event Action<string> OnDidReceivePushNotification;
        public event Action<string> OnDidLaunchWithPushNotification;

        /// <summary>The notification that the app was launched from, if any, goes to the launch event once;
        /// then the registration fails.</summary>
        public void RegisterForPushNotifications(bool secondary)
        {
            string launch = Environment.GetEnvironmentVariable("GAME_LAUNCH_NOTIFICATION");
            Environment.SetEnvironmentVariable("GAME_LAUNCH_NOTIFICATION", null);
            if (!string.IsNullOrEmpty(launch) && OnDidLaunchWithPushNotification != null) OnDidLaunchWithPushNotification(launch);
            if (OnDidFailToRegisterForPushNotifications != null) OnDidFailToRegisterForPushNotifications("no push service on this device");
        }
    }

    public static partial class ClientInfo
    {
        public static string CountryCode { get { return RegionInfo.CurrentRegion.TwoLetterISORegionName; } }
        public static string DeviceName { get { return Environment.MachineName; } }
        public static string LanguageCode { get { return CultureInfo.CurrentCulture.TwoLetterISOLanguageName; } }
        public static string OperatingSystemVersion { get { return Environment.OSVersion.VersionString; } }
        public static string Platform { get { return Environment.OSVersion.Platform.ToString(); } }
        public static string TimezoneOffset { get { return TimeZoneInfo.Local.BaseUtcOffset.ToString(); } }
    }
}
