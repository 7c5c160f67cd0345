/*
 * Panel for a selected research node. It shows the icon, a name label, a level/max rank, the
 * description, and a background that depends on whether the research is unlocked. Two tabs work as
 * siblings: Init slides this one into place, closes the sibling, and stores the sibling in
 * ResearchTree.Instance.inActiveTab. OnButtonTap opens the task info screen for the current
 * research of the stored node.
 */
using com.lorvolin.proto;
using UnityEngine;

public class BottomInfoTab : MonoBehaviour {

	public TaskInfoScreen taskInfoScreen;
	public UISprite background;
	public UI2DSprite researchIconFrame;
	public UI2DSprite researchIcon;
	public UILabel researchName;
	public UILabel researchNameLocked;
	public UILabel researchDescription;
	public UILabel rank;
	public UISprite arrowButton;

	/// <summary>
	/// Background sprite names, one for unlocked research and one for locked research.
	/// </summary>
	public const string researchAvailable = "enhancenextbg1";
	public const string researchNotAvailable = "researchmissingrequirements1";

	public TweenPosition tweenPosition;
	public BottomInfoTab toggleSibling;

	bool unlocked;
	ResearchNodeEntry entry;

	public void Init(ResearchNodeEntry node) {

		var proto = node.AssociatedResearch;
		entry = node;

		MSSpriteUtil.instance.SetSprite("researchtreeicons", proto.IconImgName.StripExtensions(), researchIcon, 1,
			() => {
				MSSpriteUtil.instance.FitIn(researchIcon, researchIconFrame); 
			});

		// Determining researches status
		unlocked = MSResearchManager.Instance.IsResearchUnlocked(proto);

		// Both name labels get the same text, but only one is active. researchName is used when
		// unlocked, researchNameLocked when locked.
		if (unlocked) {
			background.spriteName = researchAvailable;
			researchName.gameObject.SetActive(true);
			researchName.text = proto.Name;
			researchNameLocked.gameObject.SetActive(false);
		}
		else {
			background.spriteName = researchNotAvailable;
			researchNameLocked.gameObject.SetActive(true);
			researchNameLocked.text = proto.Name;
			researchName.gameObject.SetActive(false);
		}

		// For example, level 2 with a maximum of 5 gives "2/5".
		rank.text = proto.Level + "/" + MSResearchManager.Instance.GetMaxLevel(proto);
		researchDescription.text = proto.Desc;

		// Moves the tab to local position zero over 0.3 seconds.
		tweenPosition = TweenPosition.Begin(gameObject, 0.3f, Vector3.zero);

		toggleSibling.CloseTab();
		ResearchTree.Instance.inActiveTab = toggleSibling;
	}

	public void OnButtonTap() {

		var current = MSResearchManager.Instance.GetCurrentResearchForResearchProto(entry.AssociatedResearch);

		taskInfoScreen.Init(current);
		MSResearchScreen.Instance.GotoResearchInfoScreen();
	}

	public void CloseTab() {
		// Moves the tab down to y = -140 over 0.3 seconds. Init calls this on the sibling tab.
		tweenPosition = TweenPosition.Begin(gameObject, 0.3f, new Vector3(0,-140f));
	}
}
