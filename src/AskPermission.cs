/*
 * Asks for one configurable Android permission through the linked AndroidPermissionManager one
 * second after the object is enabled; because the flag is static, only the first enable in the
 * process asks.
 */
using UnityEngine;
using System.Collections;

public class AskPermission : MonoBehaviour {
    [SerializeField]
    AndroidPermissionManager permissionManager;
    [SerializeField]
    string PermissionName = "android.permission.WRITE_EXTERNAL_STORAGE";

    static bool hasStorageRequestedPermissions = false;

	void OnEnable () {
        StartCoroutine("askPermission");

	}
    IEnumerator askPermission()
    {
        yield return new WaitForSeconds(1f);//提前下载与Android6权限友好提示界面重叠
        if(!hasStorageRequestedPermissions)
        {
            hasStorageRequestedPermissions = true;
            permissionManager.ManagePermission(PermissionName);
        }

    }
}
