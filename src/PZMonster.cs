using com.lorvolin.proto;

/// <summary>One of the player's monsters (toons) with its stats, as the team, town and combat use it.</summary>
public class PZMonster {

	public MonsterProto monster;
	public FullUserMonsterProto userMonster;
	public UserMonsterHealingProto healingMonster;
	public int currHP;

	public int level {
		get { return userMonster.CurrentLvl; }
	}

	public bool isComplete {
		get { return userMonster.IsComplete; }
	}

	public int maxHP {
		get { throw new System.NotImplementedException(); }
	}

	public int teamCost {
		get { throw new System.NotImplementedException(); }
	}

	public int speed {
		get { throw new System.NotImplementedException(); }
	}

	public int fireDamage {
		get { throw new System.NotImplementedException(); }
	}

	public int earthDamage {
		get { throw new System.NotImplementedException(); }
	}

	public int waterDamage {
		get { throw new System.NotImplementedException(); }
	}

	public int lightDamage {
		get { throw new System.NotImplementedException(); }
	}

	public int nightDamage {
		get { throw new System.NotImplementedException(); }
	}

	public int rockDamage {
		get { throw new System.NotImplementedException(); }
	}

	public SkillProto offensiveSkill {
		get { throw new System.NotImplementedException(); }
	}

	public SkillProto defensiveSkill {
		get { throw new System.NotImplementedException(); }
	}

	public bool isAvailable {
		get { throw new System.NotImplementedException(); }
	}

	public bool isCombining {
		get { throw new System.NotImplementedException(); }
	}

	public bool isDonatedMonster {
		get { throw new System.NotImplementedException(); }
	}

	public string statusString {
		get { throw new System.NotImplementedException(); }
	}

	public MSTimer Timer {
		get { throw new System.NotImplementedException(); }
	}
}
