/// <summary>A button that opens a gacha (grab) machine.</summary>
public class MSTriggerGachaButton : MSTriggerPopupButton {
}
