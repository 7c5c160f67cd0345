/*
 * Gives a singleton component that the first read of pInstance creates on a hidden GameObject
 * named GoogleTranslation.
 */
using UnityEngine;

namespace I2.Loc
{
	public class CoroutineManager : MonoBehaviour
	{
		static CoroutineManager mInstance = null;
		public static CoroutineManager pInstance
		{
			get
			{
				if (mInstance==null)
				{
					GameObject go = new GameObject("GoogleTranslation");
                    go.hideFlags = HideFlags.HideAndDontSave;
                    mInstance = go.AddComponent<CoroutineManager>();
				}
				return mInstance;
			}
		}
	}
}
