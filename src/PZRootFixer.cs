using UnityEngine;

/// <summary>
/// This adjusts the camera to match the 
/// Root's resolution even if it changes
/// </summary>
public class PZRootFixer : MonoBehaviour
{
	[SerializeField] private UIRoot root;
	[SerializeField] private Camera cam;

	// Use this for initialization
	void Start ()
	{

		// Inverse of the root scale. A root scale of 0.002 gives 500 for both this scale and the
		// camera size.
		float scalingFactor = 1.0f / root.transform.localScale.x;
		transform.localScale = new Vector3(scalingFactor, scalingFactor, scalingFactor);
		cam.orthographicSize = scalingFactor;
	}

}
