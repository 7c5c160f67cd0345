using UnityEngine;

/// <summary>A team member's round icon on the HUD, with its health; an empty slot without.</summary>
public class MSGoonCircleIcon : MonoBehaviour {

	[SerializeField]
	private MSMobsterIcon icon;

	[SerializeField]
	private MSFillBar healthBar;

	public void Init(PZMonster monster) {
		icon.Init(monster == null ? null : monster.monster);
		healthBar.gameObject.SetActive(monster != null);
		if (monster != null) healthBar.fill = (float)monster.currHP / monster.maxHP;
	}
}
