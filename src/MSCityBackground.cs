/*
 * Stores half the mission ground sprite's world size in static fields that other code can read;
 * for a sprite 20 units wide, mapWidth becomes 10.
 */
using UnityEngine;

public class MSCityBackground : MonoBehaviour {

	[SerializeField]
	private SpriteRenderer missionGround;

	public static float mapWidth = 0;
	public static float mapHeight = 0;

	public string homeBackgroundSpriteName;

	public void Awake()
	{
		InitMission(homeBackgroundSpriteName, string.Empty);
	}

	public void InitMission(string background, string road)
	{
		mapWidth = missionGround.sprite.bounds.extents.x;
		mapHeight = missionGround.sprite.bounds.extents.y;
	}
}
