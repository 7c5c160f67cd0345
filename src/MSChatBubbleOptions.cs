/*
 * Shows a single shared options bubble for a chat message sender, with actions to mute that
 * sender, open a private chat with them, or show their profile. Awake registers the instance and
 * hides it. Init toggles it: if it is open it closes, otherwise it attaches under the given parent
 * at the saved offset and plays its tweens forward. Each action closes the bubble afterwards.
 * Close only moves the tweens and never deactivates the object.
 */
using UnityEngine;
using com.lorvolin.proto;

[RequireComponent(typeof(MSSimplePoolable))]
[RequireComponent(typeof(MSUIHelper))]
public class MSChatBubbleOptions : MonoBehaviour
{
	public static MSChatBubbleOptions instance;

	public MinimumUserProto messageSender;

	private MSUIHelper helper;

	private bool open;

	[SerializeField]
	private UITweener[] tweens;

	[SerializeField]
	private Vector3 offset;

	/// <summary>
	/// Editor helper that stores the current local position as the offset Init uses to place the
	/// bubble under a new parent.
	/// </summary>
	[ContextMenu("Set Offset")]
	public void SetOffset()
	{
		offset = transform.localPosition;
	}

	void Awake()
	{
		instance = this;
		helper = GetComponent<MSUIHelper>();
		gameObject.SetActive(false);
	}

	void Start ()
	{
	
	}

	public void Init(MinimumUserProto sender, Transform parent)
	{
		if (open)
		{
			Close();
		}
		else
		{
			open = true;
			gameObject.SetActive(true);
			transform.parent = parent;
			transform.localPosition = offset;
			messageSender = sender;
			foreach (var tween in tweens)
			{
				// Sampling at zero first makes every open animation start from its beginning, even
				// if an earlier close had not finished.
				tween.Sample(0, true);
				tween.PlayForward();
			}
		}
	}

	public void Mute()
	{
		MSChatManager.instance.MutePlayer(messageSender);
		Close();
	}

	public void Message()
	{
		MSChatManager.instance.GoToPrivateChat(messageSender, true);
		Close(true);
	}

	public void Profile()
	{
		MSPopupManager.instance.popups.profilePopup.Popup(messageSender.UserUuid);
		Close();
	}

	public void Close(bool instant = false)
	{
		open = false;
		foreach (var tween in tweens)
		{
			if (instant)
				tween.Sample(0, true);
			else
				tween.PlayReverse();
		}
	}
}
