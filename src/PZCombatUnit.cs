using System;
using System.Collections;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>One side of a puzzle battle: the monster fighting, its health, sprite and status effects.</summary>
public class PZCombatUnit : MonoBehaviour {

	public MSUnit unit;
	public TweenScale spriteScale;
	public Animator skillAnim;

	[HideInInspector]
	public PZMonster monster;

	public Action OnDeath;

	[HideInInspector]
	public string currentAnimName;
	[HideInInspector]
	public float skillSpriteAlpha;
	[HideInInspector]
	public bool roiding;
	[HideInInspector]
	public bool shouldMiss;
	[HideInInspector]
	public bool shouldEvade;
	[HideInInspector]
	public bool isChill;
	[HideInInspector]
	public bool isConfused;
	[HideInInspector]
	public bool isPoisoned;
	[HideInInspector]
	public bool isStunned;
	[HideInInspector]
	public int ConfusedForTurns;
	[HideInInspector]
	public float ConfusionChance;
	[HideInInspector]
	public int PoisonedForTurns;
	[HideInInspector]
	public float PoisonChance;
	[HideInInspector]
	public float PoisonDamage;
	[HideInInspector]
	public int StunnedForTurns;
	[HideInInspector]
	public float StunnedChance;

	public int health {
		get { throw new System.NotImplementedException(); }
	}

	public bool alive {
		get { throw new System.NotImplementedException(); }
	}

	public IEnumerator TakeDamage(int damage, Element element, bool fromSkill) {
		throw new System.NotImplementedException();
	}

	public Coroutine TakePoisonDamage(bool fromSkill, int damage) {
		throw new System.NotImplementedException();
	}

	public void IncreaseCurrentHP(int amount) {
		throw new System.NotImplementedException();
	}

	public void SetPoisonDamageDetails(float damage, int turns, float chance) {
		throw new System.NotImplementedException();
	}

	public void SetStunnedInfo(int turns, float chance) {
		throw new System.NotImplementedException();
	}

	public void SetConfusionDamageDetails(int turns, float chance) {
		throw new System.NotImplementedException();
	}
}
