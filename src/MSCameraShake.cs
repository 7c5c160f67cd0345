using UnityEngine;

/// <summary>Shakes the camera during the tutorial.</summary>
public class MSCameraShake : MonoBehaviour {
}
