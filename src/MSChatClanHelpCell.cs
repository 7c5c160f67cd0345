/*
 * Shows a clan help request as a helper count, written as current/max, and a fill bar. The help
 * button appears only if the local user can still help.
 */
using UnityEngine;

public class MSChatClanHelpCell : MonoBehaviour
{
	[SerializeField]
	UILabel numHelpsLabel;
	
	[SerializeField]
	MSFillBar progressBar;
	
	[SerializeField]
	GameObject helpButton;
	
	[SerializeField]
	MSLoadLock buttonLock;

	ClanHelp currHelp;

	public void UpdateForClanHelp (ClanHelp help)
	{
		currHelp = help;
		
		int currHelps = help.NumHelpers;
		int maxHelps = help.MaxHelpers;
		
		numHelpsLabel.text = string.Format("{0}/{1}", currHelps, maxHelps);
		
		progressBar.fill = (float)currHelps / (float)maxHelps;
		
		helpButton.SetActive(help.CanHelpForUserUuid(MSWhiteboard.localMup.UserUuid));
	}
	
	public void HandleHelpButtonTap()
	{
		// The button stays locked until HelpClicked invokes unlockButton, which unlocks it and
		// hides the help button.
		buttonLock.Lock (null);
		currHelp.HelpClicked(unlockButton);
	}

	void unlockButton()
	{
		buttonLock.Unlock();
		helpButton.gameObject.SetActive(false);
	}
}
