using UnityEngine;

[RequireComponent (typeof(MSSimplePoolable))]
[RequireComponent (typeof(MSUIHelper))]
public class MSLeaderboardBubbleOptions : MonoBehaviour
{
	public static MSLeaderboardBubbleOptions instance;
	
	public com.lorvolin.proto.MinimumUserProto messageSender;
	MSUIHelper helper;
	public bool open;
	
	[SerializeField] UITweener[] tweens;
	[SerializeField] Vector3 offset;

	#region Unity Functions

	[ContextMenu("Set Offset")]
	public void SetOffset()
	{
		// Stores the current local position as the offset from the tapped row at which the bubble
		// appears.
		offset = transform.localPosition;
	}

	void Awake()
	{
		//allow reference from other classes
		instance = this;
		
		//set values
		helper = GetComponent<MSUIHelper>();
		
		//and turn off
		gameObject.SetActive(false);
	}

	#endregion
	#region Event Functions
	/// <summary>
	/// Any clip move of the board panel closes the bubble at once, so it does not stay behind while
	/// its row scrolls away.
	/// </summary>
	void onBoardMove(UIPanel panel)
	{
		//if board scrolls close options
		if(open)
			Close(instant:true);
	}
	#endregion	
	public Transform PanelParent;
	public UIScrollView scrollView;
	/// <summary>
	/// This is a toggle: a call while the bubble is open closes it instead of moving it to the new
	/// row.
	/// </summary>
	public void Init(com.lorvolin.proto.MinimumUserProto sender, Transform parent)
	{
		//if already open
		if (open)
		{
			scrollView.panel.onClipMove-=onBoardMove;
			//close
			Close();
		}
		else
		{
			scrollView.panel.onClipMove+=onBoardMove;
			//set flag
			open = true;
			
			//set values
			gameObject.SetActive(true);

			// Parenting to the row first makes the offset relative to that row. Reparenting to
			// PanelParent afterwards keeps the world position but takes the bubble out of the
			// scrolling grid.
			transform.parent = parent;
			transform.localPosition = offset;
			messageSender = sender;
			transform.parent = PanelParent;

			//and tween animate open
			foreach( UITweener tween in tweens)
			{
				tween.Sample(0f,true);	//sets tween to go from value to value
				tween.PlayForward();	//then plays tween forwards
			}
		}
	}


	public void Message()
	{
		//close leaderboard
		MSPopupManager.instance.popups.leaderboardPopup.ClosePopup();
		
		//open the chat window
		MSChatManager.instance.GoToPrivateChat(messageSender,true);
		
		//close bubble
		Close(instant: true);
	}
	
	
	public void Profile()
	{
		//open profile
		MSPopupManager.instance.popups.profilePopup.Popup(messageSender.UserUuid);
		
		//close bubble
		Close(instant: false);
	}
	
	public void Close(bool instant = false)
	{
		open = false;
		foreach(UITweener tween in tweens)
		{
			if(instant)	//sets tween to go from value to value
				tween.Sample(0f, true);	//sets tween to go from value to value
			else	//plays tween back to initial state
				tween.PlayReverse();	//then plays tween backwards
		}
	}
}
