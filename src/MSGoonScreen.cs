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

	/// <summary>Opens on the mode: the team screen, or the item factory.</summary>
	public void Init(GoonScreenMode mode) {
		gameObject.SetActive(true);
		UpdateTop(mode);
		TopFadeIn();
		teamScreen.gameObject.SetActive(mode == GoonScreenMode.TEAM);
		if (mode == GoonScreenMode.TEAM) {
			teamScreen.UpdateTeamSlotViews(false);
		} else if (mode == GoonScreenMode.MAKE_ITEM && MSItemFactoryScreen.Instance != null) {
			MSItemFactoryScreen.Instance.gameObject.SetActive(true);
			MSItemFactoryScreen.Instance.Init();
		}
	}

	void UpdateTop(GoonScreenMode mode) {
		title.text = mode == GoonScreenMode.TEAM ? "MANAGE TEAM" : mode == GoonScreenMode.SELL ? "SELL TOONS" : "ITEM FACTORY";
	}

	public void TopFadeIn() {
		top.FadeIn();
	}

	public void TopFadeOut() {
		top.FadeOut();
	}
}
