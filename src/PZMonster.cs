using System;
using System.Linq;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>One of the player's monsters (toons) with its stats, as the team, town and combat use it.</summary>
public class PZMonster {

	public MonsterProto monster;
	public FullUserMonsterProto userMonster;
	public UserMonsterHealingProto healingMonster;
	public int currHP;
	/// <summary>Set on a clanmate's monster lent to a team.</summary>
	public bool isDonatedMonster;

	MSTimer combineTimer;

	/// <summary>A user monster; its static monster comes from the game data.</summary>
	public PZMonster(FullUserMonsterProto userMonster) {
		this.userMonster = userMonster;
		monster = MSDataManager.instance.Get<MonsterProto>(userMonster.MonsterId);
		currHP = userMonster.CurrentHealth;
	}

	/// <summary>A monster met in battle at a level, at full health.</summary>
	public PZMonster(MonsterProto monster, int level) {
		this.monster = monster;
		userMonster = FullUserMonsterProto.CreateBuilder().SetMonsterId(monster.MonsterId).SetCurrentLvl(level).SetIsComplete(true)
			.SetNumPieces(monster.NumPuzzlePieces).SetOffensiveSkillId(monster.BaseOffensiveSkillId).SetDefensiveSkillId(monster.BaseDefensiveSkillId).Build();
		currHP = maxHP;
	}

	public int level {
		get { return userMonster.CurrentLvl; }
	}

	public bool isComplete {
		get { return userMonster.IsComplete; }
	}

	public int maxHP {
		get { return (int)Stat(i => i.Hp, i => i.HpExponentBase); }
	}

	public int teamCost {
		get { return (int)Stat(i => i.TeamCost, null); }
	}

	public int speed {
		get { return (int)Stat(i => i.Speed, null); }
	}

	public int fireDamage {
		get { return Damage(i => i.FireDmg); }
	}

	public int earthDamage {
		get { return Damage(i => i.GrassDmg); }
	}

	public int waterDamage {
		get { return Damage(i => i.WaterDmg); }
	}

	public int lightDamage {
		get { return Damage(i => i.LightningDmg); }
	}

	public int nightDamage {
		get { return Damage(i => i.DarknessDmg); }
	}

	public int rockDamage {
		get { return Damage(i => i.RockDmg); }
	}

	public SkillProto offensiveSkill {
		get { return Skill(userMonster.HasOffensiveSkillId ? userMonster.OffensiveSkillId : monster.BaseOffensiveSkillId); }
	}

	public SkillProto defensiveSkill {
		get { return Skill(userMonster.HasDefensiveSkillId ? userMonster.DefensiveSkillId : monster.BaseDefensiveSkillId); }
	}

	/// <summary>Free for the team, a donation or a job: complete and not healing, enhancing,
	/// evolving or on a mini job.</summary>
	public bool isAvailable {
		get { return statusString == null; }
	}

	/// <summary>All pieces found, waiting for them to combine.</summary>
	public bool isCombining {
		get { return !isComplete && userMonster.NumPieces >= monster.NumPuzzlePieces; }
	}

	/// <summary>Why the monster is unavailable, or null when it is available.</summary>
	public string statusString {
		get {
			string uuid = userMonster.UserMonsterUuid;
			if (isCombining) return "Combining";
			if (!isComplete) return "Incomplete";
			if (healingMonster != null) return "Healing";
			MSEnhancementManager enhancement = MSEnhancementManager.instance;
			if (enhancement != null && enhancement.hasEnhancement && (enhancement.currEnhancement.BaseMonster.UserMonsterUuid == uuid
				|| enhancement.currEnhancement.FeedersList.Any(f => f.UserMonsterUuid == uuid))) return "Enhancing";
			MSEvolutionManager evolution = MSEvolutionManager.instance;
			if (evolution != null && evolution.hasEvolution && (evolution.currEvolution.UserMonsterUuidsList.Contains(uuid)
				|| evolution.currEvolution.CatalystUserMonsterUuid == uuid)) return "Evolving";
			MSMiniJobManager miniJobs = MSMiniJobManager.instance;
			if (miniJobs != null && miniJobs.userMiniJobs.Exists(j => j.TimeStarted > 0 && j.UserMonsterUuidsList.Contains(uuid))) return "On a Mini Job";
			return null;
		}
	}

	/// <summary>The combining timer, from when the last piece was found.</summary>
	public MSTimer Timer {
		get {
			if (combineTimer == null) {
				combineTimer = new MSTimer(GameActionType.COMBINE_MONSTER, userMonster.UserMonsterUuid, monster.MonsterId, userMonster.CombineStartTime,
					MSUtil.MinToMilliseconds(monster.MinutesToCombinePieces));
				combineTimer.AddSpeedUp(MSItemManager.instance.GetSpeedupTimeForUserDataUUID(GameActionType.COMBINE_MONSTER, userMonster.UserMonsterUuid, userMonster.CombineStartTime));
			}
			return combineTimer;
		}
	}

	int Damage(Func<MonsterLevelInfoProto, float> stat) {
		return (int)Stat(stat, i => i.DmgExponentBase);
	}

	/// <summary>
	/// A stat at this level: the level's own entry, else between the nearest entries below and above,
	/// curved by the lower one's exponent (1 when it has none). For example HP 100 at level 1 and
	/// 300 at level 3 give 200 at level 2, or 150 with exponent 2.
	/// </summary>
	public float Stat(Func<MonsterLevelInfoProto, float> stat, Func<MonsterLevelInfoProto, float> exponent) {
		MonsterLevelInfoProto below = null, above = null;
		foreach (MonsterLevelInfoProto info in monster.LvlInfoList) {
			if (info.Lvl <= level && (below == null || info.Lvl > below.Lvl)) below = info;
			if (info.Lvl >= level && (above == null || info.Lvl < above.Lvl)) above = info;
		}
		if (below == null || above == null || below.Lvl == above.Lvl) {
			MonsterLevelInfoProto only = below ?? above;
			return only == null ? 0 : stat(only);
		}
		float power = exponent != null && exponent(below) > 0 ? exponent(below) : 1f;
		float t = Mathf.Pow((float)(level - below.Lvl) / (above.Lvl - below.Lvl), power);
		return stat(below) + (stat(above) - stat(below)) * t;
	}

	static SkillProto Skill(int skillId) {
		return skillId > 0 ? MSDataManager.instance.Get<SkillProto>(skillId) : null;
	}
}
