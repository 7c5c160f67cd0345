/*
 * Attaches to an object but does nothing in Start or Update.
 */
using UnityEngine;

public class MSSwitchSize : MonoBehaviour
{
	void Start()
	{
	}
	
	void Update()
	{
	}
}
