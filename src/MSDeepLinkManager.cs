/*
 * Routes a deep-link request to an in-game screen, either by simulating a tap on a known button or
 * by pointing the tutorial arrow at a target. HandleNotification parses a JSON notification
 * payload, reads its viewName and additionalParam strings, passes them to HandleDeeplink and then
 * logs that the notification was opened. HandleDeeplink matches the screen string against the
 * view-name constants and uses the item string in two ways: as an integer to choose a gacha
 * button, or as a building name. Start stores the first manager that starts in the static instance
 * field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MSDeepLinkManager : MonoBehaviour {
	/// <summary>
	/// These values are compared against the incoming screen string; any other string falls through
	/// to the default case and does nothing.
	/// </summary>
	public const string GemShopView = "gemShopView";
	public const string AttackView = "attackMapView";
	public const string GachaView = "gachaView";
	public const string BuildingView = "buildingsView";
	public const string AchievementView = "achievementView";
	public const string EventView = "eventView";

	public MSTriggerGachaButton ultimateGrab;
	public MSTriggerGachaButton basicGrab;
	public MSCheckTeamTriggerPopupButton attackButton;
	public MSTriggerPopupButton questButton;
	public static MSDeepLinkManager instance;



	/// <summary>
	/// Only the first manager to start is kept; later instances leave the static field unchanged.
	/// </summary>
	void Start() {
		if (instance == null) {
			instance = this;
		}
	}

	/// <summary>
	/// A null or empty payload becomes an empty dictionary, so no view matches but the open is
	/// still logged; a payload that does not parse to a JSON object leaves dict null and skips both
	/// routing and logging.
	/// </summary>
	public void HandleNotification(string notifData) {
		IDictionary<string, object> dict = null;
		if (!string.IsNullOrEmpty(notifData)) {
			object jsonNode = null;
			SimpleJson.SimpleJson.TryDeserializeObject(notifData, out jsonNode);
			dict = jsonNode as IDictionary<string, object>;
		} else {
			dict = new Dictionary<string, object>();
		}

		if (dict != null) {
			// A missing key gives an empty string and a non-string value gives null; both fall to
			// the default case.
			string viewName = dict.ContainsKey("viewName") ? dict["viewName"] as string : string.Empty;
			string additionalParam = dict.ContainsKey("additionalParam") ? dict["additionalParam"] as string : string.Empty;
			HandleDeeplink(viewName, additionalParam, 0);
			MSAnalyticsManager.instance.LogNotificationOpened(new Dictionary<string, object>(dict), true);
		}
	}


	/// <summary>
	/// An item that is missing or not a whole number leaves itemNum at 0.
	/// </summary>
	public void HandleDeeplink(string screen, string item, int button) {
		int itemNum = 0;
		if (!string.IsNullOrEmpty(item)) {
			// will be 0 if cannot parse
			bool result = int.TryParse(item, out itemNum);
		}

		MSBuilding building = null;
		switch (screen) {
			case GemShopView:
				MSTriggerShopPopupButton.Instance.GotoShortCut(MSTriggerShopPopupButton.Button.FUNDS);
				break;
			case AttackView:
				if (attackButton != null && attackButton.gameObject.activeInHierarchy) {
					attackButton.OnClick();
				}
				break;
			case GachaView:
				MSTriggerShopPopupButton.Instance.GotoShortCut(MSTriggerShopPopupButton.Button.MONSTERS);
				// Only "1" selects the ultimate grab; for example "2", "abc" or an empty item all
				// parse to something else and select the basic grab.
				if (itemNum == 1) {
					ultimateGrab.OnClick();
				} else {
					basicGrab.OnClick();
				}
				break;
			case BuildingView:
				building = MSBuildingManager.instance.GetBuildingWithName(item);
				// If the named building exists and is visible in town, the camera centres on it
				// and the arrow points north at it; otherwise the building shop opens and the
				// arrow points at the card whose struct name equals item, if there is one.
				if (building != null && building.gameObj.activeInHierarchy) {
					MSTownCamera.instance.DoCenterOnGroundPos(building.trans.position, 11.0f, 0.2f);
					MSTutorialArrow.instance.Init(building.sprite.transform, 200.0f, MSValues.Direction.NORTH, 0.03f, true);
				} else {
					MSTriggerShopPopupButton.Instance.GotoShortCut(MSTriggerShopPopupButton.Button.BUILDING);
					MSBuildingCard card = MSBuildingMenu.instance.cards.Find(c => c.building.structInfo.Name == item);
					if (card != null) {
						MSTutorialArrow.instance.Init(card.transform, 130, MSValues.Direction.EAST, 1.0f, false);
					}
				}
				break;
			case AchievementView:
				if (questButton != null && questButton.gameObject.activeInHierarchy) {
					questButton.OnClick();
				}
				break;
			case EventView:
                if (MSMiniEventManager.instance.miniEventButton != null && MSMiniEventManager.instance.miniEventButton.gameObject.activeInHierarchy) {
					MSMiniEventManager.instance.miniEventButton.OnMiniEventButtonTap();
				}
				break;
			default:
				break;
		}
	}
}
