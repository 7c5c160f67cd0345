// Stands in for the Adjust attribution SDK (com.adjust.sdk). There is no attribution service behind
// it: the tracker starts from its config and writes each tracked event to the log; no attribution is
// ever reported, as for an install that no campaign brought.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.adjust.sdk
{
    public enum AdjustEnvironment { Production }
    public enum AdjustLogLevel { Suppress }

    /// <summary>The tracker's component, as its prefab carries it.</summary>
    public partial class Adjust : MonoBehaviour
    {
        public bool startManually;
        public AdjustEnvironment environment;
        public string appToken;

        static AdjustConfig started;

        public static void start(AdjustConfig adjustConfig) { started = adjustConfig; }

        /// <summary>Dropped until the tracker has started.</summary>
        public static void trackEvent(AdjustEvent adjustEvent)
        {
            if (started == null) return;
            Debug.Log("[Adjust] event " + adjustEvent.token + (adjustEvent.revenue == null ? "" : " revenue " + adjustEvent.revenue)
                + (adjustEvent.transactionId == null ? "" : " transaction " + adjustEvent.transactionId)
                + " " + string.Join(",", adjustEvent.callbackParameters));
        }
    }

    public partial class AdjustConfig
    {
        public AdjustConfig(string appToken, AdjustEnvironment environment, bool allowSuppressLogLevel) { }
        public void setLogLevel(AdjustLogLevel logLevel) { }
        /// <summary>Called when the attribution changes; without an attribution service it never does.</summary>
        public void setAttributionChangedDelegate(Action<AdjustAttribution> attributionChangedDelegate, string sceneName) { }
    }

    public partial class AdjustAttribution
    {
        public string network, adgroup, campaign, creative;
    }

    public partial class AdjustEvent
    {
        internal readonly string token;
        internal readonly List<string> callbackParameters = new List<string>();
        internal string revenue, transactionId;

        public AdjustEvent(string eventToken) { token = eventToken; }
        public void addCallbackParameter(string key, string value) { callbackParameters.Add(key + "=" + value); }
        public void setRevenue(double amount, string currency) { revenue = amount + " " + currency; }
        public void setTransactionId(string transactionId) { this.transactionId = transactionId; }
    }
}
