/*
 * Keeps the player's research state on the client: it groups the static research list into
 * levelled trees, answers queries about the current level, unlock state and benefit text, and
 * drives starting and finishing research over the network. Init must run first, because it fills
 * _userResearchList, the tree and the prerequisite list that nearly every query reads. A start
 * goes BuyResearch → StartResearch → HandlePerformResearchResponse, which records the new entry
 * and starts the StartTimeCheck coroutine. A finish goes through ProcessResearchCompleteNormal,
 * called by the coroutine, a speed-up or the popup, and HandleResearchCompleteResponse marks the
 * entry complete and clears the cached timer and ActiveResearchToFinish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

using com.lorvolin.proto;



public class MSResearchManager : MonoBehaviour
{
	#region Fields/Statics
	private static MSResearchManager _instance;
	/// <summary>
	/// Set in Awake. Several methods reach the list through this static rather than through this.
	/// </summary>
	public static MSResearchManager Instance;
	
	/// <summary>
	/// Property keys, compared with ResearchPropertyProto.Name by HasProperty, GetIntField and
	/// GetFloatField.
	/// </summary>
	public const string AMOUNT_INCREASE = "AMOUNT_INCREASE";
	public const string EVO_TIER = "EVO_TIER";
	public const string ELEMENT = "ELEMENT";
	public const string RESOURCE_TYPE = "RESOURCE_TYPE";
	public const string PERCENTAGE = "PERCENTAGE";
	public const string STATIC_DATA_ID = "STATIC_DATA_ID";
	
	/// <summary>
	/// Domain → research name → every level of that name, sorted by ascending Level in Init.
	/// GetMaxLevel and GetMinLevel rely on that order to read the last and first entries.
	/// </summary>
	Dictionary<ResearchDomain, Dictionary<string, List<ResearchProto>>> _researchTreeByType;
	
	public Dictionary<ResearchDomain,Dictionary<string,List<ResearchProto>>> ResearchTreeByType{get {return _researchTreeByType;}}
	
	Dictionary<int, ResearchProto> _researchProtoDict;
	
	Dictionary<string, List<ResearchProto>> _researchListByNameAndLevel;
	
	/// <summary>
	/// Every research row the player owns. An entry with Complete false is the one being
	/// researched. AddOrUpdateUserResearch replaces entries by removing and re-adding them, so an
	/// updated entry moves to the end.
	/// </summary>
	List<UserResearchProto> _userResearchList;
	
	/// <summary>
	/// Filled by OnResearchStart and created on first use.
	/// </summary>
	List<ResearchProto> _activeResearchs = null;
	
	List<PrereqProto> _researchPrerequisite;
	
	/// <summary>
	/// Stored by ProcessResearchCompleteNormal and run once, then cleared, by
	/// HandleResearchCompleteResponse.
	/// </summary>
	Action ProcessResearchCompleteCallback;
	
	/// <summary>
	/// The in-progress entry that the finish flow acts on. Init and HandlePerformResearchResponse
	/// set it, and a successful finish response clears it.
	/// </summary>
	public UserResearchProto ActiveResearchToFinish { get; set;}
	/// <summary>
	/// Remembered across the network round trip so HandlePerformResearchResponse, and the popup's
	/// speed-up path, know which research to record or buy.
	/// </summary>
	public ResearchProto ResearchToStart { get; set;}
	
	MSTimer _researchTimer;
	/// <summary>
	/// Built lazily from the first incomplete user research and cached until
	/// HandleResearchCompleteResponse sets it back to null. The duration comes from MSWhiteboard in
	/// seconds and is converted to milliseconds, and any speed-ups already applied to this
	/// research's UUID are added. It stays null while nothing is in progress.
	/// </summary>
	public MSTimer researchTimer {
		get {
			UserResearchProto user = ActiveUserResearch as UserResearchProto;
			
			if (user != null && _researchTimer == null) {
				ResearchProto research = GetResearchById(user.ResearchId);
				int seconds = MSWhiteboard.calculateSecondsToResearch(research);
				long duration = MSUtil.SecsToMilliseconds(seconds);
				_researchTimer = new MSTimer(GameActionType.PERFORMING_RESEARCH, user.UserResearchUuid, user.ResearchId, user.TimePurchased, duration);
				long speedupTime = MSItemManager.instance.GetSpeedupTimeForUserDataUUID(GameActionType.PERFORMING_RESEARCH, user.UserResearchUuid, user.TimePurchased);
				_researchTimer.AddSpeedUp(speedupTime);	
				return _researchTimer;
			}
			return _researchTimer;
		}
	}
	
	/// <summary>
	/// Falls back to 0 with no timer, which lets StartTimeCheck's loop exit.
	/// </summary>
	public long timeLeft{	get { return (researchTimer != null ? researchTimer.timeLeft : 0);	}}
	
	public long TimeLeft(){
		return timeLeft;
	}
	
	/// <summary>
	/// Returns the first entry in list order with Complete false, or null when all are complete or
	/// the list is empty.
	/// </summary>
	public UserResearchProto ActiveUserResearch{
		get{
			foreach(UserResearchProto proto in _userResearchList){			
				if(!proto.Complete){
					return proto;
				}	
			}
			return null;
		}
	}


	public  List<UserResearchProto> AllUserResearchList{
		get{ return _userResearchList;}
	}

	#endregion
	#region Initialization
	/// <summary>
	/// Subscribes so the completion poll starts once buildings are loaded. OnDestroy removes the
	/// same handler.
	/// </summary>
	public void Awake()
	{
		Instance = this;
		MSActionManager.Loading.OnBuildingsLoaded += StartResearchTimeCheck;
	}
	
	void OnDestroy(){
		MSActionManager.Loading.OnBuildingsLoaded -= StartResearchTimeCheck;
	}
	
	void StartResearchTimeCheck()
	{
		// Started by name so HandleResearchCompleteResponse can stop it with StopCoroutine using
		// the same string.
		StartCoroutine("StartTimeCheck");
	}
	/// <summary>
	/// Rebuilds every lookup from scratch, so calling it again discards the earlier state rather
	/// than merging into it.
	/// </summary>
	public void Init (StartupResponseProto startupResponse) {		
		_userResearchList = new List<UserResearchProto>(startupResponse.UserResearchsList);
		_researchTreeByType = new Dictionary<ResearchDomain, Dictionary<string, List<ResearchProto>>>();
		_researchListByNameAndLevel = new Dictionary<string, List<ResearchProto>>();		
		List<ResearchProto> researches = MSDataManager.instance.GetList<ResearchProto>();
		_researchPrerequisite = MSWhiteboard.prerequsiteForGameType(GameType.RESEARCH); 
		
		// Each proto creates any missing domain and name buckets before it is appended. Levels
		// arrive in list order and are sorted below.
		foreach(ResearchProto proto in researches){
			ResearchDomain domain = proto.ResearchDomain;
			
			if(!_researchTreeByType.ContainsKey(domain)){
				_researchTreeByType.Add(proto.ResearchDomain, new Dictionary<string, List<ResearchProto>>());
				_researchTreeByType[proto.ResearchDomain].Add(proto.Name, new List<ResearchProto>());
				_researchTreeByType[proto.ResearchDomain][proto.Name].Add(proto);
			}			
			else if(!_researchTreeByType[proto.ResearchDomain].ContainsKey(proto.Name)){
				_researchTreeByType[proto.ResearchDomain].Add(proto.Name, new List<ResearchProto>());
				_researchTreeByType[proto.ResearchDomain][proto.Name].Add(proto);
			}else{
				_researchTreeByType[proto.ResearchDomain][proto.Name].Add(proto);
			}
		}
		
		
		foreach(KeyValuePair<ResearchDomain,Dictionary<string,List<ResearchProto>>> kv in _researchTreeByType){
			foreach(KeyValuePair<string, List<ResearchProto>> kb in kv.Value){
				// Ascending by Level, for example levels 3,1,2 become 1,2,3.
				kb.Value.Sort((z1,z2) => z1.Level.CompareTo(z2.Level));
			}
		}
		
		// Restores an in-progress research from startup so the finish flow and timer work after a
		// restart.
		if(ActiveUserResearch != null)	{
			ActiveResearchToFinish = ActiveUserResearch;
		}
	}
	
	public void OnUpdateUserClient(FullUserProto userProto){
	}
	
	#endregion
	#region ResearchNode???
	
	
	public void OnResearchStart(ResearchProto proto){
		if(_activeResearchs == null){
			_activeResearchs = new List<ResearchProto>();
		}
		_activeResearchs.Add(proto);
	}
	
	public void OnResearchComplete(){
	}
	#endregion
	#region Finding ResearchProto stuff
	
	public ResearchProto GetResearchById(int researchId)
	{
		return MSDataManager.instance.Get<ResearchProto>(researchId);
	}
	
	public ResearchProto GetPredeccessor(ResearchProto proto){
		ResearchProto pred = GetResearchById(proto.PredId);
		return pred;	
	}
	
	/// <summary>
	/// When the successor lookup yields null, the proto itself is returned, so a non-null input
	/// always gives a non-null result.
	/// </summary>
	public ResearchProto GetSuccessor(ResearchProto proto)
	{
		ResearchProto succ = GetResearchById(proto.SuccId);
		if(succ==null){
			succ = proto;
		}
		
		return succ;
	}
	
	public ResearchProto GetSuccessor(int nodeId){
		ResearchProto succ = GetResearchById(GetResearchById(nodeId).SuccId);
		if(succ==null){
			succ = GetResearchById(nodeId);
		}
		
		return succ;
	}
	
	public ResearchProto GetPredeccessor(int nodeId){
		ResearchProto pred = GetResearchById(GetResearchById(nodeId).PredId);
		return pred;
	}
	
	/// <summary>
	/// Reads the last entry of the sorted level list for this domain and name, which is the highest
	/// Level.
	/// </summary>
	public int GetMaxLevel(ResearchProto proto){
		int cnt = _researchTreeByType[proto.ResearchDomain][proto.Name].Count;
		ResearchProto resultProto = _researchTreeByType[proto.ResearchDomain][proto.Name][cnt-1];
		return resultProto.Level;
	}
	
	public int GetMinLevel(ResearchProto proto){
		ResearchProto resultProto = _researchTreeByType[proto.ResearchDomain][proto.Name][0];
		return resultProto.Level;
	}
	
	public ResearchProto GetMaxLevelResearch(ResearchProto proto){
		int cnt = _researchTreeByType[proto.ResearchDomain][proto.Name].Count;
		ResearchProto resultProto = _researchTreeByType[proto.ResearchDomain][proto.Name][cnt-1];
		return resultProto;
	}
	
	/// <summary>
	/// Takes the lowest stored level and turns it into a level-0 placeholder through
	/// FakeRankZeroResearchProto.
	/// </summary>
	public ResearchProto GetMinLevelResearch(ResearchProto proto){	
		ResearchProto resultProto = _researchTreeByType[proto.ResearchDomain][proto.Name][0];	
		resultProto = FakeRankZeroResearchProto(resultProto);
		return resultProto;
	}
	
	/// <summary>
	/// Builds a level-0 copy of the given proto for a research the player has not started. SuccId,
	/// PredId and ResearchId all point at the given proto, so GetSuccessor on the placeholder leads
	/// to that real level. Cost, duration and display fields are copied unchanged.
	/// </summary>
	public ResearchProto FakeRankZeroResearchProto(ResearchProto proto){
		ResearchProto.Builder builder = ResearchProto.CreateBuilder();
		builder.SetSuccId(proto.ResearchId);
		builder.SetName(proto.Name);
		builder.SetLevel(0);
		builder.SetDesc(proto.Desc);
		builder.IconImgName = proto.IconImgName;
		builder.Priority = proto.Priority;
		builder.Tier = proto.Tier;
		builder.ResearchDomain = proto.ResearchDomain;
		builder.ResearchType = proto.ResearchType;
		builder.PredId = proto.ResearchId;
		builder.ResearchId = proto.ResearchId;
		builder.CostType = proto.CostType;
		builder.CostAmt = proto.CostAmt;
		builder.DurationMin = proto.DurationMin;
		return builder.Build();
	}
	
	/// <summary>
	/// Unlike ActiveUserResearch, the loop does not stop, so the last incomplete entry in list
	/// order is returned, or null if none is incomplete.
	/// </summary>
	public ResearchProto GetCurrentResearch(){
		ResearchProto currentResearchProto = null;
		foreach(UserResearchProto userResearch in MSResearchManager.Instance._userResearchList){
			if(!userResearch.Complete){
				currentResearchProto = GetResearchById(userResearch.ResearchId);
			}
		}
		return currentResearchProto;
	}
	
	public UserResearchProto GetCurrentUserResearch(){
		UserResearchProto currentUserResearchProto = null;
		foreach(UserResearchProto userResearch in MSResearchManager.Instance._userResearchList){
			if(!userResearch.Complete){
				currentUserResearchProto = userResearch;
			}
		}
		return currentUserResearchProto;
	}
	
	/// <summary>
	/// Matches by domain and name, not by id, so any level of the same research line counts. The
	/// last match wins, and the result is string.Empty when nothing matches.
	/// </summary>
	public string GetUserResearchUUID(ResearchProto proto){
		string uuid = string.Empty;
		foreach(UserResearchProto item in _userResearchList){
			ResearchProto convert = GetResearchById(item.ResearchId);
			if(convert.ResearchDomain == proto.ResearchDomain && convert.Name == proto.Name){
				uuid = item.UserResearchUuid;
			}
		}
		return uuid;
	}
	
	/// <summary>
	/// Same matching as GetUserResearchUUID. It returns the last match's TimePurchased, or 0 when
	/// nothing matches.
	/// </summary>
	public long GetUserResearchTimePurchase(ResearchProto proto){
		long timePurchase = 0;
		foreach(UserResearchProto item in _userResearchList){
			ResearchProto convert = GetResearchById(item.ResearchId);
			if(convert.ResearchDomain == proto.ResearchDomain && convert.Name == proto.Name){
				timePurchase = item.TimePurchased;
			}
		}
		return timePurchase;
	}
	
	/// <summary>
	/// Takes the first user entry with this name whatever its Complete flag. Otherwise it returns a
	/// level-0 placeholder of the first level, so the name is expected to exist in the tree.
	/// </summary>
	public ResearchProto GetCurrentResearchForResearchName(string name){
		ResearchProto currentResearch = null;
		foreach(UserResearchProto userResearch in _userResearchList){
			ResearchProto researchProto = GetResearchById(userResearch.ResearchId);
			if(researchProto.Name == name){
				currentResearch = researchProto;
				break;
			}
		}
		if(currentResearch == null){
			List<ResearchProto> levelList = ResearchListForResearchName(name); 
			currentResearch = levelList[0];
			currentResearch = FakeRankZeroResearchProto(currentResearch);
		}
		return currentResearch;
	}
	
	/// <summary>
	/// Gives the level the player has finished. A completed entry counts as is. An in-progress
	/// entry counts as its predecessor; for example, researching level 3 returns level 2. If that
	/// predecessor lookup yields null, or no entry has this name, a level-0 placeholder of the
	/// lowest stored level is returned instead.
	/// </summary>
	public ResearchProto GetCurrentResearchForResearchProto(ResearchProto research){
		ResearchProto currentResearch = null;
		
		foreach(UserResearchProto userResearch in _userResearchList){
			ResearchProto researchProto = GetResearchById(userResearch.ResearchId);
			if(researchProto.Name == research.Name){
				if(userResearch.Complete){
					currentResearch = researchProto;
				}else{
					currentResearch = GetPredeccessor(userResearch.ResearchId);
				}
				break;
			}
		}
		if(currentResearch == null){
			//the first research in the tree has no current level so we create a rank zero fake
			currentResearch = FakeRankZeroResearchProto(_researchTreeByType[research.ResearchDomain][research.Name][0]);
		}
		return currentResearch;
	}
	
	/// <summary>
	/// Matches by exact ResearchId, so only the one level is found, unlike the name-based lookups
	/// above.
	/// </summary>
	public UserResearchProto GetUserResearchForResearchProto(ResearchProto proto){
		foreach(UserResearchProto userResearchProto in _userResearchList){
			if(proto.ResearchId == userResearchProto.ResearchId){
				return userResearchProto;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Searches the domains in dictionary order and returns the first level list with this name, or
	/// null.
	/// </summary>
	public List<ResearchProto> ResearchListForResearchName(string name){
		foreach(KeyValuePair<ResearchDomain,Dictionary<string,List<ResearchProto>>> kv in _researchTreeByType){
			if(kv.Value.ContainsKey(name)){
				return kv.Value[name];
			}
		}
		return null;
	}
	
	public int GetTierForResearch(ResearchProto proto){
		// Uses the first level of the line whose Tier is non-zero.
		ResearchProto tmpProto = _researchTreeByType[proto.ResearchDomain][proto.Name].Find(item => item.Tier != 0);
		return tmpProto.Tier;
	}
	
	public int GetPriorityForResearch(ResearchProto proto){
		ResearchProto tmpProto = _researchTreeByType[proto.ResearchDomain][proto.Name].Find(item => item.Priority != 0f);
		return (int)tmpProto.Priority;
	}
	
	public int GetMinLevel(int researchId)
	{
		return 0;
	}
	
	/// <summary>
	/// A proto with ResearchId 0 is looked up by its SuccId. Unlocked means every prerequisite row
	/// for that id passes MSWhiteboard's check. With no prerequisite rows, cnt 0 &gt;= max 0, so it
	/// counts as unlocked.
	/// </summary>
	public bool IsResearchUnlocked(ResearchProto proto){
		int researchId = proto.ResearchId;
		if(researchId == 0){
			researchId = proto.SuccId;
		}
		List<PrereqProto> Prereqs = _researchPrerequisite.FindAll(item => item.GameEntityId == researchId);
		int max = Prereqs.Count;
		int cnt = 0;
		
		foreach(PrereqProto Prereq in Prereqs){
			if(MSWhiteboard.isPrerequisiteComplete(Prereq)){
				cnt++;
			}
		}
		
		if(cnt >= max){
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Same counting as IsResearchUnlocked. It returns the number of prerequisites not yet met, for
	/// example 3 rows with 1 met gives 2.
	/// </summary>
	public int MissingRequirements(ResearchProto proto){
		int researchId = proto.ResearchId;
		if(researchId == 0){
			researchId = proto.SuccId;
		}
		List<PrereqProto> Prereqs = _researchPrerequisite.FindAll(item => item.GameEntityId == researchId);
		int max = Prereqs.Count;
		int cnt = 0;
		
		foreach(PrereqProto Prereq in Prereqs){
			if(MSWhiteboard.isPrerequisiteComplete(Prereq)){
				cnt++;
			}
		}
		
		return max - cnt;
	}
	
	/// <summary>
	/// Compares the level the player has finished with the asked level. A higher finished level
	/// passes and a lower one fails. At the same level, only a completed user entry with this exact
	/// id passes.
	/// </summary>
	public bool PrerequisiteFullfilledForResearch(ResearchProto proto){
		UserResearchProto userResearchProto = GetUserResearchForResearchProto(proto);
		ResearchProto current = GetCurrentResearchForResearchProto(proto);
		
		if(current.Level > proto.Level){
			return true;//we are already done with this level
		}
		else if(current.Level < proto.Level)
		{
			return false;//we cant bypass a level
		}else if(userResearchProto != null){
			return userResearchProto.Complete;
		}
		
		return false;
	}
	
	/// <summary>
	/// Keeps only prerequisites whose type is RESEARCH and resolves their ids through MSWhiteboard.
	/// Building or other prerequisites are left out.
	/// </summary>
	public List<ResearchProto> GetPrereqResearchProto(ResearchProto proto){
		int researchId = proto.ResearchId;
		if(researchId == 0){
			researchId = proto.SuccId;
		}
		List<PrereqProto> Prereqs = _researchPrerequisite.FindAll(item => item.GameEntityId == researchId);
		List<ResearchProto> prereqResearchs = new List<ResearchProto>();
		foreach(PrereqProto Prereq in Prereqs){
			if(Prereq.PrereqGameType == GameType.RESEARCH){
				prereqResearchs.Add(MSWhiteboard.GetResearchById(Prereq.PrereqGameEntityId));
			}
		}
		return prereqResearchs;
	}	
	
	public List<PrereqProto> GetPrereqProto(ResearchProto proto){
		int researchId = proto.ResearchId;
		if(researchId == 0){
			researchId = proto.SuccId;
		}
		List<PrereqProto> Prereqs = _researchPrerequisite.FindAll(item => item.GameEntityId == researchId);
		return Prereqs;
	}	
	
	/// <summary>
	/// For example, with level 2 finished, asking about level 2 gives true and asking about level 3
	/// gives false.
	/// </summary>
	public bool IsResearchComplete(ResearchProto proto){
		ResearchProto current = GetCurrentResearchForResearchProto(proto);
		if(current.Level >= proto.Level){
			return true;//if we are on that level we are done
		}
		return false;
	}
	
	/// <summary>
	/// True when any in-progress entry shares this name, so every level of the line reads as active
	/// while one level is researched.
	/// </summary>
	public bool IsActive(ResearchProto proto){
		foreach(UserResearchProto UserResearchProto in _userResearchList){
			ResearchProto research = GetResearchById(UserResearchProto.ResearchId);
			if(!UserResearchProto.Complete && proto.Name.Equals(research.Name)){
				return true;
			}
		}		
		return false;
	}
	
	/// <summary>
	/// Display label for the research type. Types not listed fall to string.Empty.
	/// </summary>
	public string GetBenefitName(ResearchProto proto)
	{
		switch(proto.ResearchType){
		case ResearchType.HEALING_COST:
			return "Cash Discount";
		case ResearchType.HEALING_SPEED:
			return "Healing Speed";
		case ResearchType.ENHANCE_COST:
			return "Oil Discount";
		case ResearchType.DECREASE_ENHANCE_TIME:
			return "Enhance Speed";
		case ResearchType.XP_BONUS:
			return "Enhance Xp";
		case ResearchType.ATTACK_INCREASE:
			return "Attack";			
		case ResearchType.HP_INCREASE:
			return "HP";			
		case ResearchType.INCREASE_CONSTRUCTION_SPEED:
			return "Builder Speed";
		case ResearchType.ITEM_PRODUCTION_COST:
			return "Cost Discount";
		case ResearchType.ITEM_PRODUCTION_SPEED:
			return "Creation Speed";
		case ResearchType.RESOURCE_PRODUCTION:
			return "Production";
		case ResearchType.RESOURCE_STORAGE:
			return " Storage";
		case ResearchType.SPEED_INCREASE:
			return "Speed";
		case ResearchType.INCREASE_HOSPITAL_QUEUE:
			return "Bonus Slots";
		case ResearchType.INCREASE_ENHANCE_QUEUE:
			return "Bonus Slots";
		case ResearchType.NUMBER_OF_HOSPITALS:
			return "Bonus Hospitals";		
		case ResearchType.UNLOCK_ITEM:
			return "Unlocks"; //some specialized Item unlocked
		case ResearchType.UNLOCK_OBSTACLE:
			return "Unlocks"; //some specialized Obstacle unlocked
		case ResearchType.RESOURCE_GENERATOR_STORAGE:
			return " Storage";
		case ResearchType.NO_RESEARCH:
		default: 
			return string.Empty;
		}
	}
	
	
	
	/// <summary>
	/// Word appended by GetImprovementString. It is "Boost" or "Increase" depending on the type and
	/// string.Empty otherwise.
	/// </summary>
	public string GetSuffix(ResearchProto proto)
	{
		switch(proto.ResearchType){
		case ResearchType.HEALING_COST:
		case ResearchType.HEALING_SPEED:
		case ResearchType.ENHANCE_COST:
		case ResearchType.DECREASE_ENHANCE_TIME:
		case ResearchType.INCREASE_CONSTRUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_COST:
		case ResearchType.RESOURCE_PRODUCTION:
			return "Boost";
		case ResearchType.HP_INCREASE:
		case ResearchType.ATTACK_INCREASE:
		case ResearchType.XP_BONUS:
		case ResearchType.RESOURCE_STORAGE:
		case ResearchType.RESOURCE_GENERATOR_STORAGE:
			return "Increase";
		case ResearchType.NO_RESEARCH:
		case ResearchType.SPEED_INCREASE:
		case ResearchType.INCREASE_HOSPITAL_QUEUE:
		case ResearchType.INCREASE_ENHANCE_QUEUE:	
		case ResearchType.NUMBER_OF_HOSPITALS:	
		case ResearchType.UNLOCK_ITEM:
		case ResearchType.UNLOCK_OBSTACLE:
		default: 
			return string.Empty;
		}
	}
	
	//we got multiple researches with the same name. this will sum up the percentages
	public float GetTotalPercentageForResearch(ResearchProto proto){
		List<ResearchProto> researchs = ResearchListForResearchName(proto.Name);
		float percent = 0f;
		foreach(ResearchProto p in researchs){
			percent += GetFloatField(MSResearchManager.PERCENTAGE, p);
		}	
		return percent;
	}	
	
	/// <summary>
	/// Amount counterpart of GetTotalPercentageForResearch. It sums AMOUNT_INCREASE across all
	/// levels of the name and serves as the progress bar maximum.
	/// </summary>
	public float GetTotalAmountForResearch(ResearchProto proto){
		List<ResearchProto> researchs = ResearchListForResearchName(proto.Name);
		float amount = 0f;
		foreach(ResearchProto p in researchs){
			amount += GetFloatField(MSResearchManager.AMOUNT_INCREASE, p);
		}	
		return amount;
	}	
	
	/// <summary>
	/// The successor is taken from the finished level, so this is the strength gained by
	/// researching the next level. At the top level GetSuccessor returns the same proto and the
	/// result is 0.
	/// </summary>
	public int GetStrengthDifference(ResearchProto proto)
	{
		ResearchProto cur = GetCurrentResearchForResearchProto(proto);
		ResearchProto suc = GetSuccessor(cur);
		return (suc.Strength - cur.Strength);
	}
	
	/// <summary>
	/// Only AMOUNT_INCREASE and STATIC_DATA_ID are read, truncated toward zero. Any other property
	/// name gives 0.
	/// </summary>
	public int GetIntField(ResearchPropertyProto property){
		switch(property.Name){
		case AMOUNT_INCREASE:
		case STATIC_DATA_ID:
			return (int)property.ResearchValue;
		default:
			return 0;
		}
	}
	
	/// <summary>
	/// Uses the first property with this key. The float is truncated, so 2.9 gives 2, and a missing
	/// key gives 0.
	/// </summary>
	public int GetIntField(string key, ResearchProto proto){
		foreach(ResearchPropertyProto prop in proto.PropertiesList){
			if(prop.Name == key){
				return (int)prop.ResearchValue;
			}
		}		
		return 0;
	}
	
	/// <summary>
	/// Returns 0 when the key is missing, so sums over levels simply skip levels without the
	/// property.
	/// </summary>
	public float GetFloatField(string key, ResearchProto proto){
		foreach(ResearchPropertyProto prop in proto.PropertiesList){
			if(prop.Name == key){
				return prop.ResearchValue;
			}
		}		
		return 0f;
	}
	
	/// <summary>
	/// Percentage types show the gain to the successor rounded to whole percent; for example, 0.05
	/// now and 0.12 next gives "+7%". At level 0 the proto's own value is shown unrounded, and 0.05
	/// gives "+5%". Amount types show this proto's AMOUNT_INCREASE, and unlock types look up the
	/// item or obstacle by STATIC_DATA_ID.
	/// </summary>
	public string GetImprovementByLevel(ResearchProto proto)
	{
		string improvement = string.Empty;
		switch(proto.ResearchType){
		case ResearchType.HP_INCREASE:
		case ResearchType.ATTACK_INCREASE:
		case ResearchType.HEALING_COST:
		case ResearchType.HEALING_SPEED:
		case ResearchType.ENHANCE_COST:
		case ResearchType.DECREASE_ENHANCE_TIME:
		case ResearchType.XP_BONUS:
		case ResearchType.INCREASE_CONSTRUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_COST:
		case ResearchType.RESOURCE_PRODUCTION:
		case ResearchType.RESOURCE_STORAGE:
		case ResearchType.RESOURCE_GENERATOR_STORAGE:
			float cur = GetFloatField(MSResearchManager.PERCENTAGE, proto);
			if(proto.Level!=0){
				float succ = GetFloatField(MSResearchManager.PERCENTAGE, GetSuccessor(proto));			
				improvement = string.Format("+{0:0}%", ((succ-cur)*100));
			}else{
				improvement = string.Format("+{0}%",(cur*100));
			}			
			return improvement;
		case ResearchType.SPEED_INCREASE:
		case ResearchType.INCREASE_HOSPITAL_QUEUE:
		case ResearchType.INCREASE_ENHANCE_QUEUE:	
		case ResearchType.NUMBER_OF_HOSPITALS:			
			int step = GetIntField(MSResearchManager.AMOUNT_INCREASE, proto);
			improvement = string.Format("+{0}", step);
			return improvement;
		case ResearchType.UNLOCK_ITEM:
			int staticDataIDItem =  GetIntField(MSResearchManager.STATIC_DATA_ID, proto);
			BattleItemProto battleItemProto = MSDataManager.instance.Get<BattleItemProto>(staticDataIDItem);
			
			improvement = string.Format("Unlock {0}", battleItemProto.Name);
			return improvement;
		case ResearchType.UNLOCK_OBSTACLE:
			int staticDataIDObstacle = GetIntField(MSResearchManager.STATIC_DATA_ID, proto);
			PvpBoardObstacleProto boarObstacledProto = MSDataManager.instance.Get<PvpBoardObstacleProto>(staticDataIDObstacle);
			improvement = string.Format("Unlock {0}", boarObstacledProto.Name);
			return improvement;
		case ResearchType.NO_RESEARCH:
		default: 
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Describes this level's own value, not a difference. For example, PERCENTAGE 0.15 is shown as
	/// "+15%".
	/// </summary>
	public string GetBenefitString(ResearchProto proto)
	{
		
		string improvement = string.Empty;
		switch(proto.ResearchType){
		case ResearchType.HP_INCREASE:
		case ResearchType.ATTACK_INCREASE:
		case ResearchType.HEALING_COST:
		case ResearchType.HEALING_SPEED:
		case ResearchType.ENHANCE_COST:
		case ResearchType.DECREASE_ENHANCE_TIME:
		case ResearchType.XP_BONUS:
		case ResearchType.INCREASE_CONSTRUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_COST:
		case ResearchType.RESOURCE_PRODUCTION:
		case ResearchType.RESOURCE_STORAGE:
		case ResearchType.RESOURCE_GENERATOR_STORAGE:
			float percentage = MakePercentage(GetFloatField(MSResearchManager.PERCENTAGE, proto));
			improvement = string.Format("+{0}%", percentage);
			return improvement;
		case ResearchType.SPEED_INCREASE:
		case ResearchType.INCREASE_HOSPITAL_QUEUE:
		case ResearchType.INCREASE_ENHANCE_QUEUE:	
		case ResearchType.NUMBER_OF_HOSPITALS:			
			int amount = GetIntField(MSResearchManager.AMOUNT_INCREASE, proto);
			improvement = string.Format("+{0}", amount);
			return improvement;
		case ResearchType.UNLOCK_ITEM:
			int staticDataIDItem =  GetIntField(MSResearchManager.STATIC_DATA_ID, proto);
			BattleItemProto battleItemProto = MSDataManager.instance.Get<BattleItemProto>(staticDataIDItem);
			improvement = string.Format("{0}", battleItemProto.Name);
			return improvement;
		case ResearchType.UNLOCK_OBSTACLE:
			int staticDataIDObstacle = GetIntField(MSResearchManager.STATIC_DATA_ID, proto);
			PvpBoardObstacleProto boarObstacledProto = MSDataManager.instance.Get<PvpBoardObstacleProto>(staticDataIDObstacle);
			improvement = string.Format("{0}", boarObstacledProto.Name);
			return improvement;
		case ResearchType.NO_RESEARCH:
		default: 
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Sums PERCENTAGE over every level at or below the finished level. With 0.05 per level and
	/// level 2 finished, that is 0.10. A level-0 placeholder counts only stored levels at level 0
	/// or below.
	/// </summary>
	public float GetCurrentPercentage(ResearchProto proto)
	{
		float currentPercentage = 0f;
		ResearchProto currentResearchProto = GetCurrentResearchForResearchProto(proto);
		List<ResearchProto> researchProtoList = ResearchListForResearchName(proto.Name);
		foreach(ResearchProto item in researchProtoList){
			if(item.Level <= currentResearchProto.Level){
				currentPercentage += GetFloatField(MSResearchManager.PERCENTAGE, item);
			}
		}				
		return currentPercentage;
	}
	
	/// <summary>
	/// Same cumulative sum as GetCurrentPercentage, over AMOUNT_INCREASE.
	/// </summary>
	private float GetCurrentAmount(ResearchProto proto)
	{
		float currentAmount = 0f;
		ResearchProto currentResearchProto = GetCurrentResearchForResearchProto(proto);
		foreach(ResearchProto item in ResearchListForResearchName(proto.Name)){
			if(item.Level <= currentResearchProto.Level){
				currentAmount += GetFloatField(MSResearchManager.AMOUNT_INCREASE, item);
			}
		}
		return currentAmount;
	}
	
	/// <summary>
	/// Equals val × 100, for example 0.25 becomes 25.
	/// </summary>
	public float MakePercentage(float val){
		return ((val*1000)/10);
	}
	
	public string GetTitleForResearchDomain(ResearchDomain domain)
	{
		switch(domain){
		case ResearchDomain.HEALING:
			return "Healing Research";
		case ResearchDomain.ENHANCING:
			return "Enhancing Research";
		case ResearchDomain.BATTLE:
			return "Battle Research";
		case ResearchDomain.ITEMS:
			return "Items Research";
		case ResearchDomain.RESOURCES:
			return "Resources Research";
		case ResearchDomain.TRAPS_AND_OBSTACLES:
			return "Obstacles Research";
		default:
			return string.Empty;
		}	
	}
	
	/// <summary>
	/// Returns two fractions of the research line's total. Index 0 is the current share and index 1
	/// is the share after adding the successor's value. For example, current 0.10, successor 0.05
	/// and total 0.30 give 0.333 and 0.5. Types not listed keep both entries at 0.
	/// </summary>
	public float[] GetProgressBarFor(ResearchProto proto){
		float[] ret = new float[2];
		// This is the successor of the passed proto, which is not always the finished level.
		ResearchProto succProto = GetSuccessor(proto);
		switch(proto.ResearchType){
		case ResearchType.HEALING_COST:
		case ResearchType.HEALING_SPEED:
		case ResearchType.ENHANCE_COST:
		case ResearchType.DECREASE_ENHANCE_TIME:
		case ResearchType.INCREASE_CONSTRUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_COST:
		case ResearchType.RESOURCE_PRODUCTION:
			float succ = GetFloatField(MSResearchManager.PERCENTAGE, succProto);
			float vori = GetFloatField(MSResearchManager.PERCENTAGE, proto);
			float current = GetCurrentPercentage(proto);
			float bigger = current + succ;
			float maxi = GetTotalPercentageForResearch(proto);
			float margin1 = (float)(current/maxi);
			float margin2 =  (float)(bigger/maxi);
			ret[0] = margin1;//current;
			ret[1] = margin2;//bigger;
			return ret;
		case ResearchType.HP_INCREASE:
		case ResearchType.ATTACK_INCREASE:
		case ResearchType.XP_BONUS:
		case ResearchType.RESOURCE_STORAGE:
		case ResearchType.RESOURCE_GENERATOR_STORAGE:
			float succ1 = GetFloatField(MSResearchManager.PERCENTAGE, succProto);
			float vori1 = GetFloatField(MSResearchManager.PERCENTAGE, proto);
			float curre1 = GetCurrentPercentage(proto);
			float bigger1 = curre1 + succ1;
			float maxi1 = GetTotalPercentageForResearch(proto);
			float margin11 = curre1/maxi1;
			float margin21 = bigger1/maxi1;
			ret[0] = margin11;//current;
			ret[1] = margin21;//bigger;
			return ret;
		case ResearchType.SPEED_INCREASE:
		case ResearchType.INCREASE_HOSPITAL_QUEUE:
		case ResearchType.INCREASE_ENHANCE_QUEUE:	
		case ResearchType.NUMBER_OF_HOSPITALS:
			int succ2 = GetIntField(MSResearchManager.AMOUNT_INCREASE, succProto);
			int vori2 = GetIntField(MSResearchManager.AMOUNT_INCREASE, succProto);
			float vori0 = GetIntField(MSResearchManager.AMOUNT_INCREASE, proto);
			// Both the current value and the maximum come from AMOUNT_INCREASE sums.
			float curre2 = GetCurrentAmount(proto);
			float bigger2 = curre2 + vori2;
			float maxi2 = GetTotalAmountForResearch(proto);//the total amount is used as the maximum
			float margin12 = curre2/maxi2;
			float margin22 = bigger2/maxi2;
			ret[0] = margin12;//current;
			ret[1] = margin22;//bigger;
			return ret;
		default: 
			return ret;
		}
	}
	
	/// <summary>
	/// Compares the finished level with its successor. With nothing finished yet, the output is
	/// "+X% Suffix" from the successor's value. Otherwise it is "total% + step% Suffix"; for
	/// example, 0.10 total, 0.05 at the current level and 0.08 next give "10% + 3% Boost". Amount
	/// and unlock types read the successor's properties.
	/// </summary>
	public string GetImprovementString(ResearchProto proto)
	{
		string suffix = GetSuffix(proto);
		string improvement = string.Empty;
		
		ResearchProto current =  GetCurrentResearchForResearchProto(proto);
		ResearchProto succ = GetSuccessor(current);
		
		switch(proto.ResearchType){
		case ResearchType.HEALING_COST:
		case ResearchType.HEALING_SPEED:
		case ResearchType.ENHANCE_COST:
		case ResearchType.DECREASE_ENHANCE_TIME:
		case ResearchType.INCREASE_CONSTRUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_COST:
		case ResearchType.RESOURCE_PRODUCTION:
			float curPred1 = 0f;
			float currSucc1 = GetFloatField(MSResearchManager.PERCENTAGE, succ);
			float currPred = GetFloatField(MSResearchManager.PERCENTAGE, current);
			curPred1 = GetCurrentPercentage(proto);
			float perLevel = (currSucc1-currPred);
			
			if(curPred1 == 0){
				improvement = string.Format("+{0}% {1}", ( (currSucc1) * 100), suffix);
			}else{
				improvement = string.Format("{0}% + {1}% {2}", (curPred1 * 100), (perLevel * 100), suffix);
			} 
			
			return improvement;
		case ResearchType.HP_INCREASE:
		case ResearchType.ATTACK_INCREASE:
		case ResearchType.XP_BONUS:
		case ResearchType.RESOURCE_STORAGE:
		case ResearchType.RESOURCE_GENERATOR_STORAGE:
			float curPred2 = 0f;
			float currSucc2 = GetFloatField(MSResearchManager.PERCENTAGE, succ);
			float currPred2 = GetFloatField(MSResearchManager.PERCENTAGE, current);
			curPred2 = GetCurrentPercentage(proto);
			float perLevel2 = (currSucc2-currPred2);
			
			if(curPred2 == 0){
				improvement = string.Format("+{0}% {1}", ( (currSucc2) * 100), suffix);
			}else{
				improvement = string.Format("{0}% + {1}% {2}", (curPred2 * 100), (perLevel2 * 100), suffix);	
			}
			return improvement;
		case ResearchType.SPEED_INCREASE:
			int step = GetIntField(MSResearchManager.AMOUNT_INCREASE, succ);
			// The text is only built when the step is not 0; a step of 0 returns an empty string.
			if(step != 0){
				improvement = string.Format("+{0} Bonus Speed", step);
			}
			return improvement;
		case ResearchType.INCREASE_HOSPITAL_QUEUE:
		case ResearchType.INCREASE_ENHANCE_QUEUE:	
		case ResearchType.NUMBER_OF_HOSPITALS:		
			int step1 = GetIntField(MSResearchManager.AMOUNT_INCREASE, succ);
			improvement = string.Format("+{0}", step1);
			return improvement;
		case ResearchType.UNLOCK_ITEM:
			int staticDataIDItem =  GetIntField(MSResearchManager.STATIC_DATA_ID, succ);
			BattleItemProto battleItemProto = MSDataManager.instance.Get<BattleItemProto>(staticDataIDItem);
			improvement = string.Format("{0}", battleItemProto.Name);
			return improvement;
		case ResearchType.UNLOCK_OBSTACLE:
			int staticDataIDObstacle = GetIntField(MSResearchManager.STATIC_DATA_ID, succ);
			PvpBoardObstacleProto boarObstacledProto = MSDataManager.instance.Get<PvpBoardObstacleProto>(staticDataIDObstacle);
			improvement = string.Format("{0}", boarObstacledProto.Name);
			return improvement;
		case ResearchType.NO_RESEARCH:
		default: 
			return string.Empty;
		}		
	}
	#endregion
	#region UpdateUserResearchProto --> Request
	public string AttributedStringWithResearchBenefit(ResearchProto proto){
		return string.Format("{0} : {1}", GetBenefitName(proto), GetBenefitString(proto));
	}
	
	/// <summary>
	/// Starts with the total in the grey prefix. When research changed the value, it appends the
	/// base and the green bonus. For example, total 120 and base 100 give grey "120 (100", then
	/// green " + 20", then grey ")". Equal values show only the total.
	/// </summary>
	public string AttributedStringWithResearchChange(int total, int baseValue)
	{
		string totalString = string.Format("{0}{1}",MSColors.researchAttributeGrey,total);
		string baseString = string.Empty;
		string researchString = string.Empty;
		string endString = string.Empty;
		if(total != baseValue)
		{
			baseString = string.Format(" ({0}",baseValue);
			researchString = string.Format("{0} + {1}",MSColors.researchAttributeGreen, total - baseValue);
			endString = MSColors.researchAttributeGrey+")";
		}
		string combinedString = totalString + baseString + researchString + endString;
		
		return combinedString;
	}
	
	/// <summary>
	/// Shows the name and " R" plus the finished level. The level is coloured green above 0 and
	/// grey at 0.
	/// </summary>
	public string AttributedStringWithResearch(ResearchProto proto)
	{
		string researchString = string.Empty;
		ResearchProto currentResearch = MSResearchManager.Instance.GetCurrentResearchForResearchProto(proto);
		researchString = MSColors.researchAttributeGrey+proto.Name+(currentResearch.Level>0 ? MSColors.researchAttributeGreen : MSColors.researchAttributeGrey)+" R"+currentResearch.Level;
		return researchString;
	}
	
	// methods to check on the properties of a research proto
	public bool HasProperty(string key, ResearchProto proto)
	{
		foreach(ResearchPropertyProto prop in proto.PropertiesList){
			if(prop.Name == key){
				return true;
			}
		}	
		return false;			
	}
	
	public bool HasElement(ResearchProto proto)
	{
		return HasProperty(MSResearchManager.ELEMENT, proto);
	}
	
	public bool HasEvotier(ResearchProto proto)
	{
		return HasProperty(MSResearchManager.EVO_TIER, proto);
	}
	
	public bool HasResourceType(ResearchProto proto)
	{
		return HasProperty(MSResearchManager.RESOURCE_TYPE, proto);
	}
	
	public bool HasAmountIncrease(ResearchProto proto)
	{
		return HasProperty(MSResearchManager.AMOUNT_INCREASE, proto);
	}
	
	public bool HasPercentage(ResearchProto proto)
	{
		return HasProperty(MSResearchManager.PERCENTAGE, proto);
	}
	
	public bool HasStaticDataID(ResearchProto proto)
	{
		return HasProperty(MSResearchManager.STATIC_DATA_ID, proto);
	}


	private void CancelCurrentResearch(){
		for(int i = 0; i < _userResearchList.Count; i++){
			if(!_userResearchList[i].Complete){
				UserResearchProto.Builder builder = UserResearchProto.CreateBuilder();
				builder.TimePurchased = 0;
				builder.Complete = true;
				builder.ResearchId = GetResearchById(_userResearchList[i].ResearchId).PredId;
			}
		}
	}
	
	/// <summary>
	/// Each filter passes when the research lacks that property or its integer value equals the
	/// argument, so a research with no ELEMENT property fits every element. Level must be above 0,
	/// which rules out the level-0 placeholders.
	/// </summary>
	public bool IsResearchApplicable(ResearchProto rp, Element element, int evoTier, ResourceType resType)
	{
		if(!HasElement(rp) || (GetIntField(ELEMENT, rp) == (int)element)){
			if(!HasEvotier(rp) || (GetIntField(EVO_TIER, rp) == evoTier)){
				if(!HasResourceType(rp) || (GetIntField(RESOURCE_TYPE, rp) == (int)resType)){
					if(rp.Level > 0){
						return true;
					}
				}
			}
		}
		return false;
	}
	
	
	
	/// <summary>
	/// Gives the level whose benefit the player actually has. A complete entry gives its own
	/// research. An in-progress one gives its predecessor, or a level-0 placeholder when PredId is
	/// 0, and IsResearchApplicable then excludes that placeholder.
	/// </summary>
	public ResearchProto staticResearchForBenefit(UserResearchProto proto){
		if(proto.Complete){
			return GetResearchById(proto.ResearchId);
		}else{
			ResearchProto unlocking = GetResearchById(proto.ResearchId);
			if(unlocking.PredId == 0){
				return FakeRankZeroResearchProto(unlocking);
			}else{
				return GetResearchById(unlocking.PredId);
			}
			
		}
	}
	///improvements
	public float PercentageBenifitForType(ResearchType type, Element element, int evotier, ResourceType resType, List<UserResearchProto> forcedResearchList = null){
		float total = 0f;
		if(forcedResearchList != null){
			foreach(UserResearchProto proto in forcedResearchList){
				ResearchProto r = staticResearchForBenefit(proto);
				
				if(r.ResearchType == type && IsResearchApplicable(r, element, evotier, resType)){
					total += GetFloatField(PERCENTAGE, r);
				}
			}
		}else{
			foreach(UserResearchProto proto in _userResearchList){
				ResearchProto r = staticResearchForBenefit(proto);
				if(r.ResearchType == type && IsResearchApplicable(r, element, evotier, resType)){
					total += GetFloatField(PERCENTAGE, r);
				}
			}
		}
		return total;
	}
	
	//shortcuts
	
	/* PERC */
	public float PercentageBenifitForType(ResearchType type, List<UserResearchProto> forcedList = null){
		// These shortcuts pass NO_ELEMENT, 0 or NO_RESOURCE. A research that carries one of those
		// properties counts only when its value equals the passed value.
		return PercentageBenifitForType(type, Element.NO_ELEMENT, 0, ResourceType.NO_RESOURCE, forcedList);
	}
	
	public float PercentageBenifitForType(ResearchType type, Element element, int evotier, List<UserResearchProto> forcedList = null){
		return PercentageBenifitForType(type, element, evotier, ResourceType.NO_RESOURCE, forcedList);
	}
	
	public float PercentageBenifitForType(ResearchType type, ResourceType resType, List<UserResearchProto> forcedList = null){
		return PercentageBenifitForType(type, Element.NO_ELEMENT, 0, resType, forcedList);
	}
	
	/* AMM */
	public int AmountBenefitForType(ResearchType type, Element element, int evotier, List<UserResearchProto> forcedList = null){
		int total = 0;
		if(forcedList != null){
			foreach(UserResearchProto proto in forcedList){
				ResearchProto r = staticResearchForBenefit(proto);
				if(r.ResearchType == type && IsResearchApplicable(r, element, evotier, ResourceType.NO_RESOURCE)){
					total += GetIntField(AMOUNT_INCREASE, r);
				}
			}
			
		}else{
			foreach(UserResearchProto proto in _userResearchList){
				ResearchProto r = staticResearchForBenefit(proto);
				if(r.ResearchType == type && IsResearchApplicable(r, element, evotier, ResourceType.NO_RESOURCE)){
					total += GetIntField(AMOUNT_INCREASE, r);
				}
			}
		}
		return total;
	}
	
	//shortcut
	public int AmountBenefitForType(ResearchType type){
		return AmountBenefitForType(type, Element.NO_ELEMENT, 0, null);
	}
	
	public bool IsMonsterType(ResearchType type){
		switch(type){
		case ResearchType.HP_INCREASE:
		case ResearchType.ATTACK_INCREASE:
		case ResearchType.SPEED_INCREASE:
		case ResearchType.HEALING_COST:
		case ResearchType.HEALING_SPEED:
		case ResearchType.ENHANCE_COST:
		case ResearchType.DECREASE_ENHANCE_TIME:	
		case ResearchType.XP_BONUS:
				return true;
		case ResearchType.NO_RESEARCH:
		case ResearchType.INCREASE_HOSPITAL_QUEUE:
		case ResearchType.INCREASE_ENHANCE_QUEUE:
		case ResearchType.NUMBER_OF_HOSPITALS:
		case ResearchType.INCREASE_CONSTRUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_SPEED:
		case ResearchType.ITEM_PRODUCTION_COST:
		case ResearchType.RESOURCE_PRODUCTION:
		case ResearchType.RESOURCE_STORAGE:
		case ResearchType.UNLOCK_ITEM:
		case ResearchType.UNLOCK_OBSTACLE:
		case ResearchType.RESOURCE_GENERATOR_STORAGE:
		default: 
			return false;
		}
	}
	
	/// <summary>
	/// The filter uses each entry's benefit level, but the sort looks up each entry's own
	/// ResearchId. The list ends ordered by ResearchType, then Tier.
	/// </summary>
	public List<UserResearchProto> AllUserResearchesForElement(Element element, int evoTier){
		List<UserResearchProto> all = new List<UserResearchProto>();
		foreach(UserResearchProto proto in _userResearchList){
			ResearchProto r = staticResearchForBenefit(proto);
			if(IsMonsterType(r.ResearchType) && IsResearchApplicable(r, element, evoTier, ResourceType.NO_RESOURCE)){
				all.Add(proto);
			}
			all.Sort((z1,z2) => {
				ResearchProto first = GetResearchById(z1.ResearchId);
				ResearchProto second = GetResearchById(z2.ResearchId);
				if(first.ResearchType != second.ResearchType){
					return first.ResearchType.CompareTo(second.ResearchType);
				}
				return first.Tier.CompareTo(second.Tier);
			});
		}
		
		return all;
	}
	
	
	/// <summary>
	/// Walks the static list rather than the player's entries and keeps only protos with PredId 0.
	/// Those must still pass the Level &gt; 0 test in IsResearchApplicable.
	/// </summary>
	public List<ResearchProto> AllResearchProtosForElement(Element element, int evoTier){
		List<ResearchProto> researches = MSDataManager.instance.GetList<ResearchProto>();
		List<ResearchProto> all = new List<ResearchProto>();
		foreach(ResearchProto researchProto in researches){
			if(researchProto.PredId == 0 && IsMonsterType(researchProto.ResearchType) && IsResearchApplicable(researchProto, element, evoTier, ResourceType.NO_RESOURCE)){
				all.Add(researchProto);
			}
			all.Sort((z1,z2) => {
				ResearchProto first = GetResearchById(z1.ResearchId);
				ResearchProto second = GetResearchById(z2.ResearchId);
				if(first.ResearchType != second.ResearchType){
					return first.ResearchType.CompareTo(second.ResearchType);
				}
				return first.Tier.CompareTo(second.Tier);
			});
		}
		
		return all;
	}
	
	#endregion	
   	#region NetworkReuqests
	
	/// <summary>
	/// Needs an in-progress research, since it reads ActiveUserResearch's UUID. Help is requested
	/// only when the player is in a clan and has not already asked for this UUID.
	/// </summary>
	public void GetHelpForResearch(Action GetHelpCallBack = null){
		if(!MSClanManager.instance.HelpAlreadyRequested(GameActionType.PERFORMING_RESEARCH, this.ActiveUserResearch.UserResearchUuid) && MSClanManager.instance.isInClan){
			MSClanManager.instance.DoSolicitClanHelp(GameActionType.PERFORMING_RESEARCH, this.ActiveUserResearch.ResearchId, this.ActiveUserResearch.UserResearchUuid, MSBuildingManager.currClanHouse.MaxHelpersPerSolicitation, GetHelpCallBack); 	
		}
	}
	
	/// <summary>
	/// When another research is running, the finish popup is shown instead, and its speed-up path
	/// buys ResearchToStart afterwards. When the full cost is spent, the research starts at
	/// CostAmt. In the shortfall delegate, the missing part becomes gems; for example, cost 1000
	/// with 600 held sends 600 as resources plus the gem price of 400.
	/// </summary>
	public void BuyResearch(ResearchProto proto, bool useGems = false, Action buySuccess = null){
		ResearchToStart = proto;
		
		if(ActiveUserResearch != null){
			FinishActiveResearch();
		}else{
			if(MSResourceManager.instance.Spend(proto.CostType, proto.CostAmt, () => { BuyResearch(proto);}, () => {
				//not enough resources: spend the rest and convert the missing amount to gems
				int gemConversion = MSWhiteboard.calculateGemConversionForResourceType(proto.CostType, proto.CostAmt - MSResourceManager.resources[proto.CostType]);
				int amountLeft    = MSResourceManager.resources[proto.CostType];				
				StartResearch(ResearchToStart, MSResourceManager.resources[proto.CostType], gemConversion);
			}, string.Empty)){
				StartResearch(ResearchToStart, proto.CostAmt);	
			}
		}
	}
	
	/// <summary>
	/// With no gems, the full CostAmt is reported as the resource cost. Otherwise only the partial
	/// amount passed in is reported. The local resource total is reduced by cost under the
	/// request's tag.
	/// </summary>
	public void StartResearch(ResearchProto proto, int cost, int gemCost = 0){
		PerformResearchRequestProto.Builder builder = PerformResearchRequestProto.CreateBuilder();
		PerformResearchRequestProto perfResReq;
		
		builder.SetClientTime(MSUtil.timeNowMillis);
		builder.SetResearchId(proto.ResearchId);
		builder.SetUserResearchUuid(Instance.GetUserResearchUUID(proto));
		builder.SetGemsCost(gemCost);
		if(gemCost == 0){
			builder.SetResourceCost(proto.CostAmt);
		}else{
			builder.SetResourceCost(cost);
		} 
		builder.SetResourceType(proto.CostType);
		builder.SetSender(MSWhiteboard.localMup);
		perfResReq = builder.Build();
		
		MSAnalyticsManager.instance.LogResearchTransaction(proto.Name, proto.CostType == ResourceType.CASH ? cost : 0, proto.CostType == ResourceType.OIL ? cost : 0, gemCost);
		
		string tagNum = UWSNetworkManager.Instance.SendRequest(perfResReq.ToByteString(), (int)EventProtocolRequest.C_PERFORM_RESEARCH_EVENT, HandlePerformResearchResponse, false);
		ResourceStateUpdate rs = new ResourceStateUpdate();
		rs.updateWithTag(proto.CostType, tagNum, -cost, true);
	}
	
	/// <summary>
	/// Order matters here. The new entry is recorded first, so ActiveUserResearch finds it, and
	/// only then is ActiveResearchToFinish set and the completion poll started. ResearchToStart is
	/// cleared last.
	/// </summary>
	void HandlePerformResearchResponse (string tagNum){
		PerformResearchResponseProto response = UWSNetworkManager.GetResponse <PerformResearchResponseProto> (tagNum);
		if (response.Status == ResponseStatus.SUCCESS) {
			
			MSUtil.Log(string.Format("[TaskInfoScreen] Research Started researchUUID: {0}", response.UserResearchUuid));
			if(ResearchToStart != null){
				AddOrUpdateUserResearch(performResearch:response, research:ResearchToStart);
			
				ActiveResearchToFinish = ActiveUserResearch;
				if (ActiveUserResearch != null) {
					StartCoroutine("StartTimeCheck");
				}
				MSActionManager.Research.OnResearchStart(ResearchToStart);	
				ResearchToStart = null;
			}
		} else {
			MSUtil.LogError("[TaskInfoScreen] Problem upgrading building: " + response.Status.ToString());
		}
	}
	
	/// <summary>
	/// A start response finds the entry by UUID and a finish response finds it by ResearchId. A
	/// found entry is replaced by a copy with the new id, the current time and the given Complete
	/// flag. When none is found, a new entry is built from the start response's UUID, so that
	/// branch expects performResearch to be set.
	/// </summary>
	void AddOrUpdateUserResearch (PerformResearchResponseProto performResearch = null, FinishPerformingResearchResponseProto researchComplete = null, ResearchProto research = null, bool complete = false){
		UserResearchProto urp = null;
		if(performResearch != null){
			urp = _userResearchList.Find(item => item.UserResearchUuid == performResearch.UserResearchUuid);
		}else if (researchComplete != null){
			urp = _userResearchList.Find(item => item.ResearchId == research.ResearchId);
		}
		if(urp != null){
			ResearchProto oldResearch = GetResearchById(urp.ResearchId);
			UserResearchProto.Builder builder = urp.ToBuilder();
			builder.SetResearchId(research.ResearchId);
			builder.SetTimePurchased(MSUtil.timeNowMillis);
			builder.SetUserResearchUuid(urp.UserResearchUuid);
			builder.SetComplete(complete);
			builder.SetUserUuid(MSWhiteboard.localMup.UserUuid);
			_userResearchList.Remove(urp);
			_userResearchList.Add(builder.Build());
		}else{
			UserResearchProto.Builder builder = UserResearchProto.CreateBuilder();
			builder.SetResearchId(research.ResearchId);
			builder.SetTimePurchased(MSUtil.timeNowMillis);
			builder.SetUserResearchUuid(performResearch.UserResearchUuid);
			builder.SetComplete(complete);//is completed when we are at finishRequest
			builder.SetUserUuid(MSWhiteboard.localMup.UserUuid);
			
			_userResearchList.Add(builder.Build());
		}
	}
	
	
	
	
	//premium.. step 3 if he clicked on speedup
	IEnumerator WaitUntilFinish(){
		if(ActiveResearchToFinish != null){
			ResearchProto proto = GetResearchById(ActiveResearchToFinish.ResearchId);
			int gems = MSMath.GemsForTime(timeLeft, false);
			ProcessResearchCompletePremium(proto, gems, () => {
				MSUtil.QuickCloseTop();
				BuyResearch(ResearchToStart);
			});
		}
		yield return null;
	}
	
	/// <summary>
	/// Shows a popup that offers to finish the running research for gems. Cancel closes it and
	/// Speed Up runs WaitUntilFinish.
	/// </summary>
	public void FinishActiveResearch(Action callback = null){
		
		if(ActiveResearchToFinish != null){
			ResearchProto proto = GetResearchById(ActiveResearchToFinish.ResearchId);
			MSPopupManager.instance.CreatePopup("Research In Progress!"
			                                    , "Speed research up for (g)  " + MSMath.GemsForTime(researchTimer.timeLeft, false) + " and start this research?"
			                                    , new string[]{"Cancel", "Speed Up"}
			, new string[]{"greymenuoption", "purplemenuoption"}
			, new WaitFunction[]{ MSUtil.QuickCloseTop,WaitUntilFinish}
			, "purple", true, false); 
		}
	}
	
	/// <summary>
	/// Polls once per frame until no research is active or its time runs out. It then sends a free
	/// finish request, which HandleResearchCompleteResponse answers.
	/// </summary>
	IEnumerator StartTimeCheck(){
		while(ActiveResearchToFinish != null && timeLeft > 0){
			yield return null;
		}
		if(ActiveResearchToFinish != null){
			ResearchProto proto = GetResearchById(ActiveResearchToFinish.ResearchId);
			ProcessResearchCompleteNormal(proto, 0, null);
		}
	}
	
	/// <summary>
	/// A null callback leaves any earlier stored callback in place. The request's UUID comes from
	/// the name-based GetUserResearchUUID.
	/// </summary>
	public void ProcessResearchCompleteNormal(ResearchProto proto,int gems = 0, Action callback = null){
		FinishPerformingResearchRequestProto.Builder builder = FinishPerformingResearchRequestProto.CreateBuilder();
		builder.SetSender(MSWhiteboard.localMup);
		builder.SetClientTime(MSUtil.timeNowMillis);
		builder.SetGemsCost(gems);
		builder.SetUserResearchUuid(GetUserResearchUUID(proto));
		FinishPerformingResearchRequestProto m_finishPerformingResearch = builder.Build();
		if(callback!=null){
			ProcessResearchCompleteCallback = callback;
		}
		UWSNetworkManager.Instance.SendRequest(m_finishPerformingResearch.ToByteString(), (int)EventProtocolRequest.C_FINISH_PERFORMING_RESEARCH_EVENT, HandleResearchCompleteResponse, false);
	}
	/// <summary>
	/// Sends the finish request only when the gem spend succeeds. Otherwise nothing is sent.
	/// </summary>
	public void ProcessResearchCompletePremium(ResearchProto proto, int gems = 0, Action callback = null){
		
		if(MSResourceManager.instance.Spend(ResourceType.GEMS,gems)){
			UserResearchProto proto1 = GetUserResearchForResearchProto(proto);
			proto1 = proto1.ToBuilder().SetComplete(true).Build();
			ProcessResearchCompleteNormal(proto, gems, callback);
		}
	}
	
	//premium.. step 3 if he clicked on speedup
	public void SpeedUpActiveResearchWithGems(){		
		if(ActiveResearchToFinish != null){
			if(researchTimer.isFree){
				ResearchProto proto = GetResearchById(ActiveResearchToFinish.ResearchId);
				ProcessResearchCompleteNormal(proto, 0, ()=>{});
			}else {
				ResearchProto proto = GetResearchById(ActiveResearchToFinish.ResearchId);
				int gems = MSMath.GemsForTime(timeLeft, false);
				ProcessResearchCompletePremium(proto, gems, () => {MSUtil.QuickCloseTop();});
			}
		}
	}
	
	public void ProcessResearchCompleteWithItems(ResearchProto proto, List <ItemProto> items){
		FinishPerformingResearchRequestProto.Builder builder = FinishPerformingResearchRequestProto.CreateBuilder();
		builder.SetSender(MSWhiteboard.localMup);
		builder.SetClientTime(MSUtil.timeNowMillis);
		builder.SetGemsCost(0);
		builder.SetUserResearchUuid(GetUserResearchUUID(proto));
	}
	
	/// <summary>
	/// On success it stops the poll first, so the coroutine cannot send a second finish request,
	/// and marks the entry complete. It then raises events, runs the stored callback once and
	/// removes the running timer. It clears ActiveResearchToFinish and _researchTimer, so the next
	/// researchTimer read rebuilds from the next incomplete entry, and finally clears stray
	/// speed-ups and clan helps and asks for a strength recalculation.
	/// </summary>
	public void HandleResearchCompleteResponse(string tagNum)
	{
		FinishPerformingResearchResponseProto response = UWSNetworkManager.GetResponse <FinishPerformingResearchResponseProto> (tagNum);
		if (response.Status == ResponseStatus.SUCCESS) {
			
			MSUtil.Log(string.Format("[TaskInfoScreen] Research Finish Request Completes with status researchUUID: {0}", response.Status.ToString()) );
			if(ActiveResearchToFinish != null){
				StopCoroutine("StartTimeCheck");
				ResearchProto researchComplete = GetResearchById(ActiveResearchToFinish.ResearchId);
				AddOrUpdateUserResearch(researchComplete: response, research: researchComplete, complete:true);
				if(MSActionManager.Research.OnResearchComplete != null){
					MSActionManager.Research.OnResearchComplete(researchComplete);
				}
				
				if(ProcessResearchCompleteCallback != null){
					ProcessResearchCompleteCallback();
					ProcessResearchCompleteCallback = null;
				}
				
				MSMiniEventManager.instance.CheckResearchStrength(ActiveResearchToFinish.ResearchId);
				MSAllRunningTimersList.Instance.RemoveTimer(ActiveResearchToFinish.UserResearchUuid);
				ActiveResearchToFinish = null;
				_researchTimer = null;
				MSItemManager.instance.CleanUpRougueSpeedUps();
				MSClanManager.clanHelpUtil.CleanupRogueClanHelps();
				if(MSActionManager.UI.OnStrengthRecalculate != null){
					MSActionManager.UI.OnStrengthRecalculate();
				}
			}
			
			
		} else {
			MSUtil.LogError("[TaskInfoScreen] Problem upgrading building: " + response.Status.ToString());
		}
	}
	
	
	/// <summary>
	/// A free timer finishes straight away. Otherwise it opens the item speed-up flow for this
	/// timer and passes SpeedUpActiveResearchWithGems as a delegate that finishes with gems.
	/// </summary>
	public void SpeedUpActiveResearch(){
		if(ActiveResearchToFinish != null){
			if(researchTimer.isFree){
				ResearchProto proto = GetResearchById(ActiveResearchToFinish.ResearchId);
				ProcessResearchCompleteNormal(proto, 0, ()=>{});
			}else {
				MSItemManager.instance.Init(researchTimer.timerType, researchTimer, researchTimer.UserDataUuid, null, () => { SpeedUpActiveResearchWithGems(); }, null);
			} 
		} 
	}
	#endregion
}
