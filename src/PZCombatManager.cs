using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using com.lorvolin.proto;
using Google.ProtocolBuffers;

/// <summary>
/// Runs a puzzle battle: a dungeon's stages (from BeginDungeon or a resumed task) or a PvP opponent's
/// team against the player's team. Turns come from the scheduler; on the player's turn each swap that
/// clears gems adds damage (the monster's damage for each gem's colour, by element) and charges the
/// skills, and after the turn's moves the player attacks; on the enemy's turn the enemy uses its skill
/// when charged and attacks. Every hit goes through the skill manager's damage chain. The battle ends
/// when every enemy or every team member is down: EndDungeon (or EndPvpBattle) goes to the server, the
/// win/lose popup shows, and its Done button returns to the city.
/// </summary>
public class PZCombatManager : MonoBehaviour {

	/// <summary>Swaps the player makes in one turn.</summary>
	public const int MOVES_PER_TURN = 3;
	/// <summary>An enemy's attack deals its damage for its element this many times.</summary>
	public const int ENEMY_ORBS_PER_ATTACK = 5;
	const float PAUSE = 0.5f;

	public static PZCombatManager instance;

	public PZCombatUnit activePlayer;
	public PZCombatUnit activeEnemy;
	/// <summary>The battle's screen, shown from the start of a battle until the return to the city.</summary>
	public GameObject battleScreen;
	public PZWinLosePopup winLosePopup;
	public PZSwapButton swapButton;
	/// <summary>Shown in PvP battles only: leaves for the city.</summary>
	public PZQuitPvPButton quitButton;
	/// <summary>"ENEMY 1/2": the enemy fighting and how many the battle has.</summary>
	public UILabel enemyCountLabel;
	/// <summary>Whose turn it is, and misses, stuns and shuffles.</summary>
	public UILabel messageLabel;
	/// <summary>The player's skill button: the skill's name and its charge ("READY" when it can be used).</summary>
	public UILabel playerSkillLabel;
	public UILabel enemySkillLabel;

	[HideInInspector]
	public bool pvpMode;
	[HideInInspector]
	public BATTLE_MODE CurrentBattleMode;
	[HideInInspector]
	public int currTurn;
	[HideInInspector]
	public int playerTurns;
	[HideInInspector]
	public bool b_CanUpdatePlayerSkillPoints = true;
	[HideInInspector]
	public bool b_CanUpdateEnemySkillPoints = true;

	public List<PZMonster> defeatedEnemies = new List<PZMonster>();
	public Dictionary<int, int> itemUsedInPvP = new Dictionary<int, int>();

	/// <summary>The enemies in order, each with its damage multiplier and stage.</summary>
	readonly List<PZMonster> enemies = new List<PZMonster>();
	readonly List<float> enemyMultipliers = new List<float>();
	readonly List<int> enemyStages = new List<int>();
	List<TaskStageProto> stages = new List<TaskStageProto>();
	int enemyIndex;
	string userTaskUuid;
	int taskId;
	PvpProto pvpEnemy;
	bool attackerFirst = true;
	bool resumed;
	SavedBattle resumedSave;

	int playerSkillPoints, enemySkillPoints;
	bool playerSkillLocked, enemySkillLocked;
	bool awaitingMoves;
	bool battleRunning;
	float turnDamage;
	bool won;

	void Awake() {
		instance = this;
	}

	void OnEnable() {
		MSActionManager.Scene.OnPuzzle += OnPuzzle;
		MSActionManager.Scene.OnCity += OnCity;
	}

	void OnDisable() {
		MSActionManager.Scene.OnPuzzle -= OnPuzzle;
		MSActionManager.Scene.OnCity -= OnCity;
	}

	/// <summary>A battle is starting (a dungeon, a resumed task, a PvP battle): its screen shows.</summary>
	void OnPuzzle() {
		battleScreen.SetActive(true);
	}

	/// <summary>Back in the city (Done, a retreat, or leaving a PvP battle): a dungeon still under way is saved
	/// as a quit one is, for a later resume; the battle stops and its screen goes.</summary>
	void OnCity() {
		onApplicationPause(true);
		StopAllCoroutines();
		battleRunning = awaitingMoves = false;
		PZPuzzleManager.instance.ClearBoard();
		battleScreen.SetActive(false);
	}

	public string PlayerUuid {
		get { return activePlayer.monster != null ? activePlayer.monster.userMonster.UserMonsterUuid : ""; }
	}

	/// <summary>A new battle: the screen shows and nothing is kept from the last one.</summary>
	public void PreInitTask() {
		battleScreen.SetActive(true);
		winLosePopup.gameObject.SetActive(false);
		swapButton.gameObject.SetActive(true);
		quitButton.gameObject.SetActive(false);
		defeatedEnemies.Clear();
		itemUsedInPvP.Clear();
		enemies.Clear();
		enemyMultipliers.Clear();
		enemyStages.Clear();
		enemyIndex = 0;
		currTurn = 0;
		playerTurns = MOVES_PER_TURN;
		playerSkillPoints = enemySkillPoints = 0;
		b_CanUpdatePlayerSkillPoints = b_CanUpdateEnemySkillPoints = true;
		activePlayer.monster = activeEnemy.monster = null;
		resumed = false;
		resumedSave = null;
		PZSkillManagerNew.Instance.ResetEverything();
	}

	/// <summary>The dungeon that BeginDungeon answered: its stages' monsters, in order, are the enemies.</summary>
	public void InitTask() {
		BeginDungeonResponseProto dungeon = MSWhiteboard.loadedDungeon;
		pvpMode = false;
		userTaskUuid = dungeon.UserTaskUuid;
		taskId = MSWhiteboard.dungeonToLoad.TaskId;
		SetStages(dungeon.TspList.ToList());
		StartCoroutine(RunBattle());
	}

	/// <summary>A battle left unfinished (the start-up's current task): from its current stage on, with the
	/// saved board, the team member that fought and the skills' saved state restored.</summary>
	public void RunInitLoadedTask(MinimumUserTaskProto task, List<TaskStageProto> stages) {
		MSWhiteboard.currSceneType = MSWhiteboard.SceneType.PUZZLE;
		CurrentBattleMode = BATTLE_MODE.PVE;
		pvpMode = false;
		SavedBattle save = SavedBattle.Read(task.ClientState);
		PZPuzzleManager.instance.InitBoard(MSDataManager.instance.Get<FullTaskProto>(task.TaskId), save != null ? save.board : string.Empty);
		PreInitTask();
		userTaskUuid = task.UserTaskUuid;
		taskId = task.TaskId;
		SetStages(stages);
		enemyIndex = Mathf.Max(0, enemyStages.IndexOf(task.CurTaskStageId));
		if (save != null && save.enemy != null && enemyIndex + save.enemyInStage < enemies.Count) {
			enemyIndex += save.enemyInStage;
			enemies[enemyIndex].currHP = save.enemy.currHP;
		}
		resumedSave = save;
		PZSkillManagerNew.Instance.savedState = save != null ? save.Skills() : null;
		resumed = true;
		StartCoroutine(RunBattle());
	}

	/// <summary>
	/// The battle's own part of a task's saved state (the server keeps the stage and the team's health):
	/// which enemy of the stage fights, with its health, the team member fighting, the board, both skill
	/// charges, the skill manager's saved skills (its controllers as JSON, linked by their saved ids) and
	/// the enemy's status from the player's skills, the skill buttons' locks and whether the player's turn
	/// comes next. Kept as gzip-compressed JSON.
	/// </summary>
	[System.Serializable]
	class SavedBattle {
		public int enemyInStage;
		public PZToonSave enemy;
		public PZToonSave player;
		public string board;
		public int playerSkillPoints, enemySkillPoints;
		public bool playerSkillLocked, enemySkillLocked, playerTurnNext;
		/// <summary>The enemy's confused, poisoned, missing, stunned and evading flags, then its poison damage,
		/// turns and chance, confusion turns and chance, stun turns and chance.</summary>
		public bool[] enemyFlags = new bool[0];
		public float[] enemyValues = new float[0];
		public List<string> skills = new List<string>();
		public List<SkillType> skillTypes = new List<SkillType>();
		public List<string> buffUids = new List<string>(), nerfUids = new List<string>();
		public List<int> buffs = new List<int>(), nerfs = new List<int>(), skillsOnEnemy = new List<int>();
		public int playerSkill, enemySkill;
		public string remainingTurns;
		public List<PZConfusedPlayer> confused = new List<PZConfusedPlayer>();
		public List<PZPoisonedPlayer> poisoned = new List<PZPoisonedPlayer>();
		public List<PZStunnedPlayer> stunned = new List<PZStunnedPlayer>();

		public void KeepSkills(PZCombatSkillSave save) {
			skills = save.GetControllers();
			skillTypes = save.GetControllerTypes();
			buffUids = save.buffsAppliedToPlayer.Keys.ToList();
			buffs = save.buffsAppliedToPlayer.Values.ToList();
			nerfUids = save.nerfsAppliedToPlayer.Keys.ToList();
			nerfs = save.nerfsAppliedToPlayer.Values.ToList();
			skillsOnEnemy = save.skillsAppliedToEnemy;
			playerSkill = save.CurrentPlayerControllerInstanceID;
			enemySkill = save.CurrentEnemyControllerInstanceID;
			remainingTurns = save.SerializedRemainingTurns;
			confused = save.confusedPlayers;
			poisoned = save.poisonedPlayers;
			stunned = save.stunnedPlayers;
		}

		public void KeepEnemyState(PZCombatUnit unit) {
			enemyFlags = new[] { unit.isConfused, unit.isPoisoned, unit.shouldMiss, unit.isStunned, unit.shouldEvade };
			enemyValues = new[] { unit.PoisonDamage, unit.PoisonedForTurns, unit.PoisonChance, unit.ConfusedForTurns, unit.ConfusionChance, unit.StunnedForTurns, unit.StunnedChance };
		}

		/// <summary>The skills kept, as the skill manager saved them (null when none were).</summary>
		public PZCombatSkillSave Skills() {
			if (skills.Count == 0) {
				return null;
			}
			PZCombatSkillSave save = new PZCombatSkillSave();
			for (int i = 0; i < skills.Count; i++) {
				save.AddToList(Relink(skills[i]), skillTypes[i]);
			}
			for (int i = 0; i < buffUids.Count; i++) {
				save.buffsAppliedToPlayer[buffUids[i]] = buffs[i];
			}
			for (int i = 0; i < nerfUids.Count; i++) {
				save.nerfsAppliedToPlayer[nerfUids[i]] = nerfs[i];
			}
			save.skillsAppliedToEnemy = skillsOnEnemy;
			save.CurrentPlayerControllerInstanceID = playerSkill;
			save.CurrentEnemyControllerInstanceID = enemySkill;
			save.SerializedRemainingTurns = Relink(remainingTurns);
			save.UpdateConfusedPlayers(confused);
			save.UpdatePoisonedPlayers(poisoned);
			save.UpdateStunnedPlayers(stunned);
			if (enemyFlags.Length == 5 && enemyValues.Length == 7) {
				save.UpdateCurrentEnemyState(enemyFlags[0], enemyFlags[1], enemyFlags[2], enemyFlags[3], enemyFlags[4], enemyValues[0], (int)enemyValues[1],
					enemyValues[2], (int)enemyValues[3], enemyValues[4], (int)enemyValues[5], enemyValues[6]);
			}
			return save;
		}

		/// <summary>The objects that saved JSON names by id: a gem of the saved board becomes the gem restored
		/// in its place; any other object of the battle that saved it is gone, and is named by none.</summary>
		static string Relink(string json) {
			return json == null ? null : Regex.Replace(json, "\\{\"instanceID\":(-?\\d+)\\}", m => {
				PZGem gem;
				PZPuzzleManager.instance.restoredGems.TryGetValue(int.Parse(m.Groups[1].Value), out gem);
				return "{\"instanceID\":" + (gem != null ? gem.GetInstanceID() : 0) + "}";
			});
		}

		public ByteString ToByteString() {
			MemoryStream bytes = new MemoryStream();
			using (GZipStream zip = new GZipStream(bytes, CompressionMode.Compress)) {
				byte[] json = Encoding.UTF8.GetBytes(JsonUtility.ToJson(this));
				zip.Write(json, 0, json.Length);
			}
			return ByteString.CopyFrom(bytes.ToArray());
		}

		public static SavedBattle Read(ByteString state) {
			if (state == null || state.Length == 0) {
				return null;
			}
			using (StreamReader reader = new StreamReader(new GZipStream(new MemoryStream(state.ToByteArray()), CompressionMode.Decompress), Encoding.UTF8)) {
				return JsonUtility.FromJson<SavedBattle>(reader.ReadToEnd());
			}
		}
	}

	/// <summary>After each turn of a dungeon the battle's state goes to the server (after the team's health),
	/// for a later resume.</summary>
	void SaveBattleState() {
		if (pvpMode || string.IsNullOrEmpty(userTaskUuid) || activeEnemy.monster == null) {
			return;
		}
		SavedBattle save = new SavedBattle { enemyInStage = enemyIndex - enemyStages.IndexOf(enemyStages[enemyIndex]), enemy = new PZToonSave(activeEnemy.monster),
			player = activePlayer.monster != null ? new PZToonSave(activePlayer.monster) : null, board = PZPuzzleManager.instance.SaveBoard(),
			playerSkillPoints = playerSkillPoints, enemySkillPoints = enemySkillPoints, playerSkillLocked = playerSkillLocked, enemySkillLocked = enemySkillLocked,
			playerTurnNext = awaitingMoves || PZCombatScheduler.instance.Upcoming(1)[0] };
		// a save of its own each time: the manager's kept save shares its status lists, which a second
		// save into it would clear
		PZSkillManagerNew.Instance.savedState = null;
		PZSkillManagerNew.Instance.SaveSkillsState();
		save.KeepSkills(PZSkillManagerNew.Instance.savedState);
		save.KeepEnemyState(activeEnemy);
		UpdateClientTaskStateRequestProto request = UpdateClientTaskStateRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup)
			.SetTaskState(save.ToByteString()).Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_UPDATE_CLIENT_TASK_STATE_EVENT, null);
	}

	void SetStages(List<TaskStageProto> taskStages) {
		stages = taskStages;
		attackerFirst = stages.Count == 0 || !stages[0].HasAttackerAlwaysHitsFirst || stages[0].AttackerAlwaysHitsFirst;
		foreach (TaskStageProto stage in stages) {
			foreach (TaskStageMonsterProto enemy in stage.StageMonstersList) {
				AddEnemy(enemy.TsfuUuid, enemy.MonsterId, enemy.Level, enemy.OffensiveSkillId, enemy.DefensiveSkillId, enemy.DmgMultiplier, stage.StageId);
			}
		}
	}

	void AddEnemy(string uuid, int monsterId, int level, int offensiveSkill, int defensiveSkill, float multiplier, int stageId) {
		PZMonster monster = new PZMonster(MSDataManager.instance.Get<MonsterProto>(monsterId), Mathf.Max(1, level));
		FullUserMonsterProto.Builder userMonster = monster.userMonster.ToBuilder().SetUserMonsterUuid(uuid);
		if (offensiveSkill > 0) {
			userMonster.SetOffensiveSkillId(offensiveSkill);
		}
		if (defensiveSkill > 0) {
			userMonster.SetDefensiveSkillId(defensiveSkill);
		}
		monster.userMonster = userMonster.Build();
		enemies.Add(monster);
		enemyMultipliers.Add(multiplier > 0 ? multiplier : 1f);
		enemyStages.Add(stageId);
	}

	/// <summary>A revenge on the player who attacked: their team is fetched and fought.</summary>
	public void RevengeClicked(string attackerUuid) {
		StartCoroutine(BeginPvp(attackerUuid, true));
	}

	/// <summary>Avenging a clan mate: their attacker's team is fetched and fought.</summary>
	public void AvengeClicked(string attackerUuid) {
		StartCoroutine(BeginPvp(attackerUuid, false));
	}

	IEnumerator BeginPvp(string enemyUuid, bool revenge) {
		MSWhiteboard.currSceneType = MSWhiteboard.SceneType.PUZZLE;
		RetrieveUserMonsterTeamRequestProto request = RetrieveUserMonsterTeamRequestProto.CreateBuilder()
			.SetSender(MSWhiteboard.localMup).AddUserUuids(enemyUuid).Build();
		string tag = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_RETRIEVE_USER_MONSTER_TEAM_EVENT, null);
		while (!UWSNetworkManager.responseDict.ContainsKey(tag)) {
			yield return null;
		}
		RetrieveUserMonsterTeamResponseProto team = UWSNetworkManager.GetResponse<RetrieveUserMonsterTeamResponseProto>(tag);
		if (team.Status != ResponseStatus.SUCCESS || team.UserMonsterTeamCount == 0) {
			if (MSActionManager.Popup.DisplayRedError != null) {
				MSActionManager.Popup.DisplayRedError("That player could not be found.");
			}
			ReturnToCity();
			yield break;
		}
		pvpEnemy = team.GetUserMonsterTeam(0);
		BeginPvpBattleRequestProto begin = BeginPvpBattleRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMup)
			.SetAttackStartTime(MSUtil.timeNowMillis).SetEnemy(pvpEnemy).SetExactingRevenge(revenge).Build();
		UWSNetworkManager.Instance.SendRequest(begin.ToByteString(), (int)EventProtocolRequest.C_BEGIN_PVP_BATTLE_EVENT, null);

		PZPuzzleManager.instance.InitPvpBoard(PZUtil.ConvertUserPvpBoardObstaclesToBoardProperty(pvpEnemy.UserBoardObstaclesList.ToList()));
		PreInitTask();
		pvpMode = true;
		quitButton.gameObject.SetActive(true);
		userTaskUuid = "";
		stages = new List<TaskStageProto>();
		attackerFirst = true;
		foreach (PvpMonsterProto defender in pvpEnemy.DefenderMonstersList) {
			MinimumUserMonsterProto m = defender.DefenderMonster;
			AddEnemy(System.Guid.NewGuid().ToString(), m.MonsterId, m.MonsterLvl, m.OffensiveSkillId, m.DefensiveSkillId, 1f, 0);
		}
		yield return StartCoroutine(RunBattle());
	}

	/// <summary>Whether the player may swap gems now: during the player's moves, nothing else running.</summary>
	public bool CanMove() {
		return battleRunning && awaitingMoves && currTurn < playerTurns;
	}

	/// <summary>A swap has cleared its gems and the board has settled: one move of the turn is used.</summary>
	public void MoveDone() {
		if (!awaitingMoves) {
			return;
		}
		currTurn++;
		if (MSActionManager.Puzzle.OnTurnChange != null) {
			MSActionManager.Puzzle.OnTurnChange(playerTurns - currTurn);
		}
	}

	/// <summary>The last move of the turn was used by an item: the turn ends.</summary>
	public void CheckTurnEnd() {
		if (currTurn >= playerTurns) {
			awaitingMoves = false;
		}
	}

	/// <summary>
	/// A gem cleared on the player's side: the attack gains the player monster's damage for the gem's
	/// colour (times that element against the enemy's), and a gem of a monster's element charges its skill.
	/// </summary>
	public void GemCleared(PZGem gem) {
		if (!battleRunning || activePlayer.monster == null || activeEnemy.monster == null) {
			return;
		}
		Element element = (Element)(gem.colorIndex + 1);
		turnDamage += DamageFor(activePlayer.monster, element) * PZCombatUnit.ElementMultiplier(element, activeEnemy.monster.monster.MonsterElement);
		if (element == activePlayer.monster.monster.MonsterElement && b_CanUpdatePlayerSkillPoints) {
			playerSkillPoints++;
		}
		if (element == activeEnemy.monster.monster.MonsterElement && b_CanUpdateEnemySkillPoints) {
			enemySkillPoints++;
		}
		UpdateSkillLabels();
	}

	/// <summary>A monster's damage for an element.</summary>
	public static int DamageFor(PZMonster monster, Element element) {
		switch (element) {
			case Element.FIRE: return monster.fireDamage;
			case Element.EARTH: return monster.earthDamage;
			case Element.WATER: return monster.waterDamage;
			case Element.LIGHT: return monster.lightDamage;
			case Element.DARK: return monster.nightDamage;
			case Element.ROCK: return monster.rockDamage;
		}
		return 0;
	}

	IEnumerator RunBattle() {
		battleRunning = true;
		won = false;
		if (!NextPlayer()) {
			yield return StartCoroutine(EndBattle());
			yield break;
		}
		yield return StartCoroutine(NextEnemy());
		if (resumed && PZSkillManagerNew.Instance.savedState != null) {
			PZSkillManagerNew.Instance.Load();
		}
		if (resumedSave != null) {
			playerSkillPoints = resumedSave.playerSkillPoints;
			enemySkillPoints = resumedSave.enemySkillPoints;
			playerSkillLocked = resumedSave.playerSkillLocked;
			enemySkillLocked = resumedSave.enemySkillLocked;
			PZCombatScheduler.instance.Init(activePlayer.monster.speed, activeEnemy.monster.speed, resumedSave.playerTurnNext);
			resumedSave = null;
			UpdateSkillLabels();
		}
		while (true) {
			bool playerTurn = PZCombatScheduler.instance.PickNext();
			yield return RunPickNextTurn(false);
			if (playerTurn) {
				yield return StartCoroutine(PlayerTurn());
			} else {
				yield return StartCoroutine(EnemyTurn());
			}
			SaveTeamHealth(false);
			SaveBattleState();
			if (!activeEnemy.alive) {
				defeatedEnemies.Add(activeEnemy.monster);
				PZSkillManagerNew.Instance.EnemyDeathReset();
				enemyIndex++;
				if (enemyIndex >= enemies.Count) {
					won = true;
					break;
				}
				yield return StartCoroutine(NextEnemy());
			}
			if (!activePlayer.alive) {
				if (!NextPlayer()) {
					break;
				}
				PZCombatScheduler.instance.Init(activePlayer.monster.speed, activeEnemy.monster.speed, attackerFirst);
			}
		}
		yield return StartCoroutine(EndBattle());
	}

	/// <summary>The next team member with health steps in (false when none is left); a resumed battle goes on
	/// with the one that fought.</summary>
	bool NextPlayer() {
		List<PZMonster> alive = MSMonsterManager.instance.userTeam.Where(m => m != null && m.monster != null && m.currHP > 0).ToList();
		PZMonster next = alive.FirstOrDefault(m => resumedSave != null && resumedSave.player != null && m.userMonster.UserMonsterUuid == resumedSave.player.MonsterForUserUuid)
			?? alive.FirstOrDefault();
		if (next == null) {
			return false;
		}
		SetPlayer(next);
		return true;
	}

	void SetPlayer(PZMonster monster) {
		if (activePlayer.monster != null) {
			PZSkillManagerNew.Instance.UpdateReferences();
		}
		activePlayer.Init(monster);
		playerSkillPoints = 0;
		playerSkillLocked = false;
		PZSkillManagerNew.Instance.InitPlayerSkill(monster.offensiveSkill);
		if (PZSkillManagerNew.Instance.enemyController != null) {
			PZSkillManagerNew.Instance.enemyController.SetUids();
		}
		UpdateSkillLabels();
	}

	/// <summary>The next enemy comes in (a new stage is told to the server) and gets its skill.</summary>
	IEnumerator NextEnemy() {
		PZMonster enemy = enemies[enemyIndex];
		if (!pvpMode && (enemyIndex == 0 || enemyStages[enemyIndex] != enemyStages[enemyIndex - 1])) {
			SaveTeamHealth(true);
		}
		activeEnemy.Init(enemy, enemyMultipliers[enemyIndex]);
		enemySkillPoints = 0;
		enemySkillLocked = false;
		enemyCountLabel.text = "ENEMY " + (enemyIndex + 1) + "/" + enemies.Count;
		enemyCountLabel.alpha = 1f;
		PZSkillManagerNew.Instance.InitEnemySkill(enemy.defensiveSkill);
		if (PZSkillManagerNew.Instance.playerController != null) {
			PZSkillManagerNew.Instance.playerController.SetUids();
		}
		PZCombatScheduler.instance.Init(activePlayer.monster.speed, enemy.speed, attackerFirst);
		UpdateSkillLabels();
		if (enemyIndex > 0) {
			yield return PZScrollingBackground.instance.Scroll(PAUSE);
		}
		yield return new WaitForSeconds(PAUSE);
		if (PZSkillTutorial.Instance.isSkillTutorialUnlocked(MSWhiteboard.loadedDungeon)) {
			PZSkillTutorial.Instance.TriggerSkillTutorial(enemy.monster);
		}
		SkillProto skill = enemy.defensiveSkill;
		if (skill != null && skill.ActivationType == SkillActivationType.PASSIVE) {
			yield return PZSkillManagerNew.Instance.ActivateEnemySkill();
		}
	}

	/// <summary>The team's health (and, with a new stage, the stage reached) to the server.</summary>
	void SaveTeamHealth(bool newStage) {
		if (pvpMode || string.IsNullOrEmpty(userTaskUuid)) {
			return;
		}
		UpdateMonsterHealthRequestProto.Builder request = UpdateMonsterHealthRequestProto.CreateBuilder()
			.SetSender(MSWhiteboard.localMup).SetClientTime(MSUtil.timeNowMillis).SetUserTaskUuid(userTaskUuid);
		foreach (PZMonster monster in MSMonsterManager.instance.userTeam.Where(m => m != null && m.monster != null)) {
			request.AddUmchp(UserMonsterCurrentHealthProto.CreateBuilder().SetUserMonsterUuid(monster.userMonster.UserMonsterUuid).SetCurrentHealth(monster.currHP));
		}
		if (newStage) {
			request.SetIsUpdateTaskStageForUser(true).SetNuTaskStageId(enemyStages[enemyIndex]);
		}
		UWSNetworkManager.Instance.SendRequest(request.Build().ToByteString(), (int)EventProtocolRequest.C_UPDATE_MONSTER_HEALTH_EVENT, null);
	}

	/// <summary>
	/// The player's turn: poison first, then (unless stunned) the turn's moves, then the attack with the
	/// damage they gathered; the player's status effects tick at its end.
	/// </summary>
	IEnumerator PlayerTurn() {
		string uuid = PlayerUuid;
		currTurn = 0;
		turnDamage = 0f;
		playerTurns = activePlayer.isChill ? MOVES_PER_TURN - 1 : MOVES_PER_TURN;
		yield return PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.PLAYER_TURN_START, uuid);
		PZPoisonedPlayer poison;
		if (PZSkillManagerNew.Instance.IsInPoisonedList(uuid, out poison)) {
			if (MSUtil.GetRandom() <= poison.probability) {
				yield return activePlayer.TakePoisonDamage(true, poison.TotalDamage);
			}
			poison.TickPoison();
		}
		PZStunnedPlayer stun;
		bool stunned = PZSkillManagerNew.Instance.IsInStunnedList(uuid, out stun) && MSUtil.GetRandom() <= stun.probability;
		if (activePlayer.alive && !stunned) {
			Message("YOUR TURN");
			awaitingMoves = true;
			if (MSActionManager.Puzzle.OnTurnChange != null) {
				MSActionManager.Puzzle.OnTurnChange(playerTurns - currTurn);
			}
			while (awaitingMoves && currTurn < playerTurns && activePlayer.alive && activeEnemy.alive) {
				yield return null;
			}
			awaitingMoves = false;
			while (PZPuzzleManager.instance.swapLock > 0) {
				yield return null;
			}
			if (MSActionManager.Puzzle.OnTurnChange != null) {
				MSActionManager.Puzzle.OnTurnChange(0);
			}
			if (activePlayer.alive && activeEnemy.alive) {
				yield return StartCoroutine(PlayerAttack(uuid));
			}
		} else if (stunned) {
			Message("STUNNED");
			yield return new WaitForSeconds(PAUSE);
		}
		yield return PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.PLAYER_TURN_END, uuid);
		if (stun != null) {
			stun.TickStunned();
		}
		PZConfusedPlayer confusion;
		if (PZSkillManagerNew.Instance.IsInConfusedList(uuid, out confusion)) {
			confusion.TickConfusion();
		}
	}

	IEnumerator PlayerAttack(string uuid) {
		yield return PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.PLAYER_ATTACK_BEGIN, uuid);
		int damage = PZSkillManagerNew.Instance.ModifyDamage(Mathf.RoundToInt(turnDamage), false);
		turnDamage = 0f;
		PZConfusedPlayer confusion;
		if (PZSkillManagerNew.Instance.IsInConfusedList(uuid, out confusion) && MSUtil.GetRandom() <= confusion.probability) {
			Message("CONFUSED");
			yield return StartCoroutine(activePlayer.TakeDamage(damage, Element.NO_ELEMENT, false));
		} else if (activePlayer.shouldMiss || activeEnemy.shouldEvade) {
			Message(activePlayer.shouldMiss ? "MISS" : "EVADED");
		} else if (damage > 0) {
			yield return StartCoroutine(activeEnemy.TakeDamage(damage, Element.NO_ELEMENT, false));
		}
		activePlayer.shouldMiss = activeEnemy.shouldEvade = false;
		yield return new WaitForSeconds(PAUSE);
	}

	/// <summary>
	/// The enemy's turn: its poison and stun, its skill when charged, then its attack (its damage for its
	/// element, times its multiplier and the attack's orbs), which confusion may turn on itself.
	/// </summary>
	IEnumerator EnemyTurn() {
		string uuid = PlayerUuid;
		Message("ENEMY TURN");
		yield return PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.ENEMY_TURN_START, uuid);
		if (activeEnemy.isPoisoned) {
			if (MSUtil.GetRandom() <= activeEnemy.PoisonChance) {
				int poison = activeEnemy.PoisonDamage < 1 ? Mathf.RoundToInt(activeEnemy.PoisonDamage * activeEnemy.health) : Mathf.RoundToInt(activeEnemy.PoisonDamage);
				yield return activeEnemy.TakePoisonDamage(true, poison);
			}
			activeEnemy.isPoisoned = --activeEnemy.PoisonedForTurns > 0;
		}
		bool stunned = activeEnemy.isStunned && MSUtil.GetRandom() <= activeEnemy.StunnedChance;
		if (activeEnemy.isStunned) {
			activeEnemy.isStunned = --activeEnemy.StunnedForTurns > 0;
		}
		if (activeEnemy.alive && !stunned && !activeEnemy.isChill) {
			SkillProto skill = activeEnemy.monster.defensiveSkill;
			if (skill != null && skill.ActivationType != SkillActivationType.PASSIVE && !enemySkillLocked && enemySkillPoints >= skill.OrbCost) {
				enemySkillPoints = 0;
				UpdateSkillLabels();
				yield return PZSkillManagerNew.Instance.ActivateEnemySkill();
			}
			if (activeEnemy.alive && activePlayer.alive) {
				yield return StartCoroutine(EnemyAttack(uuid));
			}
		} else if (stunned) {
			Message("ENEMY STUNNED");
			yield return new WaitForSeconds(PAUSE);
		}
		yield return PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.ENEMY_TURN_END, uuid);
	}

	IEnumerator EnemyAttack(string uuid) {
		yield return PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.ENEMY_ATTACK_BEGIN, uuid);
		Element element = activeEnemy.monster.monster.MonsterElement;
		int damage = Mathf.RoundToInt(DamageFor(activeEnemy.monster, element) * ENEMY_ORBS_PER_ATTACK * activeEnemy.damageMultiplier);
		damage = PZSkillManagerNew.Instance.ModifyDamage(damage, true);
		if (activeEnemy.isConfused) {
			bool selfHit = MSUtil.GetRandom() <= activeEnemy.ConfusionChance;
			activeEnemy.isConfused = --activeEnemy.ConfusedForTurns > 0;
			if (selfHit) {
				Message("ENEMY CONFUSED");
				yield return StartCoroutine(activeEnemy.TakeDamage(damage, Element.NO_ELEMENT, false));
				yield break;
			}
		}
		if (activeEnemy.shouldMiss || activePlayer.shouldEvade) {
			Message(activeEnemy.shouldMiss ? "ENEMY MISSED" : "EVADED");
		} else {
			yield return StartCoroutine(activePlayer.TakeDamage(damage, element, false));
		}
		activeEnemy.shouldMiss = activePlayer.shouldEvade = false;
		yield return new WaitForSeconds(PAUSE);
	}

	/// <summary>The skill button: a charged skill that is not locked is used, once the board is still.</summary>
	public void OnPlayerSkillButton() {
		SkillProto skill = activePlayer.monster != null ? activePlayer.monster.offensiveSkill : null;
		if (skill == null || !CanMove() || playerSkillLocked || playerSkillPoints < skill.OrbCost || PZPuzzleManager.instance.swapLock > 0) {
			return;
		}
		StartCoroutine(UsePlayerSkill());
	}

	IEnumerator UsePlayerSkill() {
		playerSkillPoints = 0;
		UpdateSkillLabels();
		PZPuzzleManager.instance.swapLock++;
		yield return PZSkillManagerNew.Instance.ActivatePlayerSkill();
		PZPuzzleManager.instance.swapLock--;
	}

	/// <summary>The swap button: during the player's moves, the next team member with health steps in,
	/// which takes the rest of the turn.</summary>
	public void SwapPlayer() {
		if (!CanMove() || PZPuzzleManager.instance.swapLock > 0) {
			return;
		}
		PZMonster[] team = MSMonsterManager.instance.userTeam;
		int current = System.Array.IndexOf(team, activePlayer.monster);
		for (int i = 1; i < team.Length; i++) {
			PZMonster next = team[(current + i) % team.Length];
			if (next != null && next.monster != null && next.currHP > 0) {
				SetPlayer(next);
				turnDamage = 0f;
				awaitingMoves = false;
				return;
			}
		}
	}

	IEnumerator EndBattle() {
		battleRunning = awaitingMoves = false;
		PZSkillManagerNew.Instance.ResetEverything();
		string tag;
		bool firstWin = false;
		if (pvpMode) {
			bool revenge = CurrentBattleMode == BATTLE_MODE.REVENGE;
			EndPvpBattleRequestProto request = EndPvpBattleRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMupWithResources)
				.SetDefenderUuid(pvpEnemy.Defender.UserUuid).SetUserAttacked(true).SetUserWon(won).SetClientTime(MSUtil.timeNowMillis)
				.SetCashStolenFromStorage(won ? pvpEnemy.ProspectiveCashStolenFromStorage : 0).SetOilStolenFromStorage(won ? pvpEnemy.ProspectiveOilStolenFromStorage : 0)
				.SetCashStolenFromGenerator(won ? PvPUtil.CashWinnings(pvpEnemy) - pvpEnemy.ProspectiveCashStolenFromStorage : 0)
				.SetOilStolenFromGenerator(won ? PvPUtil.OilWinnings(pvpEnemy) - pvpEnemy.ProspectiveOilStolenFromStorage : 0).Build();
			tag = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_END_PVP_BATTLE_EVENT, null);
			MSUtil.Log((revenge ? "Revenge" : "PvP") + " battle ended, won: " + won);
		} else {
			SaveTeamHealth(false);
			firstWin = won && !MSWhiteboard.UserTasksCompletedList.Exists(t => t.TaskId == taskId);
			EndDungeonRequestProto request = EndDungeonRequestProto.CreateBuilder().SetSender(MSWhiteboard.localMupWithResources)
				.SetUserTaskUuid(userTaskUuid).SetUserWon(won).SetClientTime(MSUtil.timeNowMillis).SetFirstTimeUserWonTask(firstWin).Build();
			tag = UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_END_DUNGEON_EVENT, null);
		}
		while (!UWSNetworkManager.responseDict.ContainsKey(tag)) {
			yield return null;
		}
		int cash = 0, oil = 0, exp = 0;
		if (pvpMode) {
			EndPvpBattleResponseProto response = UWSNetworkManager.GetResponse<EndPvpBattleResponseProto>(tag);
			if (won) {
				cash = PvPUtil.CashWinnings(pvpEnemy);
				oil = PvPUtil.OilWinnings(pvpEnemy);
				MSMiniEventManager.instance.CheckPvpResourceWinningsWithCash(cash, oil);
				if (pvpEnemy.HasPvpLeagueStats) {
					MSMiniEventManager.instance.CheckPvpWinAgainstLeagueId(pvpEnemy.PvpLeagueStats.LeagueId);
				}
				if (CurrentBattleMode == BATTLE_MODE.REVENGE) {
					MSMiniEventManager.instance.CheckRevengeWin();
				} else if (CurrentBattleMode == BATTLE_MODE.AVENGE) {
					MSMiniEventManager.instance.CheckAvengeWin();
				}
			}
			MSMonsterManager.instance.UpdateOrAddAll(response.UpdatedOrNewList.ToList());
		} else {
			EndDungeonResponseProto response = UWSNetworkManager.GetResponse<EndDungeonResponseProto>(tag);
			if (won) {
				foreach (TaskStageMonsterProto enemy in stages.SelectMany(s => s.StageMonstersList)) {
					cash += enemy.CashReward;
					oil += enemy.OilReward;
					exp += enemy.ExpReward;
				}
				if (response.HasUtcp && !MSWhiteboard.UserTasksCompletedList.Exists(t => t.TaskId == taskId)) {
					MSWhiteboard.UserTasksCompletedList.Add(response.Utcp);
				}
				if (response.HasUserItem) {
					MSItemManager.instance.AddOrUpdateUserItems(new List<UserItemProto> { response.UserItem });
				}
				// the first win of a boss stage of the map: the town shows its section complete, with the item it drops
				TaskMapElementProto stage = MSDataManager.instance.Get<TaskMapElementProto>(taskId);
				if (firstWin && stage != null && stage.Boss) {
					MSWhiteboard.BattleEndValues["BattleSectionItem"] = stage.ItemDropId;
					MSWhiteboard.BattleEndValues["BattleSectionName"] = stage.SectionName;
					MSStageCompleteScreen.Instance.ShowStageCompleteScreen = true;
				}
			}
			MSMonsterManager.instance.UpdateOrAddAll(response.UpdatedOrNewList.ToList());
		}
		if (cash > 0) {
			MSResourceManager.instance.ResourceStateUpdate(ResourceType.CASH, cash, true, true);
		}
		if (oil > 0) {
			MSResourceManager.instance.ResourceStateUpdate(ResourceType.OIL, oil, true, true);
		}
		Message(won ? "YOU WON" : "YOU LOST");
		winLosePopup.Show(won, cash, oil, exp);
		if (exp > 0) {
			MSResourceManager.instance.GainExperience(exp);
		}
	}

	/// <summary>Leaves the battle for the city.</summary>
	public void ReturnToCity() {
		MSWhiteboard.currSceneType = MSWhiteboard.SceneType.CITY;
		if (MSActionManager.Scene.OnCity != null) {
			MSActionManager.Scene.OnCity();
		}
	}

	/// <summary>Refreshes the turn display with the coming turns (after a skill changed speeds too).</summary>
	public Coroutine RunPickNextTurn(bool skillTriggered) {
		return StartCoroutine(ShowNextTurns());
	}

	IEnumerator ShowNextTurns() {
		PZTurnDisplay.instance.UpdateTurns(PZCombatScheduler.instance.Upcoming(PZTurnDisplay.TURNS_SHOWN));
		yield break;
	}

	/// <summary>A player's skill hits the enemy at once.</summary>
	public Coroutine InteruptWithPlayerTurn(int damage) {
		return StartCoroutine(activeEnemy.TakeDamage(damage, Element.NO_ELEMENT, true));
	}

	/// <summary>An enemy's skill hits the player at once.</summary>
	public Coroutine InteruptWithEnemyTurn(int damage) {
		return StartCoroutine(activePlayer.TakeDamage(damage, Element.NO_ELEMENT, true));
	}

	public IEnumerator PlayerQuickAttack(int damage) {
		yield return StartCoroutine(activeEnemy.TakeDamage(PZSkillManagerNew.Instance.ModifyDamage(damage, false), activePlayer.monster.monster.MonsterElement, true));
	}

	public IEnumerator EnemyQuickAttack(int damage) {
		yield return StartCoroutine(activePlayer.TakeDamage(PZSkillManagerNew.Instance.ModifyDamage(damage, true), activeEnemy.monster.monster.MonsterElement, true));
	}

	/// <summary>A raging unit grows to the size multiplier.</summary>
	public void StartGainRage(PZCombatUnit unit, float damageMultiplier, float sizeMultiplier) {
		unit.roiding = true;
		unit.spriteScale.from = Vector3.one;
		unit.spriteScale.to = Vector3.one * Mathf.Max(1f, sizeMultiplier);
		unit.spriteScale.ResetToBeginning();
		unit.spriteScale.PlayForward();
	}

	public void TogglePlayerSkillLock(bool locked) {
		playerSkillLocked = locked;
		UpdateSkillLabels();
	}

	public void ToggleEnemySkillLock(bool locked) {
		enemySkillLocked = locked;
		UpdateSkillLabels();
	}

	void UpdateSkillLabels() {
		playerSkillLabel.text = SkillText(activePlayer.monster != null ? activePlayer.monster.offensiveSkill : null, playerSkillPoints, playerSkillLocked);
		enemySkillLabel.text = SkillText(activeEnemy.monster != null ? activeEnemy.monster.defensiveSkill : null, enemySkillPoints, enemySkillLocked);
	}

	static string SkillText(SkillProto skill, int points, bool locked) {
		if (skill == null) {
			return "";
		}
		if (locked) {
			return skill.Name + " ACTIVE";
		}
		return skill.Name + (points >= skill.OrbCost ? " READY" : " " + points + "/" + skill.OrbCost);
	}

	void Message(string text) {
		messageLabel.text = text;
	}

	/// <summary>Going to the background in a battle: the team's health and the battle's state, with the
	/// skills' state, go to the server.</summary>
	public void onApplicationPause(bool paused) {
		if (paused && battleRunning) {
			SaveTeamHealth(false);
			SaveBattleState();
		}
	}

	public void onApplicationQuit() {
		onApplicationPause(true);
	}
}
