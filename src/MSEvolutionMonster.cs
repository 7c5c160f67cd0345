/*
 * Shows the monster that MSEvolutionManager tracks as evolving, with its name, remaining time and
 * card art, then refreshes the countdown every frame.
 */
using UnityEngine;
using com.lorvolin.proto;

public class MSEvolutionMonster : MonoBehaviour {

	public UILabel evolutionMonsterName;
	public UILabel timeLeft;
	public UI2DSprite monsterSprite;
	public UISprite monsterBG;
	public UIButton button;

	public void Init(UserMonsterEvolutionProto evolutionProto) {
		PZMonster monster = MSMonsterManager.instance.GetMonsterByMonsterUUID(MSEvolutionManager.instance.userMonsterUUID1);
		evolutionMonsterName.text = "Evolving : " + monster.monster.DisplayName;
		timeLeft.text = "Time Left : " + MSUtil.TimeStringShort(MSEvolutionManager.instance.timeLeftMillis);
		string imagePrefix = MSUtil.StripExtensions(monster.monster.ImagePrefix);
		// The fit into the background runs in the callback, after the card sprite has been set.
		MSSpriteUtil.instance.SetSprite(imagePrefix, imagePrefix + "Card", monsterSprite, 1.0f, () => {
			MSSpriteUtil.instance.FitIn(monsterSprite, monsterBG, MSSpriteUtil.ALIGN.ROUND);
		}, false);
		// The monster's element picks the background sprite name.
		monsterBG.spriteName = MSGoonCard.backgroundsForElements[monster.monster.MonsterElement];
	}

	private void Update() {
		// At zero or below, the label is not updated and keeps the last text written.
		if (MSEvolutionManager.instance.timeLeftMillis > 0L) {
			timeLeft.text = "Time Left : " + MSUtil.TimeStringShort(MSEvolutionManager.instance.timeLeftMillis);
		}
	}
}
