using UnityEngine;

namespace I2.Loc
{
	public class Example_LocalizedString : MonoBehaviour 
	{
		public LocalizedString _MyLocalizedString;

		public string _NormalString;
		[TermsPopup]
		public string _StringWithTermPopup;

		/// <summary>
		/// Shows a LocalizedString taking a term name by implicit conversion from string and
		/// converting back to string.
		/// </summary>
		void Start()
		{
			// Make the assignment
			_MyLocalizedString = "Term1";
			Debug.Log(_MyLocalizedString);

			// Change the Term
			_MyLocalizedString = "Term2";

			// Implict conversion to get the string
			string sNewString = _MyLocalizedString;
			Debug.Log(sNewString);

		}
	}
}
