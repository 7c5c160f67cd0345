/*
 * Fills this object's UILabel with the app version and the bundle version code when it starts.
 */
using UnityEngine;

public class MSSetVersionLabel : MonoBehaviour {
    private UILabel versionLabel;
	void Start () {
        if (versionLabel == null) versionLabel = GetComponent<UILabel>();
        versionLabel.text = string.Format("Ver: {0} Build: {1}", Application.version, Etcetera.GetBundleVersionCode());
    }
}
