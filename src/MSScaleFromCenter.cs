/*
 * Scales and fades its widget by horizontal distance from panelCenter, largest at the centre and
 * smallest at scaleDist or beyond.
 */
using UnityEngine;

public class MSScaleFromCenter : MonoBehaviour
{
    [SerializeField]
    private UIWidget root;

    [SerializeField]
    private float scaleDist = 100f;

    [SerializeField]
    private float minScale = 0.7f;

    [SerializeField]
    private float minAlpha = 0.7f;

    [SerializeField]
    private float panelCenter = -151.5f;

	// Update is called once per frame
	void Update ()
	{
        float x = Mathf.Abs(panelCenter - (transform.localPosition.x + transform.parent.localPosition.x));

	    if (x > scaleDist)
	    {
	        x = 0f;
	    }
	    else if (x == 0)
	    {
	        x = 1f;
	    }
	    else
	    {
	        // A distance of 50 with scaleDist 100 gives 0.5, so scale and alpha become 0.85 with
	        // the defaults.
	        x = 1 - (x / scaleDist);
	    }

	    root.alpha = minAlpha + (1f - minAlpha)*x;
	    transform.localScale = Vector3.one*(minScale + (1f - minScale)*x);
	}
}
