using UnityEngine;

/// <summary>One gem on the puzzle board, with its colour, kind and the skill bomb it may carry.</summary>
public class PZGem : MonoBehaviour {

	public enum GemType {
		NORMAL,
		ROCKET,
		ROCKET_H,
		ROCKET_V,
		GRENADE,
		MOLOTOV,
		CLOUD,
		GLOVE,
		GRAVE,
		HEADSHOT,
		NONE
	}

	/// <summary>Sprite names of the colours, by colour index (the element minus one).</summary>
	public static readonly string[] colorNames = { "fire", "earth", "water", "light", "night", "rock" };

	public UISprite sprite;

	[HideInInspector]
	public GemType gemType;
	[HideInInspector]
	public int colorIndex;
	[HideInInspector]
	public int PreChangeColorIndex = -1;
	[HideInInspector]
	public int boardX;
	[HideInInspector]
	public int boardY;
	[HideInInspector]
	public bool horizontal;
	[HideInInspector]
	public int bombTicks;
	[HideInInspector]
	public int bombDamage;
	[HideInInspector]
	public bool canSpawnOrbs;
	[HideInInspector]
	public bool isHole;
	[HideInInspector]
	public bool canPassThrough;
	[HideInInspector]
	public bool shouldSpawnInitialSkill;
	[HideInInspector]
	public bool bottomFallsOut;
	[HideInInspector]
	public bool canSwapGem = true;
	[HideInInspector]
	public int cloudCount;
	[HideInInspector]
	public bool lockedBySpecial;
	[HideInInspector]
	public bool isDropable;
	[HideInInspector]
	public bool b_PerformReturnSwapCheck = true;
	[HideInInspector]
	public InnerGem innerGem;

	/// <summary>The skill bomb on this gem ("poison", "sword", "cake" ...), empty for none.</summary>
	[HideInInspector]
	public string bombName = "";

	public Transform transf {
		get { return transform; }
	}

	/// <summary>A gem that takes part in matches: not a hole, a cloud or a dropable orb.</summary>
	public bool matchable {
		get { return !isHole && gemType != GemType.CLOUD && gemType != GemType.NONE && !isDropable; }
	}

	/// <summary>Makes this a fresh gem of that colour at that cell.</summary>
	public void Init(int color, int x, int y) {
		gemType = GemType.NORMAL;
		colorIndex = color;
		PreChangeColorIndex = -1;
		bombTicks = bombDamage = cloudCount = 0;
		bombName = "";
		isHole = canPassThrough = lockedBySpecial = isDropable = horizontal = false;
		canSwapGem = b_PerformReturnSwapCheck = true;
		sprite.alpha = 1f;
		MoveTo(x, y);
	}

	/// <summary>Puts the gem at a board cell: its place, its name ("Gem x,y") and the board's entry.</summary>
	public void MoveTo(int x, int y) {
		boardX = x;
		boardY = y;
		name = "Gem " + x + "," + y;
		transform.localPosition = new Vector3(x * PZPuzzleManager.CELL_SIZE, y * PZPuzzleManager.CELL_SIZE, 0);
		PZPuzzleManager.instance.board[x, y] = this;
		Refresh();
	}

	/// <summary>The sprite: the colour and what the gem carries, e.g. "fireorb", "waterrocket", "earthpoison3".</summary>
	public void Refresh() {
		if (isHole) {
			sprite.spriteName = "hole";
			return;
		}
		string kind = bombName != "" ? bombName + (bombTicks > 0 && bombTicks < 999 ? bombTicks.ToString() : "")
			: gemType == GemType.NORMAL ? "orb" : gemType.ToString().ToLower();
		sprite.spriteName = (gemType == GemType.CLOUD ? "" : colorNames[colorIndex]) + kind + (lockedBySpecial ? "locked" : "");
	}

	/// <summary>Counts the bomb down one tick; true when it has just run out.</summary>
	public bool BombTick() {
		if (bombTicks <= 0) {
			return false;
		}
		bombTicks--;
		Refresh();
		return bombTicks == 0;
	}

	/// <summary>Takes the bomb off: the gem becomes that type again, in its colour from before the bomb.</summary>
	public void ReturnBombsToNormal(GemType type) {
		gemType = type;
		bombTicks = bombDamage = 0;
		bombName = "";
		isDropable = false;
		if (PreChangeColorIndex >= 0) {
			colorIndex = PreChangeColorIndex;
			PreChangeColorIndex = -1;
		}
		Refresh();
	}

	void MakeBomb(string bomb, GemType type, int ticks) {
		bombName = bomb;
		gemType = type;
		bombTicks = ticks;
		Refresh();
	}

	public void MakePoison(int ticks) {
		MakeBomb("poison", GemType.NORMAL, ticks);
	}

	public void MakeEnergize(int ticks) {
		MakeBomb("energize", GemType.NORMAL, ticks);
	}

	public void MakeSword(int ticks) {
		MakeBomb("sword", GemType.NORMAL, ticks);
	}

	public void MakeHeadshot(int ticks) {
		MakeBomb("headshot", GemType.HEADSHOT, ticks);
	}

	public void MakeHellFire(int ticks) {
		MakeBomb("hellfire", GemType.NORMAL, ticks);
	}

	/// <summary>A life steal orb of that colour; it has no countdown.</summary>
	public void MakeLifeSteal(int color) {
		colorIndex = color;
		MakeBomb("lifesteal", GemType.NORMAL, 0);
	}

	public void MakeGlove(int ticks) {
		MakeBomb("glove", GemType.GLOVE, ticks);
	}

	public void MakeGraveOrb(int ticks) {
		MakeBomb("grave", GemType.GRAVE, ticks);
	}

	public void MakeCake(int ticks) {
		MakeBomb("cake", GemType.NORMAL, ticks);
	}

	/// <summary>A bomb that hits for its damage when it runs out.</summary>
	public void MakeTimeBomb(int ticks, int damage) {
		MakeBomb("bomb", GemType.NORMAL, ticks);
		bombDamage = damage;
	}

	/// <summary>The gem can move down: it is neither a hole, a locked gem nor a cloud.</summary>
	public bool PreCheckFall() {
		return !isHole && !lockedBySpecial && cloudCount <= 0;
	}

	/// <summary>The gem can move and the cell below it is empty.</summary>
	public bool CheckFall() {
		return PreCheckFall() && boardY > 0 && PZPuzzleManager.instance.board[boardX, boardY - 1] == null;
	}

	public bool canFallDown(int x, int y) {
		return PreCheckFall();
	}

	/// <summary>Takes this gem off the board (a hammer, a filled hole), then lets the board fall.</summary>
	public void CheckDestroy() {
		PZPuzzleManager.instance.DestroyGem(this);
	}

	/// <summary>Back to the board's pool of unused gems.</summary>
	public void Pool() {
		PZPuzzleManager.instance.PoolGem(this);
	}

	/// <summary>A finger on the gem: the board picks it or swaps it with the gem picked before.</summary>
	void OnClick() {
		if (MSActionManager.Puzzle.OnGemPressed != null) {
			MSActionManager.Puzzle.OnGemPressed(this);
		}
		PZPuzzleManager.instance.GemTapped(this);
	}
}
