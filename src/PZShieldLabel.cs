/*
 * Shows a shield amount and replays the label's position and alpha tweens from their start on
 * every Set.
 */
using UnityEngine;

public class PZShieldLabel : MonoBehaviour
{

    [SerializeField] private UILabel label;
    [SerializeField] private TweenPosition tPos;
    [SerializeField] private TweenAlpha tAlph;

    public void Set (int amt)
    {
        label.text = amt.ToString();

        tPos.ResetToBeginning();
        tAlph.ResetToBeginning();

        tPos.PlayForward();
        tAlph.PlayForward();
    }
}
