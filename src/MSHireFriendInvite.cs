/*
 * Shows one friend row, with a checkbox, name and photo, in a scrollable invite list.
 */
using UnityEngine;

public class MSHireFriendInvite : MonoBehaviour {

	[SerializeField]
	private MSCheckBox checkBox = null;

	[SerializeField]
	private UITexture image = null;

	[SerializeField]
	private UILabel name = null;

	public MSFacebookFriend friendInfo = null;

	public bool checkMarked {
		get {
			return checkBox.checkMarked;
		}

		set {
			checkBox.checkMarked = value;
		}
	}

	/// <summary>
	/// Stores the friend for later reads, lets dragging this row scroll the given view, and
	/// requests the photo into image.
	/// </summary>
	public void Init ( MSFacebookFriend info , UIScrollView scrollView ) {
		name.text = info.name;
		friendInfo = info;
		GetComponent<UIDragScrollView> ().scrollView = scrollView;
		MSFacebookManager.instance.RunLoadPhotoForUser ( info.id , image );
	}
}
