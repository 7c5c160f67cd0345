/*
 * Starts coroutines for callers that have no MonoBehaviour of their own, on one hidden component
 * created on first use.
 */
using System.Collections;
using UnityEngine;

namespace I2 {
    public class CoroutineManager : MonoBehaviour {
	    static CoroutineManager mInstance = null;
	    public static Coroutine Start( IEnumerator coroutine )
	    {
			if (mInstance==null)
		    {
                GameObject Obj = new GameObject("_Coroutiner");
                Obj.hideFlags = HideFlags.HideAndDontSave;

			    mInstance = Obj.AddComponent<CoroutineManager>();

				// The host survives scene loads only in play mode; editor calls skip
				// DontDestroyOnLoad.
				if (Application.isPlaying)
					DontDestroyOnLoad(Obj);
		    }

			return mInstance.StartCoroutine (coroutine);
	    }
    }
}
