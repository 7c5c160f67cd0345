using UnityEngine;

/// <summary>A building's progress bar.</summary>
public class MSBuildingProgressBar : MonoBehaviour {
}
