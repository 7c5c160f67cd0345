/*
 * Loads AnalyticsSetting items from the "analytics" resource through BaseConfig and answers
 * per-provider questions about them. Each query takes the first setting whose ProviderType equals
 * the given name exactly, so any later duplicate is ignored, and an unknown provider counts as
 * inactive.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Welnoren.Core;

namespace Welnoren.Analytics
{
    public class AnalyticsSettingsManager : BaseConfig<AnalyticsSettingsManager, AnalyticsSetting>
    {
        public override string ResourceName {get { return AnalyticsSettingsJSONFields.JSONFileName;}}

        public override string RootKey {get { return AnalyticsSettingsJSONFields.RootKey;}}

        public override Converter<IDictionary<string, object>, AnalyticsSetting> ItemConverter
        {
            get { return doc => new AnalyticsSetting(doc); }
        }

        public static bool IsProviderActive(string providerType)
        {
            AnalyticsSetting setting =  AnalyticsSettingsManager.Instance.Items.FirstOrDefault(i => i.ProviderType == providerType);

            return setting ==  null ? false : setting.IsActive;
        }

        /// <summary>
        /// An unknown provider excludes nothing.
        /// </summary>
        public static bool IsEventExcluded(string providerType, string eventname)
        {
            AnalyticsSetting setting =  AnalyticsSettingsManager.Instance.Items.FirstOrDefault(i => i.ProviderType == providerType);

            return setting ==  null ? false : setting.ExcludeEvents.Contains(eventname);
        }

        /// <summary>
        /// An event counts as included when the provider or the group is missing. For example, if a
        /// provider's group "0" lists only "purchase", then "login" is not included, while any
        /// event for an unlisted provider is included.
        /// </summary>
        public static bool IsEventIncluded(string providerType, string eventname, string grpId)
        {
            AnalyticsSetting setting =  AnalyticsSettingsManager.Instance.Items.FirstOrDefault(i => i.ProviderType == providerType);

            AnalyticsGroup group = setting != null ? setting.GroupList.FirstOrDefault(grp => grp.Id == grpId ) : null;
            
            if(group == null) 
                return true;

            return group.IncludeEvents.Contains(eventname);
        }

        /// <summary>
        /// Checks the event against group id "0".
        /// </summary>
        public static bool IsEventIncluded(string providerType, string eventName)
        {
            return IsEventIncluded(providerType, eventName, "0");
        }
    }
}
