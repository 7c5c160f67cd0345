/*
 * Asks the player to confirm leaving a PvP match, and on confirmation returns to the city scene
 * and hides this button.
 */
using System;
using UnityEngine;

public class PZQuitPvPButton : MonoBehaviour
{
	private static System.Action bfs;

	public void OnClick ()
	{
		// The label, style and action arrays line up by index, so the first action belongs to
		// Cancel and the second to Leave.
		MSPopupManager.instance.CreatePopup("Leave?", "Are you sure you would like to leave?", new string[]{"Cancel", "Leave"}, new string[]{"greymenuoption", "greenmenuoption"}, new System.Action[]{
			()=>{
				MSActionManager.Popup.CloseTopPopupLayer();
			},
			()=>{
				PZCombatManager.instance.StopAllCoroutines();
				MSActionManager.Puzzle.ForceHideSwap();
				MSActionManager.Popup.CloseAllPopups();
				// The scene type is set before OnCity fires.
				MSWhiteboard.currSceneType = MSWhiteboard.SceneType.CITY;
				MSActionManager.Scene.OnCity();
				gameObject.SetActive(false);
			}
		}, "green", false, true);
	}
}
