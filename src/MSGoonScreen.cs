using UnityEngine;

/// <summary>The monster (goon) screen: team, sell and item-making modes, with a top bar that fades.</summary>
public class MSGoonScreen : MonoBehaviour {

	[SerializeField]
	private MSUIHelper top;

	[SerializeField]
	private UILabel title;

	[SerializeField]
	private MSTeamScreen teamScreen;

	void OnEnable() {
		MSActionManager.UI.UpdateTopIcon += UpdateTop;
	}

	void OnDisable() {
		MSActionManager.UI.UpdateTopIcon -= UpdateTop;
	}

	/// <summary>Opens on the mode: the team screen, or one of its functional screens (the item factory,
	/// research, the PvP board).</summary>
	public void Init(GoonScreenMode mode) {
		gameObject.SetActive(true);
		UpdateTop(mode);
		TopFadeIn();
		teamScreen.gameObject.SetActive(mode == GoonScreenMode.TEAM);
		if (mode == GoonScreenMode.TEAM) {
			teamScreen.UpdateTeamSlotViews(false);
		}
		foreach (MSFunctionalScreen screen in GetComponentsInChildren<MSFunctionalScreen>(true)) {
			bool open = screen is MSItemFactoryScreen ? mode == GoonScreenMode.MAKE_ITEM
				: screen is MSResearchScreen ? mode == GoonScreenMode.RESEARCH : mode == GoonScreenMode.PVP_BOARD;
			screen.gameObject.SetActive(open);
			if (open) {
				screen.Init();
			}
		}
	}

	void UpdateTop(GoonScreenMode mode) {
		title.text = mode == GoonScreenMode.TEAM ? "MANAGE TEAM" : mode == GoonScreenMode.SELL ? "SELL TOONS"
			: mode == GoonScreenMode.RESEARCH ? "RESEARCH" : mode == GoonScreenMode.PVP_BOARD ? "DEFENSE BOARD" : "ITEM FACTORY";
	}

	public void TopFadeIn() {
		top.FadeIn();
	}

	public void TopFadeOut() {
		top.FadeOut();
	}
}
