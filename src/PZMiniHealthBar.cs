/*
 * Holds serialized references to a bar sprite, its background sprite and a health label, plus two
 * fade timing constants of two seconds each.
 */
using UnityEngine;

public class PZMiniHealthBar : MonoBehaviour 
{
	[SerializeField] private UISprite bar;
	[SerializeField] private UISprite background;
	[SerializeField] private UILabel  health;

	private const float FADE_START_TIME = 2.0f;
	private const float FADE_TIME = 2.0f;

	private void Start () 
	{
		
	}

	private void UpdateFromValues(int currHealth, int maxhealth)
	{
		
	}
}
