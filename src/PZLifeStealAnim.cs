using UnityEngine;

/// <summary>The particle that flies from a life-steal gem to the enemy, then goes back to its pool.</summary>
public class PZLifeStealAnim : MonoBehaviour {

	const float FLIGHT_TIME = 0.5f;

	public UISprite sprite;

	public Transform trans {
		get { return transform; }
	}

	/// <summary>Takes the gem's look and flies up off the board.</summary>
	public void Init(string spriteName) {
		sprite.spriteName = spriteName;
		TweenPosition tween = TweenPosition.Begin(gameObject, FLIGHT_TIME, trans.localPosition + Vector3.up * PZPuzzleManager.CELL_SIZE * PZPuzzleManager.instance.boardHeight);
		tween.onFinished.Clear();
		tween.AddOnFinished(() => GetComponent<MSSimplePoolable>().Pool());
	}
}
