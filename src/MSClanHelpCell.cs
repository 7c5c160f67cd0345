/*
 * Shows one clan help request as a pooled list row. UpdateForClanHelp stores the help and fills in
 * the avatar, name, action text, helpers count and progress bar, then shows either the help button
 * or the helped marker for the local user. A tap locks the button and passes unlockButton to the
 * help as its completion callback, which swaps the button for the marker.
 */
using UnityEngine;

public class MSClanHelpCell : MonoBehaviour 
{
	[SerializeField]
	private MSChatAvatar avatar;
	[SerializeField]
	private UILabel playerName;
	[SerializeField]
	private UILabel actionLabel;
	[SerializeField]
	private MSFillBar progressBar;
	[SerializeField]
	private UILabel numHelpsLabel;
	[SerializeField]
	private UISprite helpedSprite;
	[SerializeField]
	private UIButton helpButton;
	[SerializeField]
	private MSSimplePoolable pool;

	private ClanHelp currHelp;

	public void UpdateForClanHelp(ClanHelp help)
	{
		currHelp = help;
		avatar.Init(help.Requester.AvatarMonsterId);
		playerName.text = help.Requester.Name;
		actionLabel.text = help.HelpString;

		int numHelpers = help.NumHelpers;
		int maxHelpers = help.MaxHelpers;
		numHelpsLabel.text = string.Format("{0}/{1}", numHelpers, maxHelpers);

		progressBar.tweenToVal = false;
		// Tweening is off so the bar jumps straight to the ratio; for example, 2 of 5 helpers
		// fills 0.4.
		progressBar.fill = numHelpers/(float)maxHelpers;

		helpButton.gameObject.SetActive(help.CanHelpForUserUuid(MSWhiteboard.localMup.UserUuid));
		helpedSprite.gameObject.SetActive(help.HasHelpedForUserUuid(MSWhiteboard.localMup.UserUuid));
	}

	public void HandleHelpButtonTap()
	{
		helpButton.GetComponent<MSLoadLock>().Lock(null);
		currHelp.HelpClicked(unlockButton);
	}

	void unlockButton()
	{
		helpButton.GetComponent<MSLoadLock>().Unlock();
		helpButton.gameObject.SetActive(false);
		helpedSprite.gameObject.SetActive(true);
	}

	public void Pool()
	{
		pool.Pool();
	}
}
