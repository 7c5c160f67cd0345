using System.Collections;
using UnityEngine;

public class MSAutoScrollLabel : MonoBehaviour
{
    Vector2 originalPos;
    WaitForSeconds waitFor;
    bool originalPosSet = false;
    void OnEnable()
    { 
        // The home position is recorded only on the first enable, so a later enable mid-scroll
        // doesn't store an offset position as home.
        if (!originalPosSet)
        {
            originalPos = transform.localPosition;
            originalPosSet = true;
        }
    }
    // Use this for initialization
    void Start()
    {
        waitFor = new WaitForSeconds(4f);
    }

    /// <summary>
    /// Use this function to scroll the contents
    /// pass the width(X offset) of text/label/game object to be scrolled
    /// sample usage : scrollingTextObject.RunDoBackAndForth(scrollLabel.width + 20f);
    /// if this function retruns a coroutine , then start that coroutine to control its life cycle , to stop it at any time call 
    /// StopCoroutine() on returned value from this function.
    /// </summary>
    public Coroutine RunDoBackAndForth(float xOffset = 0f)
    {
        
        // Stops any earlier loop so only one scroll drives the panel at a time.
        StopAllCoroutines();
        return StartCoroutine(DoBackAndForth(xOffset));
    }

  
    private IEnumerator DoBackAndForth(float xOffset)
    {
        var size = new Vector2(xOffset, 0);
        var target = new Vector3();
        UIPanel panel = GetComponent<UIPanel>();
        // If the text fits in the panel, spring home and finish. Otherwise swing forever with
        // four-second pauses.
        if (xOffset <= panel.width)
        {
            SpringPanel.Begin(this.gameObject, originalPos, 4.0f);
        }
        else
        {          
            while (true)
            {  
                // Moves left by half the offset, so an offset of 300 gives 150 units.
                target = new Vector3(originalPos.x - (size.x / 2f), originalPos.y, 0f);
                SpringPanel.Begin(this.gameObject, target, 1f);
                yield return waitFor;
                SpringPanel.Begin(this.gameObject, originalPos, 1f);
                yield return waitFor;
            }
        }
    }


}
