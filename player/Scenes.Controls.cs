// The controls' part of TownScene: the touch kit's input (each touch handed to the game's tap handlers),
// the battle's retreat question that the back key opens, and the back buttons of the popups that open
// over another.
using UnityEngine;

public static partial class Scenes
{
    static void Controls(MSUIManager hud)
    {
        TCKTouch touch = Singleton<TCKTouch>();
        touch.handlers[(int)TCKTouch.Phase.Began] = data =>
        {
            if (MSActionManager.Controls.OnTap[(int)TCKTouch.Phase.Began] != null) MSActionManager.Controls.OnTap[(int)TCKTouch.Phase.Began](data);
        };

        // The retreat question: retreat goes to the city as the battle's retreat button does; stay closes it.
        var retreat = (MSPopup)Get(hud.GetComponentInChildren<MSBackButtonHandler>(true), "retreatPopup");
        Add<UILabel>(retreat, "Message").text = "Retreat from the battle?";
        UILabel yes = Add<UILabel>(retreat, "RetreatButton");
        yes.text = "Retreat";
        Wire(yes, retreat, "CloseThisPopup");
        yes.gameObject.AddComponent<PZCityModeButton>();
        UILabel no = Add<UILabel>(retreat, "StayButton");
        no.text = "Stay";
        Wire(no, retreat, "CloseThisPopup");

        // Back to the popup underneath: the factory's item list over the goon screen, a profile over the chat or leaderboard.
        MSPopupManager popups = MSPopupManager.instance;
        Add<MSBackSlideButton>(popups.popups.goonScreen.GetComponentInChildren<MSItemFactoryScreen>(true).itemSelectionPopop, "BackButton");
        Add<MSBackSlideButton>(popups.popups.profilePopup, "BackButton");
    }
}
