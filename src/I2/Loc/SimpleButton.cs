using UnityEngine;

namespace I2.Loc
{
	public class SimpleButton : MonoBehaviour 
	{
		/// <summary>
		/// DontRequireReceiver means a missing OnClick handler on this object is silently ignored.
		/// </summary>
		public void OnMouseUp()
		{
			// This is just a simple class to works as a button implementation for Example Scenes
			gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		}
	}
}
