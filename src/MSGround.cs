/*
 * Matches this object's rotation to the main camera's at start and again on each camera
 * orientation change while enabled.
 */
using UnityEngine;

public class MSGround : MonoBehaviour 
{
	public float widthAspect = 1;

	void OnEnable()
	{
		MSActionManager.Cam.OnCameraChangeOrientation += Start;
	}

	void OnDisable()
	{
		MSActionManager.Cam.OnCameraChangeOrientation -= Start;
	}

	void Start()
	{
		transform.rotation = Camera.main.transform.rotation;
	}
}
