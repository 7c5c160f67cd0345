/*
 * Connector line between research nodes, built from up to five sprites: top, horizontal bar, two
 * curves and bottom. SetHeirarchyMode gives each assigned piece the active line colour and a
 * raised depth. SetnormalMode gives each piece the inactive colour and restores the depth recorded
 * in Awake. Activate shows the branch and always resets it to normal. The null checks skip any
 * piece that is not assigned.
 */
using UnityEngine;

public class Branch : MonoBehaviour {

    public UISprite top;
    public UISprite horizontalBar;
    public UISprite leftcurve;
    public UISprite rightcurve;
    public UISprite bottom;

    int initialDepth;
    int depthIncrease;

    void Awake() {
        // Awake runs before any mode change, so this records top's depth as set in the scene.
        // Every piece takes this one depth, not its own.
        initialDepth = top.depth;
        // For example, if top's depth is 10, highlighted pieces get depth 13 and draw over normal
        // lines at 10.
        depthIncrease = top.depth + 3;
    }

    public void Activate() {        
        gameObject.SetActive(true);
        // The reset keeps a branch that is shown again from keeping its old highlight.
        SetnormalMode();
    }

    public void Deactivate() {        
        gameObject.SetActive(false);
    }

    public void SetHeirarchyMode() {

        if (top != null) {

            top.color = MSColors.researchLineActive;
            top.depth = depthIncrease;
        }

        if (horizontalBar != null) {

            horizontalBar.color = MSColors.researchLineActive;
            horizontalBar.depth = depthIncrease;
        }

        if (leftcurve != null) {

            leftcurve.color = MSColors.researchLineActive;
            leftcurve.depth = depthIncrease;
        }

        if (rightcurve != null) {

            rightcurve.color = MSColors.researchLineActive;
            rightcurve.depth = depthIncrease;
        }

        if (bottom != null) {
            
            bottom.color = MSColors.researchLineActive;
            bottom.depth = depthIncrease;
        }
    }

    public void SetnormalMode() {

        if (top != null) {

            top.color = MSColors.researchLineInactive;
            top.depth = initialDepth;
        }

        if (horizontalBar != null) {

            horizontalBar.color = MSColors.researchLineInactive;
            horizontalBar.depth = initialDepth;
        }

        if (leftcurve != null) {

            leftcurve.color = MSColors.researchLineInactive;
            leftcurve.depth = initialDepth;
        }

        if (rightcurve != null) {

            rightcurve.color = MSColors.researchLineInactive;
            rightcurve.depth = initialDepth;
        }

        if (bottom != null) {

            bottom.color = MSColors.researchLineInactive;
            bottom.depth = initialDepth;
        }
    }

    public void SetBluredMode() {
    }
}
