/// <summary>A button that checks the team before it opens its popup (attack).</summary>
public class MSCheckTeamTriggerPopupButton : MSTriggerPopupButton {
}
