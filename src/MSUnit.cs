using UnityEngine;

/// <summary>A monster's figure in the city or in battle, with its animation.</summary>
public class MSUnit : MonoBehaviour {

	public enum AnimationType {
		IDLE,
		FLINCH
	}

	public SpriteRenderer sprite;
	public SpriteRenderer shadow;

	[HideInInspector]
	public MSCityUnit cityUnit;
	[HideInInspector]
	public AnimationType animat;

	public Transform transf {
		get { return transform; }
	}
}
