using UnityEngine;

/// <summary>The hand that shows a move during the tutorial.</summary>
public class PZTutorialHand : MonoBehaviour {
}
