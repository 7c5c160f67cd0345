using UnityEngine;

/// <summary>The button that swaps the fighting monster in a battle.</summary>
public class PZSwapButton : MonoBehaviour {
}
