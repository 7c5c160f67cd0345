/*
 * Top-of-screen HUD notification summarizing new private messages. InitiWithMessagaes fills the
 * two labels and up to five avatars and sets the priority. Show stores a callback, activates the
 * banner and, one frame later, plays the slide-in tween. When the forward tween ends, Close is
 * scheduled three seconds later. The reverse tween finishing hides the banner and runs the
 * callback. A tap opens the single sender's chat when there is one, then EndAbruptly hides the
 * banner at once and runs the callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.lorvolin.proto;
using ExtensionMethods;

public class MSPrivateChatNotification : MonoBehaviour, MSHudNotification {

	[SerializeField]
	private GameObject avatarPrefab;

	[SerializeField]
	private UILabel topLabel;

	[SerializeField]
	private UILabel bottomLabel;

	[SerializeField]
	private GameObject notificationGameObject;
	
	[SerializeField]
	private TweenPosition positionTween;

	[SerializeField]
	private Color redColor;

	[SerializeField]
	private Color greenColor;

	[SerializeField]
	private MSChatAvatar[] avatarList;
	
	[SerializeField]
	private UIWidget containerWidget;
	
	[SerializeField]
	private UISprite bgSprite;
	
	/// <summary>
	/// Cleared right after it runs, whether from the reverse tween's end or from EndAbruptly, so it
	/// runs at most once per Show.
	/// </summary>
	private System.Action _completionBlock;
	private MSChatAvatar _lastActiveAvatar;
	/// <summary>
	/// Set only for a single sender or the all-gifts case; a tap then opens that sender's chat.
	/// </summary>
	private MSChatObject _messageFromSingleUser;

	/// <summary>
	/// Limits the multi-sender branch; AddAvatarWithMonsterId is also bounded by the avatarList
	/// length.
	/// </summary>
	const int MAX_AVATAR_COUNT = 5;
	
	private NotificationPriority _priority;
	public NotificationLocationType locationType
	{
		get { return NotificationLocationType.Top; }
	}
	
	public NotificationPriority priority
	{
		get { return _priority; }
	}
	
	public string Name
	{
		get { return "Private Chat Notification"; }
	}
	
	void Start()
	{
		UIEventListener.Get(notificationGameObject).onClick += NotificationOnTap;
		
		// One handler serves both directions: reverse means closed, forward means fully shown.
		positionTween.AddOnFinished(() => {
			if (positionTween.direction == AnimationOrTween.Direction.Reverse)
			{
				gameObject.SetActive(false);
				if (_completionBlock != null) _completionBlock();
				_completionBlock = null;
			}
			else
			{
				//invoke close once success animation is over
				this.CancelInvoke("Close");
				// Cancelling first keeps repeated forward finishes from stacking several Close
				// calls.
				this.Invoke("Close", 3f);
			}
		});
	}
	
	public void Show(System.Action callback)
	{
		_completionBlock = callback;
		
		gameObject.SetActive(true);
		
		StartCoroutine(AdjustAnchoringAndAnimate());
	}
	
	//had to do this to overide initial weird animations done by editor
	IEnumerator AdjustAnchoringAndAnimate()
	{
		yield return null;

		// The banner is moved to x = 0 and the tween is reset, so the forward play starts from the
		// tween's start value.
		bgSprite.width = containerWidget.width;
		
		Vector3 pos = notificationGameObject.transform.localPosition;
		pos.x = 0;
		this.notificationGameObject.transform.localPosition = pos;
		
		positionTween.ResetToBeginning();
		
		positionTween.PlayForward();
	}
	
	private void Close()
	{
		this.CancelInvoke("Close");
		positionTween.PlayReverse();
	}
	
	/// <summary>
	/// Skips the reverse animation and cancels any pending Close, so the banner is hidden and the
	/// callback runs immediately.
	/// </summary>
	public void EndAbruptly()
	{
		this.CancelInvoke("Close");
		
		positionTween.ResetToBeginning();
		gameObject.SetActive(false);
		if (_completionBlock != null) _completionBlock();
		_completionBlock = null;
	}
	
	private void NotificationOnTap(GameObject go)
	{
		if (_messageFromSingleUser != null)
		{
			MSChatManager.instance.GoToPrivateChat(_messageFromSingleUser.Sender, true);
		}
		EndAbruptly();
	}
	
	public void InitiWithMessagaes(List<MSChatObject> allMessages, bool isImmediate, bool isAllGifts)
	{
        // Null or empty input returns here, keeping the previous labels, avatars and priority.
        if (allMessages == null || allMessages.Count == 0) return;
        _lastActiveAvatar = null;
        _messageFromSingleUser = null;
		for (int i = 0; i < avatarList.Length; ++i)
		{
			avatarList[i].gameObject.SetActive(false);
		}
		//Remove duplicates
		Dictionary<string, MSChatObject> senderToMessageDict = new Dictionary<string, MSChatObject>();
		// Keeps the first message for each sender uuid: messages from A, B, A give two unique
		// messages, from A and from B.
		for (int i = 0; i < allMessages.Count; ++i)
		{
			MSChatObject message = allMessages[i];
			if (!senderToMessageDict.ContainsKey(message.Sender.UserUuid))
			{
				senderToMessageDict.Add(message.Sender.UserUuid, message);
			}
		}
		List<MSChatObject> uniqueMessages = new List<MSChatObject>(senderToMessageDict.Values);
		
		// For one sender, a battle the user won shows "Lost to you in battle" in green, and a
		// battle the user lost shows "Defeated you in battle" in red.
		if (uniqueMessages.Count == 1)
		{
			
			MSChatObject message = uniqueMessages[0];
			
			this._messageFromSingleUser = message;
			
			if (message.PvpHistoryProto != null)
			{
				PvpHistoryProto battleProto = message.PvpHistoryProto;
				string actionMessage = string.Format("{0} you in battle", battleProto.UserWon() ? "Lost to" : "Defeated");
				Color textColor = battleProto.UserWon() ? greenColor : redColor;
				UpdateWithString(battleProto.OtherUser().Name, actionMessage, textColor);
				
				AddAvatarWithMonsterId(battleProto.OtherUser().AvatarMonsterId);
			}
			else if (message.UserGiftProto != null)
			{
				UpdateWithString(message.OtherUser.Name, "Sent you a gift!", greenColor);
				AddAvatarWithMonsterId(message.OtherUser.AvatarMonsterId);
			}
			else
			{
				UpdateWithString(message.OtherUser.Name, message.Message, Color.white);
				AddAvatarWithMonsterId(message.OtherUser.AvatarMonsterId);
			}
		}
		else if (isAllGifts)
		{
			MSChatObject message = uniqueMessages[0];
			
			this._messageFromSingleUser = message;
			UpdateWithString(message.OtherUser.Name, "Sent you " + allMessages.Count + " gifts!", greenColor);
			AddAvatarWithMonsterId(message.OtherUser.AvatarMonsterId);
		}
		else
		{

			
			string mssg = string.Empty;
			// Four senders give otherCount 2 and "...from A, B, and 2 others."; three give "1
			// other"; two use the simpler sentence.
			if (uniqueMessages.Count >= 3)
			{
				int otherCount = uniqueMessages.Count-2;
				mssg = string.Format("You have new messages from {0}, {1}, and {2} other{3}.", uniqueMessages[0].OtherUser.Name, 
				           uniqueMessages[1].OtherUser.Name, otherCount, otherCount == 1? string.Empty: "s");
			}
			else
			{
				mssg = string.Format("You have new messages from {0} and {1}.", uniqueMessages[0].OtherUser.Name, 
				                        uniqueMessages[1].OtherUser.Name);
			}
			
			// The title counts all messages, not unique senders.
			string pluralString = string.Format("{0} New Messages", allMessages.Count);
			
			UpdateWithString(pluralString, mssg, Color.white);
			
			for (int i = 0; i < uniqueMessages.Count; ++i)
			{
				if (i >= MAX_AVATAR_COUNT)
				{
					break;
				}
				
				AddAvatarWithMonsterId(uniqueMessages[i].OtherUser.AvatarMonsterId);
			}
				
		}
        // Every branch adds at least one avatar after all were hidden, so this is set whenever
        // avatarList has a slot. Both labels start 55 units right of the last avatar.
        float maxX = this._lastActiveAvatar.transform.localPosition.x + 55;
		topLabel.transform.localPosition = new Vector3(maxX, topLabel.transform.localPosition.y, topLabel.transform.localPosition.z);
		bottomLabel.transform.localPosition = new Vector3(maxX, bottomLabel.transform.localPosition.y, bottomLabel.transform.localPosition.z);
		
		_priority = isImmediate ? NotificationPriority.immediateNotification : NotificationPriority.nonSevereNotifications;
	}
	
	private void UpdateWithString(string title, string description, Color color)
	{
		topLabel.text = title;
		bottomLabel.text = description;
		bottomLabel.color = color;
		
	}

	/// <summary>
	/// Picks the first inactive slot. Because InitiWithMessagaes hides every slot first, successive
	/// calls fill slots in array order, and calls beyond the array's length are ignored.
	/// </summary>
	private void AddAvatarWithMonsterId(int monsterId) {
		MSChatAvatar avatar = null;
		for (int i = 0; i < avatarList.Length; ++i)
		{
			if (!avatarList[i].gameObject.activeSelf)
			{
				avatar = avatarList[i];
				break;
			}
		}
		if (avatar != null)
		{
			avatar.gameObject.SetActive(true);
			avatar.Init(monsterId);
			this._lastActiveAvatar = avatar;
		}

	}
}
