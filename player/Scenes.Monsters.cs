// The monsters and items area's part of TownScene: the goon screen with its team screen (in the popup
// manager's place for it), the HUD's team button, team icons and requests badge, and the item-use
// dialog with the HUD's buttons that open it on a resource's items, as the scene file held them; the
// monster card that the grids copy is a prefab.
using UnityEngine;

public static partial class Scenes
{
    static void MonsterScreens(Transform hud, MSItemManager items)
    {
        MSGoonScreen goon = Screen<MSGoonScreen>(hud, "GoonScreen");
        goon.gameObject.AddComponent<MSPopup>();
        MSTeamScreen team = Field<MSTeamScreen>(goon, "teamScreen");
        PrefabFrom<MSGoonCard>(Field<MSGoonGrid>(team, "teamGrid"), "cardPrefab", "Prefabs/GoonCard");
        PrefabFrom<MSGoonCard>(Field<MSGoonGrid>(team, "benchGrid"), "cardPrefab", "Prefabs/GoonCard");
        if (MSPopupManager.instance != null) Replace(MSPopupManager.instance.popups, "goonScreen", goon);
        Add<Meteor.Treasure.City.MSTriggerGoonPopup>(hud, "TeamButton");
        Add<MSRequestBadge>(hud, "RequestsBadge");

        MSHomeTopBar topBar = Add<MSHomeTopBar>(hud, "HomeTopBar");
        var icons = new MSGoonCircleIcon[3];
        for (int i = 0; i < icons.Length; i++) icons[i] = Add<MSGoonCircleIcon>(topBar.transform, "TeamIcon" + (i + 1));
        Replace(topBar, "icons", icons);

        MSItemSelectionPopup dialog = items.itemSelectionPopup;
        Replace(Field<GenericItemsPopup>(dialog, "genericPopup"), "selfPopup", dialog.gameObject.AddComponent<MSPopup>());
        dialog.gameObject.SetActive(false);
        Wire(Add<UIWidget>(dialog.transform, "CloseButton"), dialog, "Close");
        foreach (var resource in new[] { com.lorvolin.proto.ResourceType.CASH, com.lorvolin.proto.ResourceType.OIL })
        {
            MSItemUsageButton button = Add<MSItemUsageButton>(hud, MSUtil.StringForResourceType(resource) + "ItemsButton");
            button.resourceType = resource;
            Replace(button, "itemUsagePopup", dialog);
            Wire(button, button, "ItemUsageClick");
        }
    }
}
