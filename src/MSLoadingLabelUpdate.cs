/*
 * Animates loading dots on this object's label, cycling through none to three dots once every
 * UpdateLabelAfterSeconds while enabled.
 */
using UnityEngine;
using System.Collections;

public class MSLoadingLabelUpdate : MonoBehaviour {

    UILabel loadingLabel;

    private static string[] Loading = new string[] {"","." ,"..","..." };

    [SerializeField]
    private float UpdateLabelAfterSeconds;

    private WaitForSeconds waitFor;

    private void OnEnable()
    {
        // The wait is rebuilt on every enable, so a changed delay applies the next time the object
        // is shown.
        waitFor = new WaitForSeconds(UpdateLabelAfterSeconds);
        StartCoroutine("UpdateLoadingLabel");
    }

    private void OnDisable()
    {
        StopCoroutine("UpdateLoadingLabel");

    }

	private IEnumerator UpdateLoadingLabel()
    {
        int i = 0;
        if (loadingLabel == null)
        {
            loadingLabel = this.GetComponent<UILabel>();
        }

        while (this.isActiveAndEnabled)
        {
            // The counter wraps by the array length, so i = 5 gives 5 % 4 = 1 and shows one dot.
            loadingLabel.text = Loading[(i) % Loading.Length];
            i++;
            yield return waitFor;
        }
    }
}
