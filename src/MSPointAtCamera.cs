/*
 * Turns this object to face the same way as the city camera.
 */
using UnityEngine;

public class MSPointAtCamera : MonoBehaviour {
  public void Start() {
    // Set once in Start, so later camera moves are not followed.
    transform.forward = MSGridManager.instance.cityCamera.transform.forward;
  }
}
