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

	public UISprite sprite;

	[HideInInspector]
	public GemType gemType;
	[HideInInspector]
	public int colorIndex;
	[HideInInspector]
	public int PreChangeColorIndex;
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
	public bool canSwapGem;
	[HideInInspector]
	public int cloudCount;
	[HideInInspector]
	public bool lockedBySpecial;
	[HideInInspector]
	public bool isDropable;
	[HideInInspector]
	public bool b_PerformReturnSwapCheck;
	[HideInInspector]
	public InnerGem innerGem;

	public Transform transf {
		get { return transform; }
	}

	public bool BombTick() {
		throw new System.NotImplementedException();
	}

	public void ReturnBombsToNormal(GemType type) {
		throw new System.NotImplementedException();
	}

	public void MakePoison(int ticks) {
		throw new System.NotImplementedException();
	}

	public void MakeEnergize(int ticks) {
		throw new System.NotImplementedException();
	}

	public void MakeSword(int ticks) {
		throw new System.NotImplementedException();
	}

	public void MakeHeadshot(int ticks) {
		throw new System.NotImplementedException();
	}

	public void MakeHellFire(int ticks) {
		throw new System.NotImplementedException();
	}

	public void MakeLifeSteal(int ticks) {
		throw new System.NotImplementedException();
	}

	public void MakeGlove(int ticks) {
		throw new System.NotImplementedException();
	}

	public void MakeGraveOrb(int ticks) {
		throw new System.NotImplementedException();
	}

	public bool PreCheckFall() {
		throw new System.NotImplementedException();
	}

	public bool CheckFall() {
		throw new System.NotImplementedException();
	}

	public bool canFallDown(int x, int y) {
		throw new System.NotImplementedException();
	}

	public void CheckDestroy() {
		throw new System.NotImplementedException();
	}

	public void Pool() {
		throw new System.NotImplementedException();
	}
}
