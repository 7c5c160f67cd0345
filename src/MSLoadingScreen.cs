/*
 * Shows a loading screen in two modes. With a bundle name it starts that download and checks once
 * a second until it is done; without one it pushes its popup and waits each frame until
 * StopManualWaitScreen is called. Both modes end in DeactivateObject, and each Init returns its
 * coroutine so callers can yield on it.
 */
using System.Collections;
using AssetBundles;
using UnityEngine;

public class MSLoadingScreen : MonoBehaviour {

    [SerializeField] private MSPopup selfPopup;


    private WaitForSeconds waitFor;
    private float CheckAfterTime = 1f;
    private bool manualWait = true;
    private bool popupPushed;

    public Coroutine Init(string assetBundle)
    {
        waitFor = new WaitForSeconds(CheckAfterTime);
        gameObject.SetActive(true);

        AssetBundleManager.LoadAssetBundle(assetBundle,false);

      // The returned coroutine finishes when the bundle is downloaded and the screen is hidden.
      return StartCoroutine(CheckIfAssetDownloaded(assetBundle));
    }

    private IEnumerator CheckIfAssetDownloaded(string bundleName)
    {
        while (!AssetBundleManager.isAssetBundleDownloaded(bundleName))
        {
            yield return waitFor;
        }
        DeactivateObject();
    }

  


    /// <summary>
    /// The flag is set back to true so an earlier stop does not end this wait at once.
    /// </summary>
    public Coroutine Init()
    {
        MSActionManager.Popup.OnPopup(selfPopup);
        popupPushed = true;
        manualWait = true;
        waitFor = new WaitForSeconds(CheckAfterTime);
        gameObject.SetActive(true);

       return StartCoroutine(HoldWait());
     
    }

    public void StopManualWaitScreen()
    {
        manualWait = false;
    }

    private IEnumerator HoldWait()
    {
        // Checked every frame, so the screen hides on the frame after StopManualWaitScreen.
        while (manualWait)
        {
            yield return null;
        }
        DeactivateObject();
    }


    public void DeactivateObject()
    {
        // Closes the top popup layer only when this screen pushed its assigned popup.
        if(selfPopup != null && popupPushed)
        {
            MSActionManager.Popup.CloseTopPopupLayer();
            popupPushed = false;
        }
        gameObject.SetActive(false);
    }
}
