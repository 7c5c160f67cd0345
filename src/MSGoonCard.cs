using System;
using System.Collections.Generic;
using UnityEngine;
using com.lorvolin.proto;

/// <summary>A monster's card in the monster screens: portrait on its element's background, name and
/// level, health, and its power or why it is unavailable. A tap hands the monster to onTap.</summary>
public class MSGoonCard : MonoBehaviour {

	/// <summary>Sprite names use "night" for the dark element; rock shares earth's.</summary>
	static Dictionary<Element, string> Backgrounds(string suffix) {
		return new Dictionary<Element, string> {
			{Element.FIRE, "fire" + suffix}, {Element.EARTH, "earth" + suffix}, {Element.WATER, "water" + suffix}, {Element.LIGHT, "light" + suffix},
			{Element.DARK, "night" + suffix}, {Element.ROCK, "earth" + suffix}, {Element.NO_ELEMENT, "night" + suffix}
		};
	}

	public static readonly Dictionary<Element, string> backgroundsForElements = Backgrounds("square");

	public static readonly Dictionary<Element, string> smallBackgrounds = Backgrounds("team");

	[SerializeField]
	private UISprite background;

	[SerializeField]
	private UI2DSprite portrait;

	[SerializeField]
	private UILabel nameLabel;

	[SerializeField]
	private UILabel statusLabel;

	[SerializeField]
	private MSFillBar healthBar;

	[HideInInspector]
	public PZMonster monster;

	public Action<PZMonster> onTap;

	public void Init(PZMonster monster) {
		this.monster = monster;
		name = monster.monster.DisplayName;
		string image = MSUtil.StripExtensions(monster.monster.ImagePrefix);
		MSSpriteUtil.instance.SetSprite(image, image + "Card", portrait);
		background.spriteName = backgroundsForElements[monster.monster.MonsterElement];
		nameLabel.text = string.Format("{0} L{1}", monster.monster.DisplayName, monster.level);
		healthBar.fill = (float)monster.currHP / monster.maxHP;
		statusLabel.text = monster.isAvailable ? string.Format("Power: {0}", monster.teamCost) : monster.statusString;
		UIEventListener.Get(gameObject).onClick = go => {
			if (onTap != null) onTap(this.monster);
		};
	}
}
