 /*
  * Fills the info panel for one owned battle item with its name, owned count, icon, power and
  * description from the static item data. When opened directly, the panel is shifted to x = -500
  * and the back button is hidden. Otherwise the back button fades in, and clicking it returns the
  * popup to item mode. ResetInfoScreen puts the panel back at the origin.
  */
 using UnityEngine;
using com.lorvolin.proto;
public class ItemInfoScreen : MonoBehaviour {
    public ItemSelectionPopup popup;
    public UILabel itemName;
    public UILabel itemsOwned;
    public UILabel itemPower;
    public UILabel itemDescription;
    public UI2DSprite icon;
    public MSUIHelper backButton;
    public UIWidget iconFrame;
    public GameObject centralpanel;
    public UISprite backgroundSprite;

    public void Init(UserBattleItemProto proto, bool direct = false)
    {
        if (!direct)
        {
            backButton.gameObject.SetActive(true);
            backButton.FadeIn();
        }
        else
        {
            // ResetInfoScreen undoes this offset.
            centralpanel.transform.localPosition = new Vector3(-500f, 0, 0);
            backButton.gameObject.SetActive(false);
        }
        var battleItemProto = MSDataManager.instance.Get<com.lorvolin.proto.BattleItemProto>(proto.BattleItemId);
        itemName.text = battleItemProto.Name;
        itemsOwned.text = proto.Quantity.ToString();

        MSSpriteUtil.instance.SetSprite("researchtreeicons", MSUtil.StripExtensions(battleItemProto.ImgName), icon, 1f, ResizeIcon, false);
        icon.GetComponent<SizeAdjust>().RedrawWithNewDimentions();

        itemPower.text = battleItemProto.PowerAmount.ToString();
        itemDescription.text = battleItemProto.Description;
    }

    public void OnBackButtonClicked()
    {
        popup.SwitchToItemMode();
        backButton.FadeOutAndOff();
    }

    public void ResetInfoScreen()
    {
        centralpanel.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// Callback from SetSprite that fits the icon into a fixed 75 by 75 area.
    /// </summary>
    private void ResizeIcon()
    {
        MSSpriteUtil.instance.FitIn(icon, new Vector2(75,75));
    }
}
