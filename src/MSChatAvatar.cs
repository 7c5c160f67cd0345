using UnityEngine;
using com.lorvolin.proto;

/// <summary>A player's avatar (a monster's face) in chat rows and alerts.</summary>
public class MSChatAvatar : MonoBehaviour {

	public UI2DSprite icon;

	int monsterId;

	public void Init(int monsterId) {
		this.monsterId = monsterId;
		Refresh();
	}

	/// <summary>Shows the monster again; one never set is the local player's avatar.</summary>
	public void Refresh() {
		int id = monsterId != 0 || MSWhiteboard.localMup == null ? monsterId : MSWhiteboard.localMup.AvatarMonsterId;
		MonsterProto monster = MSDataManager.instance.Get<MonsterProto>(id);
		if (monster != null) {
			string imagePrefix = MSUtil.StripExtensions(monster.ImagePrefix);
			MSSpriteUtil.instance.SetSprite(imagePrefix, imagePrefix + "Card", icon);
		}
	}
}
