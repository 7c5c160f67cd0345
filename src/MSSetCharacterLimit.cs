/*
 * Keeps this object's input component from Awake and, in Start, branches on the serialized input
 * category.
 */
using UnityEngine;

[RequireComponent(typeof(UIInput))]
public class MSSetCharacterLimit : MonoBehaviour {
  [SerializeField]
  InputType inputType;
  
  UIInput input;
  
  void Awake() {
    input = GetComponent<UIInput>();
  }

  
  void Start() {
    switch (inputType) {
      case InputType.PLAYER_NAME:
        break;
      case InputType.CHAT:
        break;
      // CLAN_NAME has no case of its own and falls here.
      default:
        break;
    }
  }

  public enum InputType{
    PLAYER_NAME,
    CLAN_NAME,
    CHAT
  }
}
