/*
 * Keeps the unfinished battle reported at startup and lets the player resume or discard it.
 * SaveTaskFromStartup stores the task and its stages from the startup response, sets the badge and
 * test-unzips the client state. A click while the city popup is active opens a No/Yes popup, and
 * Yes calls LoadSavedTask, which enters the puzzle scene and passes the stored data to the combat
 * manager. Either answer, or a back-button press while that popup is open, clears the stored data,
 * so hasSavedTask stays false until the next startup response.
 */
using System;
using System.Collections.Generic;

using System.Security.Cryptography;
using UnityEngine;
using com.lorvolin.proto;
using Google.ProtocolBuffers;

// Usage : when backed on a breadboard, this class 
// does not assume that a task is being resumed
// as there won't always be a saved file

public class MSLoadSavedTask : MonoBehaviour {

    [SerializeField]
    private MSBadge SavedBattleBadge = null;

    [SerializeField]
    private MSPopup cityPopUp = null;

    /// <summary>
    /// True only when both the task and its stage list are stored; ClearSavedTaskData nulls both
    /// together and refreshes the badge.
    /// </summary>
    public bool hasSavedTask
    {
        get { return this.savedTaskProto != null && this.savedStagesProto != null; }
    }
    
    //data saved for the current resumed task
    private MinimumUserTaskProto savedTaskProto = null;
    private List<TaskStageProto> savedStagesProto = null;
    
    private void OnEnable () 
    {
        MSActionManager.Loading.OnStartup += this.SaveTaskFromStartup;
        MSActionManager.Controls.OnBackButton += this.OnBackButton;
    }
    
    private void OnDisable ()
    {
        MSActionManager.Loading.OnStartup -= this.SaveTaskFromStartup;
        MSActionManager.Controls.OnBackButton -= this.OnBackButton;
        // Resets the back-button guard so it doesn't stay set when the object is disabled while
        // the resume popup is open.
        this.acting = false;
    }

    public virtual void OnClick()
    {
        // Does nothing without a stored task or while the city popup's object is inactive.
        if (this.hasSavedTask && this.cityPopUp.gameObject.activeSelf)
            this.SavedTaskFound();
    }
    
    /// <summary>
    /// True only while the popup from SavedTaskFound is open; each of its buttons resets it, and
    /// OnBackButton acts only while it is set.
    /// </summary>
    private bool acting = false;     // guards against back button
    private void SavedTaskFound()
    {
        this.acting = true;
        // Labels, styles and actions are matched by index: No closes only the top layer and
        // discards the save, and Yes closes every popup before loading.
        MSPopupManager.instance.CreatePopup(
            "Resume Battle ?", 
            "You already have a battle in progress, would you like to resume ?",
            new string[]{"No","Yes"},
            new string[]{"greymenuoption","greenmenuoption"},
            new Action[]  {
                delegate
                {
                    MSActionManager.Popup.CloseTopPopupLayer();
                    this.ClearSavedTaskData();
                    this.acting = false;
                }
                ,
                delegate
                { 
                    MSActionManager.Popup.CloseAllPopups();  
                    this.LoadSavedTask();
                    this.acting = false;
                }
            }, 
            "green",
            false,
            false
        );
    }

    private void UpdateSavedBattleBadge()
    {
        if (this.hasSavedTask)
            this.SavedBattleBadge.notifications = 1;
        else
            this.SavedBattleBadge.notifications = 0;
    }
    
    //handles saving the task for loading 
    private void SaveTaskFromStartup (StartupResponseProto response)
    {
        // A missing task or a TaskId of zero or below means no battle is in progress, and any
        // earlier stored data is left as it was.
        if (response.CurTask != null &&
            response.CurTask.TaskId > 0)
        {
            this.savedTaskProto = response.CurTask;
            this.savedStagesProto = new List<TaskStageProto>(response.CurTaskStagesList);

            this.UpdateSavedBattleBadge();

            PZPuzzleManager.instance.WarmUpPuzzlePrefabs();

            // The unzipped result isn't kept; this only checks the client state, and a failure
            // clears the stored data, so the badge returns to 0 and no resume is offered.
            try
            {
                MSUtil.UnZipObject(savedTaskProto.ClientState.ToByteArray());
            }
            catch(Exception e)
            {
                MSUtil.LogError("PROBLEM LOADING SAVED TASK AS PROBLEM DE-SERIALIZING! " + e.Message);
                this.ClearSavedTaskData();
            }
        }
    }
    
    // this method assumes the Saved task & stages data is set
    public void LoadSavedTask()
    {
        if (this.savedTaskProto == null ||
            this.savedStagesProto == null)
        {
            MSUtil.LogError("PROBLEM LOADING SAVED TASK AS INSTANCE IS NULL!");
            return;
        }
        try
        {
            // Repeats the startup check right before use; a failure clears the data and returns
            // before any scene change.
            MSUtil.UnZipObject(savedTaskProto.ClientState.ToByteArray());
        }
        catch(Exception e)
        {
            MSUtil.LogError("PROBLEM LOADING SAVED TASK AS PROBLEM DE-SERIALIZING! " + e.Message);
            this.ClearSavedTaskData();
            return;
        }
        // The scene switch is raised before the combat manager receives the task and stages, and
        // the data is cleared afterwards so the same task can't be resumed twice.
        MSActionManager.Scene.OnPuzzle();
        PZCombatManager.instance.RunInitLoadedTask(this.savedTaskProto,this.savedStagesProto);
        this.ClearSavedTaskData();
    }
    
    public void ClearSavedTaskData()
    {
        this.savedTaskProto = null;
        this.savedStagesProto = null;
        this.UpdateSavedBattleBadge();
    }

    private void OnBackButton()
    {
        if (this.acting)
            this.Invoke("CloseThisPopup", 0.05f);
    }
    
    /// <summary>
    /// Same effect as the No answer: closes the top layer, discards the save and resets the guard.
    /// </summary>
    private void CloseThisPopup()
    {
        MSActionManager.Popup.CloseTopPopupLayer();
        this.ClearSavedTaskData();
        this.acting = false;
    }

    /// <summary>
    /// ContextMenu lets this error popup be raised from the component's menu in the editor; it
    /// closes all popups first, and its Ok button closes all of them again.
    /// </summary>
    [ContextMenu("display")]
    public void ShowError()
    {
        MSActionManager.Popup.CloseAllPopups();
        MSPopupManager.instance.CreatePopup(
            "Oops!",
            "Something went wrong while resuming battle!",
            new string[]{"Ok"},
            new string[]{"greymenuoption"},
            new Action[]
            {
                delegate { MSActionManager.Popup.CloseAllPopups(); }
            },
            "orange",
            false,
            false
        );
    }
}
