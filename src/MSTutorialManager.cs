using com.lorvolin.proto;
using UnityEngine;

/// <summary>
/// Runs the tutorials: the opening one and the mini tutorials that wait for a tap on currUi (the enhance
/// tutorial starts from here). While a tutorial waits, a tap on currUi (or a click of the dialogue, which
/// the tutorial hands to OnClick) sets clicked. The back key in a tutorial asks whether to quit the game.
/// A new user's opening tutorial ends in the user's creation.
/// </summary>
public class MSTutorialManager : MonoBehaviour {

	public static MSTutorialManager instance;

	public TutorialUI TutorialUI;
	public TutorialValues TutorialValues;

	[HideInInspector]
	public bool inTutorial;

	[HideInInspector]
	public bool disableInput;

	[HideInInspector]
	public bool clicked;

	GameObject _currUi;

	/// <summary>What the tutorial waits for the player to tap.</summary>
	public GameObject currUi {
		get { return _currUi; }
		set {
			if (_currUi != null) {
				UIEventListener.Get(_currUi).onClick -= OnCurrUiClicked;
			}
			_currUi = value;
			if (_currUi != null) {
				UIEventListener.Get(_currUi).onClick += OnCurrUiClicked;
			}
		}
	}

	void Awake() {
		instance = this;
	}

	void OnEnable() {
		MSActionManager.Controls.OnBackButton += OnBackButton;
		MSActionManager.Scene.OnCity += OnCity;
	}

	void OnDisable() {
		MSActionManager.Controls.OnBackButton -= OnBackButton;
		MSActionManager.Scene.OnCity -= OnCity;
	}

	/// <summary>
	/// Back in the city from the mini tutorials' task, won, with a lab to enhance in, the enhance tutorial
	/// is asked to start, unless the building upgrade tutorial takes this return.
	/// </summary>
	void OnCity() {
		BeginDungeonResponseProto dungeon = MSWhiteboard.loadedDungeon;
		if (dungeon == null || dungeon.TaskId != MSWhiteboard.constants.MiniTuts.MiniTutorialTaskId || MSEnhanceTutorial.Instance == null
		    || !MSWhiteboard.UserTasksCompletedList.Exists(task => task.TaskId == dungeon.TaskId) || MSBuildingManager.enhanceLabs.Count == 0) {
			return;
		}
		if (MSBuildingUpgradeTutorial.Instance == null || !MSBuildingUpgradeTutorial.Instance.isUpgradeTutorialAvailable()) {
			MSEnhanceTutorial.Instance.OnTutorialCheck();
		}
	}

	void OnBackButton() {
		if (inTutorial) {
			MSUIManager.instance.ShowCloseGamePopupInTutorial();
		}
	}

	/// <summary>
	/// The opening tutorial of a new user begins: in tutorial, with the HUD's parts off, the loading over.
	/// Its story is not part of the scripts; its end is: the player names the user (the username popup).
	/// </summary>
	public void StartBeginningTutorial() {
		inTutorial = true;
		foreach (GameObject hudPart in TutorialUI.disableHUD) {
			hudPart.SetActive(false);
		}
		UMQLoader.instance.loadingScreen.SetActive(false);
		MSTutorialSave.UpdateSavedPhase(MSTutorialSave.TUT_PHASE.ENTER_NAME);
		TutorialUI.usernamePopup.Popup();
	}

	/// <summary>The name given at the tutorial's end: the server creates the user, and the game starts again as that user.</summary>
	public void CreateUser(string name) {
		UserCreateRequestProto request = UserCreateRequestProto.CreateBuilder()
			.SetUdid(UWSNetworkManager.Instance.udid)
			.SetName(name)
			.SetPlatform("ANDROID")
			.Build();
		UWSNetworkManager.Instance.SendRequest(request.ToByteString(), (int)EventProtocolRequest.C_USER_CREATE_EVENT, (string tag) => {
			UserCreateResponseProto response = UWSNetworkManager.GetResponse<UserCreateResponseProto>(tag);
			if (response.Status != ResponseStatus.SUCCESS) {
				MSUtil.LogError("[MSTutorialManager] User create failed: " + response.Status);
				return;
			}
			UMQLoader.instance.ReloadGame();
		});
	}

	void OnCurrUiClicked(GameObject go) {
		OnClick();
	}

	/// <summary>The tap that the tutorial waits for.</summary>
	public void OnClick() {
		clicked = true;
	}
}
