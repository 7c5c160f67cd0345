/*
 * Stores the tutorial phase as an integer in PlayerPrefs under CURRENT_PHASE. A missing key reads
 * as 0, which is both NONE and DO_NOT_SHOW.
 */
using UnityEngine;

public class MSTutorialSave  {

	public enum TUT_PHASE{
		NONE = 0,
		DO_NOT_SHOW = 0,
		TERMS_ACCEPTED = 1,
		PRE_COMBAT = 2,
		COMBAT = 3,
		POST_COMBAT = 4,
		ENTER_NAME = 5
	}

	public const string SAVE_KEY = "CURRENT_PHASE";

	public static TUT_PHASE GetCurrentTutorialPhase(){

		int savedPhase = PlayerPrefs.GetInt(SAVE_KEY, 0);
		return (TUT_PHASE)savedPhase;

	}

	public static void UpdateSavedPhase(TUT_PHASE phase){

		PlayerPrefs.SetInt(SAVE_KEY, (int)phase);
		// Save writes to disk right away, instead of waiting for Unity to save on quit.
		PlayerPrefs.Save();

	}

}
