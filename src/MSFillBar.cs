using UnityEngine;

/// <summary>A progress bar whose sprite shows fill (0..1), tweening to a new value unless told not to.</summary>
public class MSFillBar : MonoBehaviour {

	public float fill;

	[HideInInspector]
	public bool tweenToVal = true;

	public void AdjustWidth() {
		throw new System.NotImplementedException();
	}
}
