using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>
/// The match-3 board of a battle: gems, their backgrounds, swaps, matches, falls and special gems.
/// board[x, y] has x from the left and y from the bottom; gems fall to lower y and new ones come in
/// at the spawn row that PZUtil gives.
/// </summary>
public class PZPuzzleManager : MonoBehaviour {

	public const int CELL_SIZE = 65;
	const int DEFAULT_SIZE = 8;
	const float STEP_TIME = 0.2f;

	public static PZPuzzleManager instance;

	/// <summary>The board's panel; gems and tiles are made under it.</summary>
	public UIPanel boardPanel;
	public PZGem gemPrefab;
	public PZGemBackground backgroundPrefab;
	/// <summary>Shown while skill orbs on the board can be dropped off its bottom row.</summary>
	public GameObject dropIcon;

	[HideInInspector]
	public PZGem[,] board;
	[HideInInspector]
	public PZGemBackground[,] boardBG;
	[HideInInspector]
	public List<PZGem>[] columnQueues;
	[HideInInspector]
	public int boardWidth;
	[HideInInspector]
	public int boardHeight;
	[HideInInspector]
	public int swapLock;
	[HideInInspector]
	public bool setUpBoard;

	/// <summary>The gems of the last board restored from a save, by the ids they had when it was saved.</summary>
	public readonly Dictionary<int, PZGem> restoredGems = new Dictionary<int, PZGem>();

	readonly Stack<PZGem> gemPool = new Stack<PZGem>();
	readonly Stack<PZGemBackground> backgroundPool = new Stack<PZGemBackground>();
	PZGem picked;
	bool blocked;

	/// <summary>A line of three or more gems of one colour.</summary>
	class Run {
		public List<PZGem> gems = new List<PZGem>();
		public bool horizontal;
	}

	void Awake() {
		instance = this;
	}

	/// <summary>Makes the gems of a full board ahead, while the dungeon request is on its way.</summary>
	public Coroutine WarmUpPuzzlePrefabs() {
		return StartCoroutine(WarmUp());
	}

	IEnumerator WarmUp() {
		while (gemPool.Count < DEFAULT_SIZE * DEFAULT_SIZE) {
			PZGem gem = Instantiate(gemPrefab, boardPanel.transform);
			gem.gameObject.SetActive(false);
			gemPool.Push(gem);
		}
		yield return null;
	}

	/// <summary>A dungeon's board: its layout from the static data (holes, locks, clouds, spawn rows), or a
	/// plain board of the task's size; with boardData (SaveBoard's), the gems as they were saved.</summary>
	public void InitBoard(FullTaskProto task, string boardData) {
		BoardLayoutProto layout = task.BoardId > 0 ? MSDataManager.instance.Get<BoardLayoutProto>(task.BoardId) : null;
		boardWidth = layout != null ? layout.Width : task.BoardWidth > 0 ? task.BoardWidth : DEFAULT_SIZE;
		boardHeight = layout != null ? layout.Height : task.BoardHeight > 0 ? task.BoardHeight : DEFAULT_SIZE;
		PZUtil.Init(layout, boardPanel);
		Build(layout != null ? layout.PropertiesList.ToList() : new List<BoardPropertyProto>());
		restoredGems.Clear();
		if (!string.IsNullOrEmpty(boardData)) {
			Restore(JsonUtility.FromJson<SavedBoard>(boardData));
		}
	}

	/// <summary>A saved board, column by column from the left, each from the bottom: each gem as GemSaveData
	/// keeps it, with the skill bomb it carries, whether it is a dropable orb, and its id (a skill's saved
	/// gems name gems by id).</summary>
	[System.Serializable]
	class SavedBoard {
		public List<GemSaveData> gems = new List<GemSaveData>();
		public List<string> bombs = new List<string>();
		public List<bool> dropable = new List<bool>();
		public List<int> ids = new List<int>();
	}

	/// <summary>The board's gems for a later InitBoard.</summary>
	public string SaveBoard() {
		SavedBoard save = new SavedBoard();
		foreach (PZGem gem in board) {
			save.gems.Add(gem != null ? new GemSaveData(gem) : null);
			save.bombs.Add(gem != null ? gem.bombName : "");
			save.dropable.Add(gem != null && gem.isDropable);
			save.ids.Add(gem != null ? gem.GetInstanceID() : 0);
		}
		return JsonUtility.ToJson(save);
	}

	void Restore(SavedBoard save) {
		for (int i = 0; i < save.gems.Count && i < boardWidth * boardHeight; i++) {
			GemSaveData saved = save.gems[i];
			PZGem gem = board[i / boardHeight, i % boardHeight];
			if (saved == null || gem == null) {
				continue;
			}
			gem.colorIndex = saved.gemColor;
			gem.PreChangeColorIndex = saved.preChangeColorIndex;
			gem.horizontal = saved.type == PZGem.GemType.ROCKET_H;
			gem.gemType = saved.type == PZGem.GemType.ROCKET_H || saved.type == PZGem.GemType.ROCKET_V ? PZGem.GemType.ROCKET : saved.type;
			gem.bombTicks = saved.bombTicks;
			gem.bombDamage = saved.bombDamage;
			gem.canSpawnOrbs = saved.canSpawnOrbs;
			gem.isHole = saved.isHole;
			gem.canPassThrough = saved.canPassThrough;
			gem.shouldSpawnInitialSkill = saved.shouldSpawnInitialSkill;
			gem.bottomFallsOut = saved.bottomFallsOut;
			gem.canSwapGem = saved.canSwapGem;
			gem.cloudCount = saved.cloudCount;
			gem.lockedBySpecial = saved.lockedBySpecial;
			gem.innerGem = saved.innerGem;
			gem.bombName = save.bombs[i];
			gem.isDropable = save.dropable[i];
			gem.Refresh();
			restoredGems[save.ids[i]] = gem;
		}
	}

	/// <summary>A PvP board: the defender's obstacles on a board of the default size.</summary>
	public void InitPvpBoard(List<BoardPropertyProto> obstacles) {
		boardWidth = boardHeight = DEFAULT_SIZE;
		PZUtil.Init(obstacles, boardPanel, boardWidth, boardHeight);
		Build(obstacles);
	}

	void Build(List<BoardPropertyProto> properties) {
		ClearBoard();
		board = new PZGem[boardWidth, boardHeight];
		boardBG = new PZGemBackground[boardWidth, boardHeight];
		columnQueues = new List<PZGem>[boardWidth];
		for (int x = 0; x < boardWidth; x++) {
			columnQueues[x] = new List<PZGem>();
		}
		for (int y = 0; y < boardHeight; y++) {
			for (int x = 0; x < boardWidth; x++) {
				BoardPropertyProto prop = properties.Find(p => p.PosX == x && p.PosY == y && p.Name != TileProperty.SPAWN_TILE);
				string kind = prop != null ? prop.Name : "";
				bool hole = kind == TileProperty.HOLE || kind == TileProperty.PASSABLE_HOLE;
				PZGemBackground tile = backgroundPool.Count > 0 ? backgroundPool.Pop() : Instantiate(backgroundPrefab, boardPanel.transform);
				tile.gameObject.SetActive(true);
				tile.Init(x, y, hole);
				boardBG[x, y] = tile;

				PZGem gem = NewGem(x, y, RandomColor(x, y));
				gem.isHole = hole;
				gem.canPassThrough = kind == TileProperty.PASSABLE_HOLE;
				gem.lockedBySpecial = kind == TileProperty.ORB_LOCKED;
				if (kind == TileProperty.ORB_SPECIAL && TileProperty.GetGemType(prop) == PZGem.GemType.CLOUD) {
					gem.gemType = PZGem.GemType.CLOUD;
					gem.cloudCount = Mathf.Max(1, prop.Quantity);
				}
				gem.Refresh();
			}
		}
		picked = null;
		swapLock = 0;
		blocked = false;
		setUpBoard = true;
	}

	/// <summary>Every gem and tile back to the pools (through the board's PZClearGems).</summary>
	public void ClearBoard() {
		PZClearGems clear = boardPanel.GetComponent<PZClearGems>();
		clear.ClearGemsFromBoard();
		clear.ClearBackgroundsFromBoard();
		setUpBoard = false;
	}

	PZGem NewGem(int x, int y, int color) {
		PZGem gem = gemPool.Count > 0 ? gemPool.Pop() : Instantiate(gemPrefab, boardPanel.transform);
		gem.gameObject.SetActive(true);
		gem.Init(color, x, y);
		return gem;
	}

	public void PoolGem(PZGem gem) {
		if (!gem.gameObject.activeSelf) {
			return;
		}
		gem.gameObject.SetActive(false);
		gemPool.Push(gem);
	}

	public void PoolBackground(PZGemBackground tile) {
		if (!tile.gameObject.activeSelf) {
			return;
		}
		tile.gameObject.SetActive(false);
		backgroundPool.Push(tile);
	}

	/// <summary>A random colour of the board's colours that makes no line of three with the gems to the
	/// left and below.</summary>
	int RandomColor(int x, int y) {
		List<int> colors = new List<int>();
		for (int c = 0; c < PZGem.colorNames.Length; c++) {
			if (PZUtil.gemTypesToUse[c] == '1' && !(ColorAt(x - 1, y) == c && ColorAt(x - 2, y) == c) && !(ColorAt(x, y - 1) == c && ColorAt(x, y - 2) == c)) {
				colors.Add(c);
			}
		}
		return colors.Count > 0 ? colors[Random.Range(0, colors.Count)] : Random.Range(0, PZGem.colorNames.Length);
	}

	/// <summary>The colour of the matchable gem at a cell, or -1.</summary>
	int ColorAt(int x, int y) {
		if (x < 0 || y < 0 || x >= boardWidth || y >= boardHeight || board[x, y] == null || !board[x, y].matchable) {
			return -1;
		}
		return board[x, y].colorIndex;
	}

	/// <summary>A finger on a gem: the first tap picks it, a tap on a neighbour swaps the two.</summary>
	public void GemTapped(PZGem gem) {
		if (board == null || board[gem.boardX, gem.boardY] != gem || blocked || swapLock > 0 || !PZCombatManager.instance.CanMove()) {
			picked = null;
			return;
		}
		if (picked != null && picked != gem && Mathf.Abs(picked.boardX - gem.boardX) + Mathf.Abs(picked.boardY - gem.boardY) == 1
			&& gem.canSwapGem && gem.PreCheckFall()) {
			PZGem first = picked;
			picked = null;
			StartCoroutine(Swap(first, gem));
			return;
		}
		picked = gem.canSwapGem && gem.PreCheckFall() ? gem : null;
	}

	IEnumerator Swap(PZGem a, PZGem b) {
		swapLock++;
		int ax = a.boardX, ay = a.boardY;
		a.MoveTo(b.boardX, b.boardY);
		b.MoveTo(ax, ay);
		bool molotov = a.gemType == PZGem.GemType.MOLOTOV || b.gemType == PZGem.GemType.MOLOTOV;
		bool returnSwap = a.b_PerformReturnSwapCheck && b.b_PerformReturnSwapCheck;
		a.b_PerformReturnSwapCheck = b.b_PerformReturnSwapCheck = true;
		yield return new WaitForSeconds(STEP_TIME / 2);
		if (!molotov && FindRuns().Count == 0 && returnSwap) {
			// no match: the gems go back and the move does not count
			b.MoveTo(a.boardX, a.boardY);
			a.MoveTo(ax, ay);
			swapLock--;
			yield break;
		}
		if (MSActionManager.Puzzle.OnGemSwapSuccess != null) {
			MSActionManager.Puzzle.OnGemSwapSuccess();
		}
		HashSet<PZGem> first = new HashSet<PZGem>();
		if (molotov) {
			// a molotov swapped with a gem burns every gem of that gem's colour
			PZGem bomb = a.gemType == PZGem.GemType.MOLOTOV ? a : b;
			PZGem other = bomb == a ? b : a;
			first.Add(bomb);
			foreach (PZGem gem in Gems(g => g.matchable && g.colorIndex == other.colorIndex)) {
				first.Add(gem);
			}
		}
		yield return StartCoroutine(Resolve(first, a, b));
		swapLock--;
		PZCombatManager.instance.MoveDone();
	}

	/// <summary>Clears matches (and the gems given), lets the board fall and fill, and repeats while new
	/// lines form; then the skills hear that the gems stopped moving, and a board with no move left is
	/// shuffled.</summary>
	IEnumerator Resolve(HashSet<PZGem> clear, params PZGem[] moved) {
		List<Run> runs = FindRuns();
		while (runs.Count > 0 || clear.Count > 0) {
			Dictionary<PZGem, PZGem.GemType> powerUps = PowerUps(runs, moved);
			foreach (Run run in runs) {
				clear.UnionWith(run.gems);
			}
			clear.ExceptWith(powerUps.Keys);
			ClearGems(clear);
			foreach (KeyValuePair<PZGem, PZGem.GemType> power in powerUps) {
				power.Key.gemType = power.Value;
				power.Key.Refresh();
			}
			yield return new WaitForSeconds(STEP_TIME);
			Gravity();
			yield return new WaitForSeconds(STEP_TIME);
			clear = new HashSet<PZGem>();
			moved = new PZGem[0];
			runs = FindRuns();
		}
		yield return PZSkillManagerNew.Instance.UpdateSkills(SkillTriggerPoint.GEM_STOP_MOVING, PZCombatManager.instance.PlayerUuid);
		if (board != null && !HasMove()) {
			MSUtil.Log(PZUtil.SHUFFLE_MESSAGE);
			Shuffle();
		}
	}

	/// <summary>Lines of three or more in rows and columns.</summary>
	List<Run> FindRuns() {
		List<Run> runs = new List<Run>();
		for (int pass = 0; pass < 2; pass++) {
			bool horizontal = pass == 0;
			int lines = horizontal ? boardHeight : boardWidth, length = horizontal ? boardWidth : boardHeight;
			for (int line = 0; line < lines; line++) {
				int start = 0;
				for (int i = 1; i <= length; i++) {
					int color = ColorAt(horizontal ? start : line, horizontal ? line : start);
					if (i < length && color >= 0 && ColorAt(horizontal ? i : line, horizontal ? line : i) == color) {
						continue;
					}
					if (color >= 0 && i - start >= 3) {
						Run run = new Run { horizontal = horizontal };
						for (int j = start; j < i; j++) {
							run.gems.Add(horizontal ? board[j, line] : board[line, j]);
						}
						runs.Add(run);
					}
					start = i;
				}
			}
		}
		return runs;
	}

	/// <summary>The power-up gems a set of lines makes: a molotov for five or more in a line, a grenade
	/// where a row and a column cross, a rocket for four; at the gem the player moved, else mid-line.</summary>
	Dictionary<PZGem, PZGem.GemType> PowerUps(List<Run> runs, PZGem[] moved) {
		Dictionary<PZGem, PZGem.GemType> made = new Dictionary<PZGem, PZGem.GemType>();
		foreach (Run run in runs) {
			PZGem cross = runs.Where(r => r != run && r.horizontal != run.horizontal).SelectMany(r => r.gems).FirstOrDefault(run.gems.Contains);
			PZGem at = cross ?? run.gems.FirstOrDefault(g => moved.Contains(g)) ?? run.gems[run.gems.Count / 2];
			if (made.ContainsKey(at) || at.gemType != PZGem.GemType.NORMAL || at.bombName != "") {
				continue;
			}
			if (run.gems.Count >= 5) {
				made[at] = PZGem.GemType.MOLOTOV;
			} else if (cross != null) {
				made[at] = PZGem.GemType.GRENADE;
			} else if (run.gems.Count == 4) {
				made[at] = PZGem.GemType.ROCKET;
				at.horizontal = run.horizontal;
			}
		}
		return made;
	}

	/// <summary>Takes the gems off the board, power-ups setting off the gems they reach (a rocket its row
	/// or column, a grenade the cells around it, a molotov its colour), and wears down clouds next to them.</summary>
	void ClearGems(HashSet<PZGem> clear) {
		Queue<PZGem> todo = new Queue<PZGem>(clear);
		HashSet<PZGem> done = new HashSet<PZGem>();
		while (todo.Count > 0) {
			PZGem gem = todo.Dequeue();
			if (!done.Add(gem)) {
				continue;
			}
			foreach (PZGem hit in Blast(gem)) {
				todo.Enqueue(hit);
			}
		}
		foreach (PZGem gem in done) {
			for (int d = 0; d < 4; d++) {
				int x = gem.boardX + (d == 0 ? 1 : d == 1 ? -1 : 0), y = gem.boardY + (d == 2 ? 1 : d == 3 ? -1 : 0);
				PZGem cloud = x >= 0 && y >= 0 && x < boardWidth && y < boardHeight ? board[x, y] : null;
				if (cloud != null && cloud.gemType == PZGem.GemType.CLOUD && !done.Contains(cloud) && --cloud.cloudCount <= 0) {
					RemoveGem(cloud, false);
				}
			}
		}
		foreach (PZGem gem in done) {
			RemoveGem(gem, true);
		}
	}

	IEnumerable<PZGem> Blast(PZGem gem) {
		switch (gem.gemType) {
			case PZGem.GemType.ROCKET:
				return Gems(g => g.matchable && (gem.horizontal ? g.boardY == gem.boardY : g.boardX == gem.boardX));
			case PZGem.GemType.GRENADE:
				return Gems(g => g.matchable && Mathf.Abs(g.boardX - gem.boardX) <= 1 && Mathf.Abs(g.boardY - gem.boardY) <= 1);
			case PZGem.GemType.MOLOTOV:
				return Gems(g => g.matchable && g.colorIndex == gem.colorIndex);
		}
		return new PZGem[0];
	}

	/// <summary>A gem leaves the board: the battle counts it (when cleared by the player) and the skills
	/// hear of it.</summary>
	void RemoveGem(PZGem gem, bool scored) {
		if (board[gem.boardX, gem.boardY] == gem) {
			board[gem.boardX, gem.boardY] = null;
		}
		if (scored) {
			PZCombatManager.instance.GemCleared(gem);
		}
		PZSkillManagerNew.Instance.GemDestroyed(gem);
		gem.Pool();
	}

	/// <summary>One gem taken off (a hammer, a filled hole); the board then falls and resolves.</summary>
	public void DestroyGem(PZGem gem) {
		if (board == null || board[gem.boardX, gem.boardY] != gem) {
			return;
		}
		StartCoroutine(DestroyAndFall(gem));
	}

	IEnumerator DestroyAndFall(PZGem gem) {
		swapLock++;
		RemoveGem(gem, !gem.isHole);
		Gravity();
		yield return StartCoroutine(Resolve(new HashSet<PZGem>()));
		swapLock--;
	}

	/// <summary>
	/// Gems fall into the empty cells below them (through passable holes), new gems come in from each
	/// column's spawn row down to where PZUtil says a gem can reach, cells that no gem can reach from
	/// above take one from a neighbouring column, and dropable orbs on the bottom row fall off the board.
	/// </summary>
	void Gravity() {
		bool changed = true;
		while (changed) {
			changed = false;
			for (int x = 0; x < boardWidth; x++) {
				for (int y = 0; y < boardHeight; y++) {
					if (board[x, y] != null) {
						continue;
					}
					for (int above = y + 1; above < boardHeight; above++) {
						PZGem gem = board[x, above];
						if (gem == null || (gem.isHole && gem.canPassThrough)) {
							continue;
						}
						if (gem.PreCheckFall()) {
							board[x, above] = null;
							gem.MoveTo(x, y);
							changed = true;
						}
						break;
					}
				}
			}
			for (int x = 0; x < boardWidth; x++) {
				columnQueues[x].Clear();
				for (int y = Mathf.Min(PZUtil.GetHighestSpawnHeight(x), boardHeight) - 1; y >= 0; y--) {
					if (board[x, y] != null) {
						if (board[x, y].isHole && board[x, y].canPassThrough) {
							continue;
						}
						break;
					}
					if (!PZUtil.CanGemFallToThisPosCached(x, y)) {
						continue;
					}
					PZGem gem = NewGem(x, y, RandomColor(x, y));
					columnQueues[x].Add(gem);
					changed = true;
				}
			}
			for (int x = 0; x < boardWidth && !changed; x++) {
				for (int y = 0; y < boardHeight - 1 && !changed; y++) {
					if (!PZUtil.ShouldFillAdjacentColumn(x, y) || board[x, y] != null) {
						continue;
					}
					foreach (int side in new[] { x - 1, x + 1 }) {
						PZGem gem = side >= 0 && side < boardWidth ? board[side, y + 1] : null;
						if (gem != null && gem.PreCheckFall()) {
							board[side, y + 1] = null;
							gem.MoveTo(x, y);
							changed = true;
							break;
						}
					}
				}
			}
			for (int x = 0; x < boardWidth; x++) {
				if (board[x, 0] != null && board[x, 0].isDropable) {
					RemoveGem(board[x, 0], false);
					changed = true;
				}
			}
		}
	}

	/// <summary>True when some swap of two neighbours makes a line.</summary>
	bool HasMove() {
		for (int x = 0; x < boardWidth; x++) {
			for (int y = 0; y < boardHeight; y++) {
				for (int d = 0; d < 2; d++) {
					int x2 = x + 1 - d, y2 = y + d;
					if (x2 >= boardWidth || y2 >= boardHeight || !Swappable(board[x, y]) || !Swappable(board[x2, y2])) {
						continue;
					}
					PZGem a = board[x, y];
					board[x, y] = board[x2, y2];
					board[x2, y2] = a;
					bool match = LineAt(x, y) || LineAt(x2, y2);
					board[x2, y2] = board[x, y];
					board[x, y] = a;
					if (match) {
						return true;
					}
				}
			}
		}
		return false;
	}

	bool Swappable(PZGem gem) {
		return gem != null && gem.canSwapGem && gem.PreCheckFall() && gem.matchable;
	}

	bool LineAt(int x, int y) {
		int c = ColorAt(x, y);
		return c >= 0 && (Count(x, y, 1, 0, c) + Count(x, y, -1, 0, c) >= 2 || Count(x, y, 0, 1, c) + Count(x, y, 0, -1, c) >= 2);
	}

	int Count(int x, int y, int dx, int dy, int color) {
		int n = 0;
		while (ColorAt(x + dx * (n + 1), y + dy * (n + 1)) == color) {
			n++;
		}
		return n;
	}

	/// <summary>The gems on the board that pass the test.</summary>
	List<PZGem> Gems(System.Predicate<PZGem> test) {
		List<PZGem> gems = new List<PZGem>();
		if (board == null) {
			return gems;
		}
		foreach (PZGem gem in board) {
			if (gem != null && test(gem)) {
				gems.Add(gem);
			}
		}
		return gems;
	}

	public void BlockBoard() {
		blocked = true;
	}

	public void UnblockBoard() {
		blocked = false;
	}

	/// <summary>A tutorial's end: the board is shown again, every gem in full, to be played.</summary>
	public void FadeOutAllGems() {
		foreach (PZGem gem in Gems(g => true)) {
			gem.sprite.alpha = 1f;
		}
	}

	/// <summary>Deals the colours of the plain gems out again until the board has no line and has a move.</summary>
	public void Shuffle() {
		List<PZGem> gems = Gems(g => g.matchable && g.gemType == PZGem.GemType.NORMAL && g.bombName == "" && g.PreCheckFall());
		for (int tries = 0; tries < 100; tries++) {
			List<int> colors = gems.Select(g => g.colorIndex).ToList();
			foreach (PZGem gem in gems) {
				int i = Random.Range(0, colors.Count);
				gem.colorIndex = colors[i];
				colors.RemoveAt(i);
			}
			if (FindRuns().Count == 0 && HasMove()) {
				break;
			}
		}
		foreach (PZGem gem in gems) {
			gem.Refresh();
		}
	}

	/// <summary>Used when a battle item took the last move of the turn.</summary>
	public void ForceCheckTurnEnd() {
		PZCombatManager.instance.MoveDone();
	}

	public void ReDrawAllBoundries() {
		foreach (PZGemBackground tile in boardBG) {
			if (tile != null) {
				tile.Refresh();
			}
		}
	}

	public void ActivateDropIcon() {
		dropIcon.SetActive(true);
	}

	public void DeActivateDropIcon() {
		dropIcon.SetActive(false);
	}

	/// <summary>Plain gems to carry a skill's bombs: of that colour first, then others turned to it (their
	/// colour comes back with ReturnBombsToNormal).</summary>
	public List<PZGem> PickBombs(int colorIndex, int count) {
		List<PZGem> free = Gems(g => g.matchable && g.gemType == PZGem.GemType.NORMAL && g.bombName == "" && !g.lockedBySpecial);
		List<PZGem> bombs = new List<PZGem>();
		while (bombs.Count < count && free.Count > 0) {
			List<PZGem> same = free.FindAll(g => g.colorIndex == colorIndex);
			PZGem gem = (same.Count > 0 ? same : free)[Random.Range(0, same.Count > 0 ? same.Count : free.Count)];
			if (gem.colorIndex != colorIndex) {
				gem.PreChangeColorIndex = gem.colorIndex;
				gem.colorIndex = colorIndex;
			}
			free.Remove(gem);
			bombs.Add(gem);
		}
		return bombs;
	}

	/// <summary>Plain gems to become dropable orbs: they match nothing and leave the board by falling off
	/// its bottom row.</summary>
	public List<PZGem> PickGemsForDropable(int count) {
		List<PZGem> free = Gems(g => g.matchable && g.gemType == PZGem.GemType.NORMAL && g.bombName == "" && !g.lockedBySpecial);
		List<PZGem> picked = new List<PZGem>();
		while (picked.Count < count && free.Count > 0) {
			PZGem gem = free[Random.Range(0, free.Count)];
			free.Remove(gem);
			gem.isDropable = true;
			picked.Add(gem);
		}
		return picked;
	}
}
