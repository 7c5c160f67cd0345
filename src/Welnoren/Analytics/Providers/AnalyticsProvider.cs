using System.Collections.Generic;

namespace Welnoren.Analytics.Providers
{
    /// <summary>
    /// The base of each analytics service that AnalyticsManager sends events and transactions to.
    /// </summary>
    public abstract class IAnalyticsProvider
    {
        public bool IsInitialized { get; protected set; }

        public abstract string ProviderName { get; }

        public abstract void LogEvent(string eventName, IDictionary<string, object> parameters);

        public abstract void LogTransaction(string transactionType, string transactionId, string requestId,
            List<TransactionItem> SpentProds, List<TransactionItem> RecvdProds, Dictionary<string, object> parameters);

        /// <summary>
        /// A provider that takes its user id when it starts leaves this as it is.
        /// </summary>
        public virtual void SetUserId(string userId)
        {
        }
    }
}
