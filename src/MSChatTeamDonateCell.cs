/*
 * Chat cell for a clan member's team donation request. While the request is unfilled it shows the
 * power limit; once it is filled it shows the donated monster. The donate button is hidden on the
 * requester's own request. Tapping the button opens monster selection in the chat popup.
 * MonsterChosen then locks the button until the next update.
 */
using UnityEngine;
using System.Collections;
using com.lorvolin.proto;
using System.Collections.Generic;

public class MSChatTeamDonateCell : MonoBehaviour {
	[SerializeField]
	GameObject emptySection;
	[SerializeField]
	UILabel powerLimitLabel;
	[SerializeField]
	GameObject donateButton;
	[SerializeField]
	GameObject donateButtonSpinner;
	[SerializeField]
	GameObject donateButtonLabel;
	[SerializeField]
	BoxCollider donateButtonCollider;

	[SerializeField]
	GameObject filledSection;
	[SerializeField]
	UILabel monsterLabel;
	[SerializeField]
	UILabel donatorNameLabel;
	[SerializeField]
	UISprite monsterBackground;
	[SerializeField]
	UI2DSprite monsterImage;
	[SerializeField]
	UILabel evoLabel;


	/// <summary>
	/// Maps each element to its background sprite. ROCK shares the earth sprite. An element missing
	/// from this map would throw when it is looked up.
	/// </summary>
	public static readonly Dictionary<Element, string> mediumBackgrounds = new Dictionary<Element, string>() {
		{Element.DARK, "darkmediumsquare"},
		{Element.FIRE, "firemediumsquare"},
		{Element.EARTH, "earthmediumsquare"},
		{Element.LIGHT, "lightmediumsquare"},
		{Element.WATER, "watermediumsquare"},
		{Element.ROCK, "earthmediumsquare"},
		{Element.NO_ELEMENT, "nightmediumsquare"},
	};

	ClanMemberTeamDonationProto donationProto;

	void Start () {
		UIEventListener.Get(donateButton).onClick += DonateButtonOnTap;
	}

	/*
	 * UPDATING THE CHAT BUBBLE
	 */
	public void UpdateForTeamDonation(ClanMemberTeamDonationProto donation) {
		donationProto = donation;

		// The filled branch reads DonationsList[0], so a fulfilled donation must contain at least
		// one snapshot.
		if (!donation.IsFulfilled) {
			powerLimitLabel.text = string.Format("{0}", donation.PowerAvailability);
			emptySection.SetActive(true);
			filledSection.SetActive(false);
		}
		else {
			 var userMonsterSnapshot= donation.DonationsList[0];
			var monsterProto = MSDataManager.instance.Get<MonsterProto>(userMonsterSnapshot.MonsterId);

			var imagePrefix = MSUtil.StripExtensions(monsterProto.ImagePrefix);


			// The image may be downloaded later; the callback fits it again once it arrives.
			MSSpriteUtil.instance.SetSprite(imagePrefix, imagePrefix+"Card", monsterImage, 1, OnMonsterImageDownloaded);
			monsterBackground.spriteName = mediumBackgrounds[monsterProto.MonsterElement];
			evoLabel.text = string.Format("{0}", monsterProto.EvolutionLevel);
			// The evolution badge is shown only when the evolution level is above 1.
			evoLabel.transform.parent.gameObject.SetActive(monsterProto.EvolutionLevel > 1);

			// Text inside square brackets is NGUI colour markup: black for the name, blue for the
			// level, and [-] ends the colour.
			monsterLabel.text = string.Format("[000000]{0} [2663E9FF]L{1}[-]", 
			                                  monsterProto.DisplayName, userMonsterSnapshot.CurrentLvl);

			donatorNameLabel.text = string.Format("From: {0}", userMonsterSnapshot.User.Name);

			emptySection.SetActive(false);
			filledSection.SetActive(true);

			StartCoroutine(AdjustMonsterImage());
		}

		// Case-insensitive UUID comparison; members cannot donate to their own request.
		if (string.Compare(donation.Solicitor.UserUuid, MSWhiteboard.localMup.UserUuid, true) == 0) {
			donateButton.SetActive(false);
		}
		else {
			donateButton.SetActive(true);
		}

		// Clears the spinner left behind by MonsterChosen. Label and collider are re-enabled only
		// when the button is actually visible, which also depends on its parents being active.
		donateButtonSpinner.SetActive(false);
		if (donateButton.activeInHierarchy) {
			donateButtonLabel.SetActive(true);
			donateButtonCollider.enabled = true;
		}

	}

	void OnMonsterImageDownloaded() {
		MSSpriteUtil.instance.FitIn(monsterImage, monsterBackground, 0);
	}

	/// <summary>
	/// Waits one frame so the widgets have their laid-out sizes before the image is fitted into the
	/// background.
	/// </summary>
	IEnumerator AdjustMonsterImage() {
		yield return null;
		MSSpriteUtil.instance.FitIn(monsterImage, monsterBackground, 0);
	}

	/*
	 * CALLED BY UNITY GUI
	 */
	void DonateButtonOnTap (GameObject go) {
		MSChatManager.instance.chatPopup.DisplayMonsterSelect(donationProto, go);
	}

	/// <summary>
	/// Shows the spinner and turns off the collider so the same request cannot be tapped again
	/// while a donation is in progress.
	/// </summary>
	public void MonsterChosen() {
		donateButtonSpinner.SetActive(true);
		donateButtonLabel.SetActive(false);
		donateButtonCollider.enabled = false;
	}
}
