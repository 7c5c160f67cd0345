// The monsters and items area's part of TownScene: the goon screen with its team screen (in the popup
// manager's place for it), the HUD's team button and team icons, and the item-use dialog, as the
// scene file held them; the monster card that the grids copy is a prefab.
using UnityEngine;

public static partial class Scenes
{
    static void MonsterScreens(Transform hud, MSItemManager items)
    {
        MSGoonScreen goon = Screen<MSGoonScreen>(hud, "GoonScreen");
        goon.gameObject.AddComponent<MSPopup>();
        MSTeamScreen team = (MSTeamScreen)Get(goon, "teamScreen");
        PrefabFrom<MSGoonCard>((MSGoonGrid)Get(team, "teamGrid"), "cardPrefab", "Prefabs/GoonCard");
        PrefabFrom<MSGoonCard>((MSGoonGrid)Get(team, "benchGrid"), "cardPrefab", "Prefabs/GoonCard");
        if (MSPopupManager.instance != null) Replace(MSPopupManager.instance.popups, "goonScreen", goon);
        Add<Meteor.Treasure.City.MSTriggerGoonPopup>(hud, "TeamButton");

        MSHomeTopBar topBar = Add<MSHomeTopBar>(hud, "HomeTopBar");
        var icons = new MSGoonCircleIcon[3];
        for (int i = 0; i < icons.Length; i++) icons[i] = Add<MSGoonCircleIcon>(topBar.transform, "TeamIcon" + (i + 1));
        Set(topBar, "icons", icons);

        items.itemSelectionPopup.gameObject.SetActive(false);
    }
}
