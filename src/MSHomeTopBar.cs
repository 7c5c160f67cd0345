/*
 * Fills each team icon from the user's team at start, whenever the team changes and on entering
 * the city.
 */
using UnityEngine;

public class MSHomeTopBar : MonoBehaviour {
    [SerializeField] private MSGoonCircleIcon[] icons;

    void Start()
    {
        UpdateIconsFromTeam();
    }

    void OnEnable()
    {
        MSActionManager.Goon.OnTeamChanged += UpdateIconsFromTeam;
        MSActionManager.Scene.OnCity += UpdateIconsFromTeam;
    }

    void OnDisable()
    {
        MSActionManager.Goon.OnTeamChanged -= UpdateIconsFromTeam;
        MSActionManager.Scene.OnCity -= UpdateIconsFromTeam;
    }

    void UpdateIconsFromTeam()
    {
        // Icon i shows team slot i, so userTeam needs at least as many slots as there are icons.
        for (int i = 0; i < icons.Length; i++)
        {
            icons[i].Init(MSMonsterManager.instance.userTeam[i]);           
        }
    }
}
