/*
 * Tilts the ticker when it collides in 2D, rotating toward tweenTo or its negative depending on
 * which side of the other collider's centre the first contact lies, over 0.25 seconds.
 * OnRotationTweenFinished plays the tween back.
 */
using UnityEngine;

public class MSTickerBehavior : MonoBehaviour
{
    [SerializeField]
    private TweenRotation TweenRotation;

    [SerializeField]
    private Vector3 tweenTo;

    [HideInInspector]
    public bool CanPlaySound;
    
    void OnCollisionEnter2D(Collision2D collision)
    {
        // A contact right of the centre tilts one way, and left or on the centre tilts the other
        // way.
        if (collision.contacts[0].point.x > collision.collider.bounds.center.x)
        {
            TweenRotation.from = Vector3.zero;
            TweenRotation.to = tweenTo;
            TweenRotation.duration = 0.25f;
            TweenRotation.PlayForward();
        }
        else
        {
            TweenRotation.from = Vector3.zero;
            TweenRotation.to = -1f * tweenTo;
            TweenRotation.duration = 0.25f;
            TweenRotation.PlayForward();
        }

        // Sound plays only when another component has set CanPlaySound.
        if (CanPlaySound == true)
        {
            MSSoundManager.instance.PlayOneShot(MSSoundManager.instance.damageClick);
        }
    }

    public void OnRotationTweenFinished()
    {
        TweenRotation.PlayReverse();
    }
}
