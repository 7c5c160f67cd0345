/*
 * Reads one analytics provider's settings and its event groups from a dictionary through BaseModel
 * helpers, using short keys such as "prov" and "grp". The lists are read on first access and
 * cached per object, so every caller gets the same list instance and any change to it persists.
 */
using System.Collections.Generic;
using Welnoren.Core;

namespace Welnoren.Analytics
{
	public class AnalyticsSetting : BaseModel
    {
        private List<string> _ExcludeEvents;

        private List<AnalyticsGroup> _GroupList;

        public AnalyticsSetting(IDictionary<string, object> data) : base(data)
        {

        }

       	public string ProviderType
       	{
           	get { return GetString("prov"); }
       	}

       	public bool IsActive
       	{
           	get { return GetBool("isact"); }
       	}

       	public List<string> ExcludeEvents
       	{
           	get 
           	{
           		if(_ExcludeEvents == null)
                {
               		_ExcludeEvents = GetStringList("excl");
               	}
               	return _ExcludeEvents;
           	}
       	}

       	public List<AnalyticsGroup> GroupList
       	{
       		get 
           	{
           		if(_GroupList == null)
           		{    	
               		// Each dictionary in the "grp" array becomes an AnalyticsGroup, which
               		// AnalyticsSettingsManager looks up by Id.
               		_GroupList = GetModelListFromArray("grp",  doc => new AnalyticsGroup(doc)); 
			   	}
               	return _GroupList;
           	}
       	}
    }

    public class AnalyticsGroup : BaseModel
    {
    	private List<string> _IncludeEvents;

        public AnalyticsGroup(IDictionary<string, object> doc): base(doc)
        {

        }

       	public string Id
       	{
           	get { return GetString("id"); }
       	}

       	/// <summary>
       	/// Event names allowed for this group; AnalyticsSettingsManager treats membership in this
       	/// list as inclusion.
       	/// </summary>
       	public List<string> IncludeEvents
       	{
           	get 
           	{
           		if(_IncludeEvents == null)
                {
               		_IncludeEvents = GetStringList("incl");
               	}
               	return _IncludeEvents;
           	}
       	}
    }
}
