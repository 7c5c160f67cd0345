/*
 * Selects this object's input field whenever the object is enabled.
 */
using UnityEngine;

[RequireComponent(typeof(UIInput))]
public class MSSelectInputOnEnable : MonoBehaviour {
  void OnEnable() {
    GetComponent<UIInput>().OnSelectEvent();
  }
}
