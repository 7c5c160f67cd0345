/*
 * Puts this object back at its starting local position each time it is enabled, and clears any
 * panel clip offset.
 */
using UnityEngine;

public class MSResetsPosition : MonoBehaviour {
  Vector3 startPos;
  /// <summary>
  /// Guards Reset so it does nothing before Awake has recorded a start position.
  /// </summary>
  bool set = false;
  UIPanel panel;
  
  void Awake() {
    startPos = transform.localPosition;
    set = true;
    panel = GetComponent<UIPanel>();
  }
  
  void OnEnable() {
    Reset();
  }
  
  public void Reset() {
    if (set) {
      transform.localPosition = startPos;
      if (panel != null) {
        panel.clipOffset = Vector3.zero;
      }
    }
  }
}
