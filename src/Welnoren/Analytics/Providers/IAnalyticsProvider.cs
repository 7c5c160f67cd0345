/*
 * Sends game analytics events and transactions to the DeltaDNA SDK and defines the item records
 * and provider names that go with them. DeltaDNAProvider starts the SDK in its constructor.
 * LogEvent adds defaults and attribution fields to a copy of each event's parameters, and
 * LogTransaction turns the spent and received TransactionItem lists into DeltaDNA products.
 * ProviderTypes gives the names that AnalyticsSettingsManager matches against the configured
 * settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Welnoren.Analytics;

using DeltaDNA;

namespace Welnoren.Analytics.Providers
{

    public class DeltaDNAProvider : IAnalyticsProvider
    {		
		public const string DDNA_KEY = "YOUR_DDNA_ENVIRONMENT_KEY";

        /// <summary>
        /// The three automatic events are switched off before StartSDK, and the user id passed is
        /// UWSNetworkManager's udid.
        /// </summary>
        public DeltaDNAProvider()
		{
			Singleton<DDNA>.Instance.Settings.OnInitSendGameStartedEvent = false;
            Singleton<DDNA>.Instance.Settings.OnInitSendClientDeviceEvent = false;
            Singleton<DDNA>.Instance.Settings.OnFirstRunSendNewPlayerEvent = false;

			Singleton<DDNA>.Instance.StartSDK(
                DDNA_KEY, 
                "https://collectPLACEHOLDER.deltadna.net/collect/api", 
                "https://engagePLACEHOLDER.deltadna.net", 
                UWSNetworkManager.Instance.udid);

			IsInitialized = true;
		}
        
        /// <summary>
        /// Works on a copy, so the caller's dictionary is left unchanged, and keys the caller
        /// supplies always win. A missing transactionType or requestID becomes "NA", and
        /// attribution values are copied from MSAnalyticsManager only when absent and non-empty.
        /// The parameters dictionary must not be null.
        /// </summary>
        public override void LogEvent(string eventName, IDictionary<string, object> parameters)
        {
			MSUtil.LogError("Logging event:" + eventName + "with params: " + parameters.Keys.Count );
			var deltaDnaEventProps = new Dictionary<string, object>();
			deltaDnaEventProps = parameters.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
			if(!deltaDnaEventProps.ContainsKey("transactionType"))
			{
				deltaDnaEventProps["transactionType"] = "NA";
			}
			if(!deltaDnaEventProps.ContainsKey("requestID"))
			{
				deltaDnaEventProps["requestID"] = "NA";
			}

			if(!deltaDnaEventProps.ContainsKey("attrAdGroup") && !string.IsNullOrEmpty(MSAnalyticsManager.instance.AttrAdGroup))
			{
				deltaDnaEventProps["attrAdGroup"] = MSAnalyticsManager.instance.AttrAdGroup;
			}
			if(!deltaDnaEventProps.ContainsKey("attrCampaign") && !string.IsNullOrEmpty(MSAnalyticsManager.instance.AttrCampaign))
			{
				deltaDnaEventProps["attrCampaign"] = MSAnalyticsManager.instance.AttrCampaign;
			}
			if(!deltaDnaEventProps.ContainsKey("attrCreative") && !string.IsNullOrEmpty(MSAnalyticsManager.instance.AttrCreative))
			{
				deltaDnaEventProps["attrCreative"] = MSAnalyticsManager.instance.AttrCreative;
			}
			if(!deltaDnaEventProps.ContainsKey("attrNetwork") && !string.IsNullOrEmpty(MSAnalyticsManager.instance.AttrNetwork))
			{
				deltaDnaEventProps["attrNetwork"] = MSAnalyticsManager.instance.AttrNetwork;
			}
			if(deltaDnaEventProps != null)
			{
				Singleton<DDNA>.Instance.RecordEvent(eventName, deltaDnaEventProps);
			}
			else
			{
				Singleton<DDNA>.Instance.RecordEvent(eventName);
			}
        }

        public override string ProviderName { get { return ProviderTypes.DeltaDNA; } }
		
		public override void LogTransaction (string transactionType, 
 													string transactionId, 
 													string requestId, 
 													List<TransactionItem> SpentProds, 
 													List<TransactionItem> RecvdProds,
                                                    Dictionary<string, object> parameters)
		{

			// Both products start empty, so null lists give a transaction with nothing spent or
			// received.
			DeltaDNA.Product spentDeltaProds = new DeltaDNA.Product();
			DeltaDNA.Product recvdDeltaProds = new DeltaDNA.Product();

			if(SpentProds != null)
			{
				foreach(TransactionItem spentProd in SpentProds)
				{
					// Plain items go to AddItem, virtual currency to AddVirtualCurrency, and real
					// currency to SetRealCurrency, which receives only the type and amount.
					if(!spentProd.isCurrency)
					{
						spentDeltaProds.AddItem(spentProd.name, spentProd.type, spentProd.amount);
					}
					else if(!spentProd.isRealCurrency)
					{
						spentDeltaProds.AddVirtualCurrency(spentProd.name, spentProd.type, spentProd.amount);
					}
					else
					{
						spentDeltaProds.SetRealCurrency(spentProd.type, spentProd.amount);
					}
				}
			}
			if(RecvdProds != null)
			{
				foreach(TransactionItem recvdProd in RecvdProds)
				{
					if(!recvdProd.isCurrency)
					{
						recvdDeltaProds.AddItem(recvdProd.name, recvdProd.type, recvdProd.amount);
					}
					else if(!recvdProd.isRealCurrency)
					{
						recvdDeltaProds.AddVirtualCurrency(recvdProd.name, recvdProd.type, recvdProd.amount);
					}
					else
					{
						recvdDeltaProds.SetRealCurrency(recvdProd.type, recvdProd.amount);
					}					
				}
			}
			
			// Received products come before spent ones in the constructor call.
			DeltaDNA.Transaction transaction = new DeltaDNA.Transaction("transaction",transactionType, recvdDeltaProds, spentDeltaProds);
			transaction.SetTransactionId(transactionId);
			// requestID is added before the extra parameters, which must be non-null because they
			// are enumerated without a check.
			transaction.AddParam("requestID", requestId);

            foreach (KeyValuePair<string, object> entry in parameters)
            {
                transaction.AddParam(entry.Key, entry.Value);
            }
			MSUtil.LogError("Logging transaction");
			Singleton<DDNA>.Instance.RecordEvent<DeltaDNA.Transaction>(transaction);
		}
    }
}

/// <summary>
/// Plain record of one thing moved in a transaction; isCurrency and isRealCurrency decide how
/// LogTransaction files it.
/// </summary>
public class TransactionItem
{
	public string name;
	public string type;
	public int amount;
    public bool isCurrency;
    public bool isRealCurrency;

	/// <summary>
	/// Leaves both flags false, so the entry is logged as an item.
	/// </summary>
	public static TransactionItem GetTransactionItem(string name, string type, int amount)
	{
		return new TransactionItem()
		{
			name = name,
			type = type,
			amount = amount
		};
	}
	/// <summary>
	/// For example, GetTransactionCurrency(name, type, 50, false) is logged as 50 of virtual
	/// currency, while isReal true sends type and 50 to SetRealCurrency instead.
	/// </summary>
	public static TransactionItem GetTransactionCurrency(string name, string type, int amount, bool isReal)
	{
		return new TransactionItem()
		{
			name = name,
			type = type,
			amount = amount,
            isCurrency = true,
            isRealCurrency = isReal
		};
	}
}


namespace Welnoren.Analytics.Providers
{
    /// <summary>
    /// Names compared by exact string equality with each setting's ProviderType; DeltaDNAProvider
    /// reports DeltaDNA as its ProviderName.
    /// </summary>
    public class ProviderTypes
    {
        public const string Amplitude = "Amplitude";
        public const string GoogleAnalytics = "GoogleAnalytics";
        public const string Flurry = "Flurry";
        public const string Localytics = "Localytics";
        public const string Kochava = "Kochava";
        public const string DeltaDNA = "DeltaDNA";
    }
}
