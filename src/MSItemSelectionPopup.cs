using UnityEngine;

/// <summary>The popup for using items on a resource.</summary>
public class MSItemSelectionPopup : MonoBehaviour {
}
