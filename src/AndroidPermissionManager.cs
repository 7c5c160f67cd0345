/*
 * Takes the user through an Android runtime permission request using in-game popups.
 * ManagePermission checks the permission, picks the messages and calls showPersissionRequestUI.
 * That method first shows an explanation popup whose Ok button starts the system request, then on
 * a later pass an open-settings warning, and after that it stops. The static
 * _isRequestingPermission flag is set when the system request starts and cleared three seconds
 * after SetRequestingPermissionFlag(false). While the flag is set, returning from pause re-runs
 * ManagePermission with the last permission name, which is how the flow moves on after the system
 * dialog closes.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class AndroidPermissionManager : MonoBehaviour
{
    #region Public Variables
    public static string STORAGE_PERMISSION_MESSAGE = "Cartoon Squad would like to get Storage permissions to save Game state and progress. ";
    public static string PERMISSION_OPEN_APP_SETTINGS_MESSAGE = "To enable this, please go to Settings/Apps/Cartoon Squad/Permissions.";

	public static string READPHONESTATE_PERMISSION_MESSAGE = "Cartoon Squad uses Device Information to report to for a better game play experience.";
    #endregion

    #region Private Variables
    /// <summary>
    /// Per-instance record of popups already shown, keyed by the permission name for the
    /// explanation popup and by the name plus "WARNING" for the settings warning. Values are only
    /// ever set to true, so a present key means the popup was shown.
    /// </summary>
    Dictionary<string, bool> PermissionRequestStatus = new Dictionary<string, bool>();
    static string Current_PermissionName;
	private static bool _isRequestingPermission = false;
    #endregion
    #region Public void Functions

	/// <summary>
	/// Called to request permission if required, and show warning if needed
	/// </summary>
	/// <param name="m_permissionName">Android Permission Name</param>
    public void ManagePermission(string m_permissionName)
    {
        // Stored before the early return, so a later resume re-checks this permission.
        Current_PermissionName = m_permissionName;
        if (CheckIfPermissionGranted(m_permissionName))
        {
            SetRequestingPermissionFlag(false);
            return;
        }
        string infoMessage = null, warningMessage = null;
        // Only these two permission names get messages; any other name leaves both messages null,
        // and the nulls are still passed on to the popups.
        switch (m_permissionName)
        {
            case "android.permission.WRITE_EXTERNAL_STORAGE":
                infoMessage = STORAGE_PERMISSION_MESSAGE;
                warningMessage = STORAGE_PERMISSION_MESSAGE + PERMISSION_OPEN_APP_SETTINGS_MESSAGE;
                break;
            case "android.permission.READ_PHONE_STATE":
                infoMessage = READPHONESTATE_PERMISSION_MESSAGE;
                warningMessage = READPHONESTATE_PERMISSION_MESSAGE + PERMISSION_OPEN_APP_SETTINGS_MESSAGE;
                break;
        }
        showPersissionRequestUI(m_permissionName, infoMessage, warningMessage);

    }
    private void showPersissionRequestUI(string PermsissionName, string PermissionInfoPopupMessage, string OpenPermissonSettingsMessgae)
    {
        // The explanation popup shows if PlayerProfile has no request recorded, or if Etcetera
        // allows the popup and this instance has not shown it yet.
        if (!PlayerProfile.HasPermissionRequested(PermsissionName) || (Etcetera.CanShowPermissionRequestPopup(PermsissionName) && (!PermissionRequestStatus.ContainsKey(PermsissionName) || PermissionRequestStatus[PermsissionName] == false)))
        {
            
            MSPopupManager.instance.CreatePopup("PERMISSIONS REQUIRED", PermissionInfoPopupMessage,
                        new string[] { "Cancel", "Ok" },
                        new string[] { "greymenuoption", "purplemenuoption"}, new System.Action[] {
                        MSActionManager.Popup.CloseTopPopupLayer,
                        new System.Action(()=>{
                            // Ok requests the permission and marks the popup shown, so the resume
                            // after the system dialog reaches the warning branch if the permission
                            // is still denied.
                            RequestPermissions(PermsissionName);
                            PermissionRequestStatus[PermsissionName] = true;
                            MSActionManager.Popup.CloseTopPopupLayer();
                        })}, 
                        "purple", false, false);
        }
        else if (!PermissionRequestStatus.ContainsKey(PermsissionName + "WARNING") || PermissionRequestStatus[PermsissionName + "WARNING"] == false)
        {
            PermissionRequestStatus[PermsissionName + "WARNING"] = true;
            ShowWarningMesssage(OpenPermissonSettingsMessgae);
        }
        else
        {
            SetRequestingPermissionFlag(false);
        }
    }

	private void ClosePopup(){
	}

    #endregion

    #region Private void Functions

	private bool CheckIfPermissionGranted(string permission){
		return !Etcetera.IsAnyPermissionDenied(new string[]{permission} );
	}

	private void RequestPermissions(string PermsissionName){
        // Set before the system request so the pause and resume it causes is recognised in
        // OnApplicationPause.
        SetRequestingPermissionFlag(true);
        PlayerProfile.SetPermissionRequested(PermsissionName);
		Etcetera.RequestPermission(new string[]{PermsissionName} );
	}

	private void SettingsButtonTapped(){
        Etcetera.OpenAppSettingsForPermssions();
        SetRequestingPermissionFlag(false);
	}
    private void ShowWarningMesssage(string OpenPermissonSettingsMessgae)
    {
        MSPopupManager.instance.CreatePopup("PERMISSIONS REQUIRED", OpenPermissonSettingsMessgae,
                       new string[] { "Cancel", "SETTINGS" },
                       new string[] { "greymenuoption", "purplemenuoption" }, new System.Action[] {
                        new System.Action(HideWarningMessagePopup),
                        new System.Action(SettingsButtonTapped)}, 
                       "purple", false, false);
    }
    private void HideWarningMessagePopup() {
        SetRequestingPermissionFlag(false);
        MSActionManager.Popup.CloseTopPopupLayer();
    }
    IEnumerator ResetRequestingPermissionFlag()
    {
        yield return new WaitForSeconds(3); // set 3 seconds as maximum permission interface show up waiting time
        _isRequestingPermission = false;        
    }
    /// <summary>
    /// True takes effect at once. False restarts the delayed reset, so the three-second clear is
    /// timed from the most recent false call.
    /// </summary>
    private void SetRequestingPermissionFlag(bool value)
    {
        if (value)
        {
            _isRequestingPermission = true;
        }
        else
        {
            StopCoroutine("ResetRequestingPermissionFlag");
            StartCoroutine("ResetRequestingPermissionFlag");
        }
    }
    #endregion
    public static bool IsRequestingPermission
    {
        get { return _isRequestingPermission; }
    }

    void OnApplicationPause(bool pauseStatus)
    {
        if(pauseStatus){}
        //Calling request permission only if any permission ask command before app paused.
        else if (IsRequestingPermission)
        {
            // If the permission was granted in the system dialog, ManagePermission returns early
            // and only schedules the flag clear.
            ManagePermission(Current_PermissionName);
        }
    }
}
