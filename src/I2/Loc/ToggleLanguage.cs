/*
 * Switches to the next language every three seconds, starting three seconds after Start, because
 * test schedules itself again.
 */
using UnityEngine;
using System.Collections.Generic;

namespace I2.Loc
{
	public class ToggleLanguage : MonoBehaviour
	{
		void Start() { 
			Invoke("test", 3); 
		}

		void test()
		{
			List<string> Languages = LocalizationManager.GetAllLanguages();

			// With three languages and the current one at index 2, (2+1)%3 wraps to 0; an unlisted
			// current language starts again at 0.
			int iCurrentIndex = Languages.IndexOf(LocalizationManager.CurrentLanguage);
			if (iCurrentIndex<0)
				iCurrentIndex = 0;
			else
				iCurrentIndex = (iCurrentIndex+1)%Languages.Count;

			LocalizationManager.CurrentLanguage = Languages[iCurrentIndex];

			Invoke("test", 3); 
		}
	}
}
