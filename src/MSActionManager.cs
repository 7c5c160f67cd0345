/*
 * Static delegate fields in nested static classes, one per area, act as a global event hub: a
 * sender invokes a field, and receivers add handlers with += and remove them with -=. Each field
 * starts null, and invoking a null delegate throws a NullReferenceException, so a field must have
 * a handler before it is called or the caller must check it first. No instance is needed, since
 * every member is static.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>
/// The game's event hub: static delegate fields, grouped by area, that screens and managers
/// subscribe to and fire.
/// </summary>
public class MSActionManager {

	public static class Loading {
		public static Action<StartupResponseProto> OnStartup;
		public static Action OnBuildingsLoaded;
	}

	public static class Scene {
		public static Action OnCity;
		public static Action OnPuzzle;
	}

	public static class Popup {
		public static Action<MSPopup> OnPopup;
		public static Action CloseAllPopups;
		public static Action CloseTopPopupLayer;
		/// <summary>
		/// The three error actions take the text to show; the chat manager calls DisplayRedError
		/// directly when a send, or a gift collection, fails.
		/// </summary>
		public static Action<string> DisplayRedError;
		public static Action<string> DisplayGreenError;
		public static Action<string> DisplayPurpleError;
	}

	public static class UI {
		public static Action OnLevelUp;
		public static Action OnRequestsAcceptOrReject;
		public static Action OnStrengthRecalculate;
		public static Action OnTimerUpdate;
		public static Action OnDialogueClicked;
		/// <summary>
		/// Passes the goon screen mode whose icon should show.
		/// </summary>
		public static Action<GoonScreenMode> UpdateTopIcon;
		/// <summary>
		/// Keyed by resource type, so each resource has its own change event, which receives an
		/// int.
		/// </summary>
		public static Dictionary<ResourceType, Action<int>> OnChangeResource = new Dictionary<ResourceType, Action<int>>();

		/// <summary>
		/// Gives every ResourceType a key holding null before first use, so a handler can be added
		/// with += to any type's entry without a missing-key exception.
		/// </summary>
		static UI() {
			foreach (ResourceType type in Enum.GetValues(typeof(ResourceType))) {
				OnChangeResource[type] = null;
			}
		}
	}

	public static class Controls {
		public static Action OnBackButton;
		/// <summary>
		/// Each touch event is a one-element array: handlers go in slot 0, the only valid index.
		/// </summary>
		public static Action<TCKTouchData>[] OnTap = new Action<TCKTouchData>[1];
		public static Action<TCKTouchData>[] OnAnyTap = new Action<TCKTouchData>[1];
		public static Action<TCKTouchData>[] OnKeepDrag = new Action<TCKTouchData>[1];
	}

	public static class IAP {
		public static Action<InAppPurchaseResponseProto> OnIAPVerificationSuccess;
		public static Action<InAppPurchaseResponseProto, IAPComboObject> OnIAPVerificationFail;
	}

	public static class Items {
		public static Action<IEnumerable<UserItemProto>> OnUserItemsUpdated;
	}

	public static class Building {
		public static Action<MSBuilding> OnBuildingUpgradeBegin;
		public static Action<MSBuilding> OnBuildingUpgradeComplete;
		public static Action OnObstacleRemoved;
	}

	public static class BattleItems {
		/// <summary>
		/// Passes the tile being added and a callback that takes the queue proto for the user.
		/// </summary>
		public static Action<BattleItemTile, Action<BattleItemQueueForUserProto>> OnBattleItemAdd;
		public static Action<BattleItemTile, bool> OnRemoveItemFromQueue;
		public static Action OnBattleItemQueueUpdate;
		public static Action OnBattleItemsComplete;
		public static Action OnBattleItemsDiscard;
		public static Action OnCompleteWithGems;
		public static Action UpdateProgressBar;
		public static Action<BattleItemProto> OnBattleItemSelected;
		public static Action<UserBattleItemProto> OnBattleItemUse;
		public static Action<UserBattleItemProto> OnBattleItemAnimate;
		public static Action OnBattleItemHideAnimate;
	}

	public static class BoardBuilder {
		public static Action<int> OnCurrentPowerChanged;
		public static Action<PvpBoardObstacleProto> OnDragBoardElement;
		public static Action OnDragBoardElementEnd;
	}

	public static class Cam {
		public static Action OnCameraChangeOrientation;
	}

	public static class Gacha {
		public static Action OnLightingAnimationFinished;
	}

	public static class Goon {
		public static Action OnEvolutionStart;
		public static Action<PZMonster> OnEvolutionComplete;
		public static Action OnTeamChanged;
	}

	public static class MiniEvent {
		public static Action OnMiniEventAvailable;
		public static Action OnMiniEventUnAvailable;
		public static Action OnMiniEventEnded;
		public static Action OnMiniEeventTierRewardAvailableOrRedeemed;
	}

	public static class Puzzle {
		public static Action<PZGem> OnGemPressed;
		public static Action OnGemSwapSuccess;
		public static Action<int> OnTurnChange;
		public static Action ForceHideSwap;
		public static Action OnHideUIWhileLoading;
	}

	public static class Research {
		public static Action<ResearchProto> OnResearchStart;
		public static Action<ResearchProto> OnResearchComplete;
	}

	public static class ResponseHandlers {
		public static Action<FullUserProto> OnUpdateUserClient;
	}

	public static class Skill {
		public static Action<bool> OnSkillApplied;
		public static Action<PZSkillIconData> OnSkillShowIconEffect;
		public static Action<PZSkillIconData> OnSkillHideIconEffect;
	}

	public static class Terms {
		public static Action OnTermsAccepted;
	}

	public static class Town {
		public static Action<MSStaticBuilding> OnStaticBuildingSelect;
	}
}
