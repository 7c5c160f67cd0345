/*
 * Abstract MonoBehaviour base for screens with availability, setup, reset and post-animation
 * hooks.
 */
using UnityEngine;

public abstract class MSFunctionalScreen : MonoBehaviour
{
	public abstract bool IsAvailable();
	public abstract void Init();
	public abstract void Reset();
	public abstract void OnFinishedAnimating();
}
