/*
 * Routes the device back button by scene: at home it deselects an open building menu or asks
 * before sending the app to the background, and in a puzzle battle it quits PvP, offers retreat or
 * confirms the battle result. Presses are ignored during the tutorial and while any popup layer is
 * open.
 */
using UnityEngine;

public class MSBackButtonHandler : MonoBehaviour {

	[SerializeField]
	private MSPopup retreatPopup;

	[SerializeField]
	private PZWinLosePopup winLosePopup;

	[SerializeField]
	private UIWidget RunawaySprite;
	
	[SerializeField]
	private PZQuitPvPButton quitPvPButton;

	[SerializeField]
	private GameObject secretGiftPopup;


	/// <summary>
	/// Subscribing here and unsubscribing in OnDisable keeps a disabled handler from still
	/// receiving back presses.
	/// </summary>
	private void OnEnable()
	{
		MSActionManager.Controls.OnBackButton += OnBackButton;
	}

	private void OnDisable()
	{
		MSActionManager.Controls.OnBackButton -= OnBackButton;
	}

	private void OnBackButton()
	{
		if(MSTutorialManager.instance.inTutorial)
		{
			return;
		}

		if(MSWhiteboard.currSceneType == MSWhiteboard.SceneType.HOME)
		{
			if(secretGiftPopup.activeSelf){
				return;
			}


			int topLayer = MSPopupManager.instance.topLayer;
			// Any visible task bar button means a building is selected, so the press only
			// deselects it instead of offering to quit.
			if(topLayer == 0)
			{
				foreach(MSTaskButton g in MSTaskBar.instance.taskButtons)
				{
					if(g.gameObj.activeSelf)
					{
						MSBuildingManager.instance.FullDeselect();
						return;
					}
				}
				MSPopupManager.instance.CreatePopup("Quit Game?", "Are you Sure?", new string[]{"No","Yes"}, new string[]{"greymenuoption","greenmenuoption"}, new System.Action[]{ () => {
					MSActionManager.Popup.CloseTopPopupLayer();
				}, () => {
					MSActionManager.Popup.CloseTopPopupLayer();
					CloseGame();
				}}, "green", false, true);
			}
		}
		else if(MSWhiteboard.currSceneType == MSWhiteboard.SceneType.PUZZLE)
		{
			int topLayer = MSPopupManager.instance.topLayer;
			if(topLayer > 0)
			{ 
				return;
			}
			// In PvP or any non-solo battle, an active quit button takes the press; otherwise
			// retreat is offered only while the runaway sprite is fully opaque and no result popup
			// shows.
			if(PZCombatManager.instance.pvpMode || PZCombatManager.instance.CurrentBattleMode != MSBattleMode.solo){
				
				if(quitPvPButton.gameObject.activeInHierarchy){
					
					quitPvPButton.OnClick();
				}
				else if(!retreatPopup.isActiveAndEnabled && !winLosePopup.isActiveAndEnabled && RunawaySprite.alpha == 1f && !quitPvPButton.gameObject.activeInHierarchy){
					MSActionManager.Popup.OnPopup(retreatPopup);
				}else if(winLosePopup.isActiveAndEnabled){
					winLosePopup.OnDoneButton();
				}
			}
			else if(!winLosePopup.isActiveAndEnabled)
			{
				// Solo battles offer retreat unless the result popup is up, in which case the
				// press acts as its done button.
				MSActionManager.Popup.OnPopup(retreatPopup);
			}else if(winLosePopup.isActiveAndEnabled){
				winLosePopup.OnDoneButton();
			}
			
		}

		
	}

	private void CloseGame()
	{
		Debug.LogError("app quit called from back button");
		// moveTaskToBack on the current Android activity puts the app in the background rather
		// than ending the process.
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call<bool>("moveTaskToBack", true);
		}
	}
}
