/*
 * Monster card for a donation picker. Init shows the card art, the element background, health,
 * evolution level and a status line, and darkens the card when the monster is over the power
 * limit, unavailable or hurt. InitAvatarMode shows only the art and the background. A tap raises
 * OnMonsterSelect with the monster from the latest Init call.
 */
using UnityEngine;
using System;
using com.lorvolin.proto;
using com.lorvolin.utility;
using System.Collections.Generic;

public class MSTeamDonateMonsterSelect : MonoBehaviour {
	[SerializeField]
	private UISprite monsterBackground;

	[SerializeField]
	private UI2DSprite monsterImage;

	[SerializeField]
	private UILabel evoLabel;

	[SerializeField]
	private UILabel healthLabel;

	[SerializeField]
	private UILabel statusLabel;

	[SerializeField]
	private MSFillBar healthBar;

	[SerializeField]
	private UILabel healthBarText;
	
	[SerializeField]
	private UISprite healthBarBackground;
	
	[SerializeField]
	private GameObject evoBadgeGroup;
	
	[SerializeField]
	private GameObject statusBar;

	private PZMonster currMonster;

	/// <summary>
	/// ROCK reuses the earth sprite. An element missing from this dictionary makes the lookup throw
	/// KeyNotFoundException.
	/// </summary>
	private static readonly Dictionary<Element, string> mediumBackgrounds = new Dictionary<Element, string>() {
		{Element.DARK, "darkmediumsquare"},
		{Element.FIRE, "firemediumsquare"},
		{Element.EARTH, "earthmediumsquare"},
		{Element.LIGHT, "lightmediumsquare"},
		{Element.WATER, "watermediumsquare"},
		{Element.ROCK, "earthmediumsquare"},
		{Element.NO_ELEMENT, "nightmediumsquare"}
	};

	void Start () {
		UIEventListener.Get(gameObject).onClick += HandleTap;
	}

	public void Init(PZMonster monster, int powerLimit) {
		this.currMonster = monster;

		// Here "healthy" means within the power limit: a cost of 12 against a limit of 10 gives
		// false.
		bool healthy = (monster.teamCost <= powerLimit);
		// Any one of three conditions darkens the card: over the limit, unavailable, or current HP
		// below max.
		bool darken = !healthy || !monster.isAvailable || monster.currHP < monster.maxHP;

		string imageFile = MSUtil.StripExtensions(monster.monster.ImagePrefix);
		MSSpriteUtil.instance.SetSprite(imageFile, imageFile+"Card", this.monsterImage, 1.0f, null, true);
		this.monsterBackground.spriteName = mediumBackgrounds[monster.monster.MonsterElement];

		// Computed in floats, so 30 of 120 HP gives a fill of 0.25.
		healthBar.fill = (float)monster.currHP / (float)monster.maxHP;
		healthBarText.text = string.Format("{0}/{1}", monster.currHP, monster.maxHP);
		evoLabel.text = string.Format("{0}", monster.monster.EvolutionLevel);

		// The badge's parent is shown only above evolution level 1.
		evoLabel.transform.parent.gameObject.SetActive(monster.monster.EvolutionLevel > 1);

		statusLabel.gameObject.SetActive(false);
		healthBarBackground.gameObject.SetActive(false);
		// Unavailability takes precedence over the power message, and the health bar background
		// appears only when neither applies.
		if (!monster.isAvailable)
		{
			statusLabel.text = monster.statusString;
			statusLabel.gameObject.SetActive(true);
		}
		else if (!healthy)
		{
			statusLabel.text = string.Format("Power: [ff9494]{0}[-]", MSUtil.CommafyNumber(monster.teamCost));
			statusLabel.gameObject.SetActive(true);
		}
		else
		{
			healthBarBackground.gameObject.SetActive(true);
		}
		// Runs after the element background is set, so the grey sprite replaces it when darkened.
		TintElements(darken);

		MSSpriteUtil.instance.FitIn(monsterImage, monsterBackground);
	}

	public void InitAvatarMode(PZMonster monster) {
		this.currMonster = monster;

		string imageFile = MSUtil.StripExtensions(monster.monster.ImagePrefix);
		MSSpriteUtil.instance.SetSprite(imageFile, imageFile+"Card", this.monsterImage, 1.0f, null, true);
		this.monsterBackground.spriteName = mediumBackgrounds[monster.monster.MonsterElement];

		healthBar.gameObject.SetActive(false);
		evoLabel.gameObject.SetActive(false);
		statusLabel.gameObject.SetActive(false);
		healthBarBackground.gameObject.SetActive(false);
		evoBadgeGroup.SetActive(false);
		statusBar.SetActive(false);
		
		MSSpriteUtil.instance.FitIn(monsterImage, monsterBackground);
	}

	private void HandleTap(GameObject go) {
		if (OnMonsterSelect != null) {
			OnMonsterSelect(currMonster);
		}
	}

	private void TintElements(bool darken) {
		// Black tint turns the art fully black.
		this.monsterImage.color = darken ? Color.black : Color.white;
		if (darken)
		{
			// Replaces the element background chosen in Init.
			this.monsterBackground.spriteName = "greysquare";
		}
	}

	public System.Action<PZMonster> OnMonsterSelect;
}
