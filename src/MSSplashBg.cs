/*
 * Picks a random numbered splash background sprite each time it is enabled.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class MSSplashBg : MonoBehaviour
{
	private const string splashSpriteSuffix = "splashbg";
	private UISprite sprite;
	[SerializeField]private int numBgs = 6;
	private void OnEnable()
	{
		if(sprite == null)sprite = GetComponent<UISprite>();
		// Range(0, numBgs) excludes numBgs, so with 6 the number runs from 1 to 6.
		sprite.spriteName = UnityEngine.Random.Range(0,numBgs)+1 + splashSpriteSuffix;
	}
}
