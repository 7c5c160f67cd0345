using System;
using System.Collections;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>One side of a puzzle battle: the monster fighting, its health, sprite and status effects.</summary>
public class PZCombatUnit : MonoBehaviour {

	public MSUnit unit;
	public TweenScale spriteScale;
	public Animator skillAnim;
	public UILabel nameLabel;
	public UILabel healthLabel;
	/// <summary>The number that pops up over the unit when it is hit.</summary>
	public PZToonDamageLabel damageLabel;

	[HideInInspector]
	public PZMonster monster;
	/// <summary>What the unit's attacks are multiplied by (a stage monster's multiplier, 1 for the player).</summary>
	[HideInInspector]
	public float damageMultiplier = 1f;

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
		get { return monster != null ? monster.currHP : 0; }
	}

	public bool alive {
		get { return health > 0; }
	}

	/// <summary>A monster steps in: its name and health shown, no status carried over from the last one.</summary>
	public void Init(PZMonster newMonster, float multiplier = 1f) {
		monster = newMonster;
		damageMultiplier = multiplier;
		roiding = shouldMiss = shouldEvade = isChill = isConfused = isPoisoned = isStunned = false;
		ConfusedForTurns = PoisonedForTurns = StunnedForTurns = 0;
		ConfusionChance = PoisonChance = PoisonDamage = StunnedChance = 0f;
		currentAnimName = "";
		skillSpriteAlpha = 0f;
		spriteScale.Sample(0, true);
		nameLabel.text = monster.monster.DisplayName;
		UpdateHealth();
	}

	void UpdateHealth() {
		healthLabel.text = health + "/" + monster.maxHP;
	}

	/// <summary>
	/// What a hit of that element does to a monster of this element: fire beats earth, earth water, water
	/// fire, and light and night each beat the other, by the constants' elemental strength; the other way
	/// round by their weakness; anything else (rock, no element) as it is.
	/// </summary>
	public static float ElementMultiplier(Element attack, Element defence) {
		var constants = MSWhiteboard.constants.MonsterConstants;
		if (Beats(attack, defence)) {
			return constants.ElementalStrength;
		}
		if (Beats(defence, attack)) {
			return constants.ElementalWeakness;
		}
		return 1f;
	}

	static bool Beats(Element a, Element b) {
		return (a == Element.FIRE && b == Element.EARTH) || (a == Element.EARTH && b == Element.WATER) || (a == Element.WATER && b == Element.FIRE)
			|| (a == Element.LIGHT && b == Element.DARK) || (a == Element.DARK && b == Element.LIGHT);
	}

	/// <summary>Loses the damage (times the element's multiplier against this monster), flinching; at no
	/// health left the unit dies.</summary>
	public IEnumerator TakeDamage(int damage, Element element, bool fromSkill) {
		if (!alive) {
			yield break;
		}
		float multiplier = ElementMultiplier(element, monster.monster.MonsterElement);
		damage = Mathf.RoundToInt(damage * multiplier);
		damageLabel.RunDamageLabel(damage, multiplier);
		monster.currHP = Mathf.Clamp(monster.currHP - damage, 0, monster.maxHP);
		UpdateHealth();
		unit.animat = MSUnit.AnimationType.FLINCH;
		yield return new WaitForSeconds(0.3f);
		unit.animat = MSUnit.AnimationType.IDLE;
		if (!alive && OnDeath != null) {
			OnDeath();
		}
	}

	public Coroutine TakePoisonDamage(bool fromSkill, int damage) {
		return StartCoroutine(TakeDamage(damage, Element.NO_ELEMENT, fromSkill));
	}

	public void IncreaseCurrentHP(int amount) {
		monster.currHP = Mathf.Min(monster.currHP + amount, monster.maxHP);
		UpdateHealth();
	}

	/// <summary>Poison on this unit: each of its turns, by the chance, it loses the damage (a fraction of its
	/// health when below 1).</summary>
	public void SetPoisonDamageDetails(float damage, int turns, float chance) {
		isPoisoned = true;
		PoisonDamage = damage;
		PoisonedForTurns = turns;
		PoisonChance = chance;
	}

	/// <summary>A stun: for the turns, by the chance, the unit loses its attack.</summary>
	public void SetStunnedInfo(int turns, float chance) {
		isStunned = true;
		StunnedForTurns = turns;
		StunnedChance = chance;
	}

	/// <summary>Confusion: for the turns, by the chance, the unit's attack hits itself.</summary>
	public void SetConfusionDamageDetails(int turns, float chance) {
		isConfused = true;
		ConfusedForTurns = turns;
		ConfusionChance = chance;
	}
}
