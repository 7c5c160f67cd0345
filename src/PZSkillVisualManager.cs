/*
 * Keeps the list of skill turn icons and pushes the whole list to PZTurnDisplay whenever it
 * changes. Icons arrive through the show-icon event and are keyed by owner side, icon name and
 * uuid, so a repeat event only updates the turn count. Player death removes the active monster's
 * player-side icons, and enemy death removes every enemy-side icon. All of this is skipped while a
 * tutorial runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class PZSkillIconData
{
    /// <summary>
    /// UpdateTurns lowers this by one with no floor at zero.
    /// </summary>
    public int turns;
    public TurnIconOwner iconsOn;
    public string iconName;
    public string uuid;

    public PZSkillIconData(TurnIconOwner iconsOn, int turns, string iconName, string uuid)
    {
        this.iconsOn = iconsOn;
        this.turns = turns;
        this.iconName = iconName;
        this.uuid = uuid;
    }

    public void UpdateTurns()
    {
        turns--;
    }
}

public class PZSkillVisualManager : MonoBehaviour {

    public List<PZSkillIconData> iconsData;

    public static PZSkillVisualManager Instance;
    [SerializeField]
    private PZCombatUnit playerUnit;
    [SerializeField]
    private PZCombatUnit enemyUnit;

    private void OnEnable()
    {
        // Each subscription is paired with a removal in OnDisable, so a disabled manager stops
        // reacting to skill and death events.
        MSActionManager.Skill.OnSkillShowIconEffect += OnSkillShowIconEffect;
        MSActionManager.Skill.OnSkillHideIconEffect += OnSkillHideIconEffect;
        
        playerUnit.OnDeath += OnPlayerDeath;
        enemyUnit.OnDeath += OnEnemyDeath;
    }

    private void OnDisable()
    {
        MSActionManager.Skill.OnSkillShowIconEffect -= OnSkillShowIconEffect;
        MSActionManager.Skill.OnSkillHideIconEffect -= OnSkillHideIconEffect;

        playerUnit.OnDeath -= OnPlayerDeath;
        enemyUnit.OnDeath -= OnEnemyDeath;
    }

	private void Awake()
	{
        Instance = this;
        // Created in Awake, which Unity runs before OnEnable, so the list exists before any event
        // can arrive.
        iconsData = new List<PZSkillIconData>();        
    }

    private void OnSkillShowIconEffect(PZSkillIconData iconData)
    {
        if (MSTutorialManager.instance.inTutorial)
        {
            return;
        }
        // A match keeps the stored object and only overwrites its turns; the incoming object is
        // dropped.
        PZSkillIconData existingIcon = iconsData.Find(x => x.iconsOn == iconData.iconsOn && x.iconName == iconData.iconName && x.uuid == iconData.uuid);
        if (existingIcon != null)
        {
            existingIcon.turns = iconData.turns;
            PZTurnDisplay.instance.UpdateTurnDisplayIconData(iconsData);
            return;
        }

        iconsData.Add(iconData);
        PZTurnDisplay.instance.UpdateTurnDisplayIconData(iconsData);

    }

    private void OnSkillHideIconEffect(PZSkillIconData iconData)
    {
    }

    private void OnPlayerDeath()
    {
        if (MSTutorialManager.instance.inTutorial)
        {
            return;
        }
        string currentActivePlayerID = PZCombatManager.instance.activePlayer.monster.userMonster.UserMonsterUuid;
        // An empty uuid skips the removal, but the display is still refreshed.
        if (currentActivePlayerID.Length > 0)
        {
            iconsData.RemoveAll(x => x.uuid == currentActivePlayerID && x.iconsOn == TurnIconOwner.PLAYER);
        }
        PZTurnDisplay.instance.UpdateTurnDisplayIconData(iconsData);
    }

    private void OnEnemyDeath()
    {
        if (MSTutorialManager.instance.inTutorial)
        {
            return;
        }
        iconsData.RemoveAll(x => x.iconsOn == TurnIconOwner.ENEMY);
        PZTurnDisplay.instance.UpdateTurnDisplayIconData(iconsData);
    }

    public void ResetEverything()
    {
        // The display is not refreshed here; Refresh pushes the emptied list when called outside a
        // tutorial.
        iconsData.Clear();
    }

    public void Refresh()
    {
        if (MSTutorialManager.instance.inTutorial)
        {
            return;
        }
        PZTurnDisplay.instance.UpdateTurnDisplayIconData(iconsData);
    }
}
