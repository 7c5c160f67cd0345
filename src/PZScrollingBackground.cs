using System.Collections;
using UnityEngine;

/// <summary>
/// The battle background that scrolls while the squad walks to the next enemy: four tiles (top and
/// bottom, left and right) that move along the direction and wrap around when one leaves the view.
/// </summary>
public class PZScrollingBackground : MonoBehaviour {

	const float TILE_SIZE = 640f;
	const float SPEED = 800f;

	public static PZScrollingBackground instance;

	[HideInInspector]
	public Vector3 direction = new Vector3(0, -1, 0);

	readonly SpriteRenderer[,] tiles = new SpriteRenderer[2, 2];

	void Awake() {
		instance = this;
	}

	/// <summary>A tile takes its place: top or bottom, left or right.</summary>
	public void SetSingleBackground(bool top, bool left, SpriteRenderer sprite) {
		tiles[top ? 0 : 1, left ? 0 : 1] = sprite;
		sprite.transform.localPosition = new Vector3(left ? -TILE_SIZE / 2 : TILE_SIZE / 2, top ? TILE_SIZE : 0, 0);
	}

	/// <summary>Scrolls for that long (the walk to the next enemy).</summary>
	public Coroutine Scroll(float seconds) {
		return StartCoroutine(DoScroll(seconds));
	}

	IEnumerator DoScroll(float seconds) {
		for (float t = 0; t < seconds; t += Time.deltaTime) {
			foreach (SpriteRenderer tile in tiles) {
				if (tile == null) {
					continue;
				}
				Vector3 p = tile.transform.localPosition + direction * SPEED * Time.deltaTime;
				if (p.y < -TILE_SIZE) {
					p.y += 2 * TILE_SIZE;
				}
				tile.transform.localPosition = p;
			}
			yield return null;
		}
	}
}
