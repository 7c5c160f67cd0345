/*
 * Shows a notification count on a label and hides the sprite when the count is zero or below.
 */
using UnityEngine;

public class MSBadge : MonoBehaviour {

	[SerializeField]
	private UILabel label = null;
	public TweenRotation labelTween = null;

	[SerializeField]
	public UISprite sprite = null;

	private int _nots = 0;

	private void Awake () {
		notifications = _nots;
	}

	public int notifications {
		set {
			// Alpha is set before clamping, so -3 hides the sprite and displays 0.
			sprite.alpha = (value>0)?(1):(0);
			if (value<0) {
				value = 0;
			}
			label.text = value.ToString ();
			_nots = value;
		}

		get {
			return _nots;
		}
	}
}
