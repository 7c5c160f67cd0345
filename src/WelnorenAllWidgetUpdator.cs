/*
 * Waits 0.2 seconds, then refreshes anchors on each listed panel and every widget it holds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WelnorenAllWidgetUpdator : MonoBehaviour {


    public List<UIPanel> uiPanels;
    public bool autoUpdate;

    // Use this for initialization
    void Start () {
        // OnEnable also starts it, and on first activation both run, so the refresh can happen
        // twice.
        StartCoroutine ("UpdateAllPanels");
	}
    
    void OnEnable()
    {
        StartCoroutine ("UpdateAllPanels");
    }

    public IEnumerator UpdateAllPanels()
    {
        yield return new WaitForSeconds (0.2f);
        foreach (UIPanel panel in uiPanels) {
            panel.UpdateAnchors ();

            foreach (UIWidget widget in panel.widgets) {
                widget.UpdateAnchors ();
            }

        }
    }

}
