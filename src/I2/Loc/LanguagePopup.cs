/*
 * Fills the UIPopupList on this GameObject with Source's languages, selects the current language,
 * and applies each new selection as the current language.
 */
using System;
using UnityEngine;

namespace I2.Loc
{
	public class LanguagePopup : MonoBehaviour
	{
		public LanguageSource Source;

		// Use this for initialization
		void Start () {
			UIPopupList popup = GetComponent<UIPopupList>();
            popup.items = Source.GetLanguages ();
			EventDelegate.Add (popup.onChange, OnValueChange);

			int iCurrentIndex = popup.items.IndexOf(LocalizationManager.CurrentLanguage);
			// If the current language is not listed, IndexOf returns -1 and the first item is
			// selected.
			popup.value = popup.items[iCurrentIndex>=0 ? iCurrentIndex : 0];
		}

		public void OnValueChange()
		{
			LocalizationManager.CurrentLanguage = UIPopupList.current.value;
		}
	}
}
