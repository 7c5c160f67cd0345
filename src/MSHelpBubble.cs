/*
 * Chat bubble for clan help requests that never draws smaller than the configured minimum width
 * and height.
 */
using UnityEngine;
using com.lorvolin.proto;

public class MSHelpBubble : MSChatBubble {

	[SerializeField]
	float minWidth;

	[SerializeField]
	float minHeight;

	public MSHelpBubble () {
	}

	public void Init(ClanHelpProto proto) {
		sender = proto.Mup;
		// Help requests carry no message text, so an empty string is passed.
		Init(proto.TimeRequested, proto.Mup.Name, string.Empty, proto.Mup.AvatarMonsterId);
	}

	protected override void Init(long time, string sender, string message, int avatarId, bool leader=false, bool showClanTag=false, GameObject subContent=null) {
		base.Init(time, sender, message, avatarId, leader, showClanTag, subContent);
		bubble.width = (int)Mathf.Max(minWidth, bubble.width);
		bubble.height = (int)Mathf.Max(minHeight, bubble.height);
	}

	/// <summary>
	/// Works out the width from the header row (sender plus time plus 50) or the text, whichever is
	/// wider, then adds 75. Example: sender 100, time 60 gives 210; text 180; so 210+75=285, which
	/// a minWidth of 300 raises to 300.
	/// </summary>
	public void AdjustBubbleSize() {
		int otherWidth = (int)(senderLabel.printedSize.x + timeLabel.printedSize.x + 50);
		int newWidth = Mathf.Max(otherWidth, (int)textLabel.printedSize.x) + 75;
		bubble.width = (int)Mathf.Max(minWidth, newWidth);
		bubble.height = (int)Mathf.Max(minHeight, bubble.height);
	}
}
