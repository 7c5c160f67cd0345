/*
 * Slides this object in whole steps with its TweenPosition. Each move sets the tween's target to
 * the current local position plus times steps of xMove or yMove and plays it forward. Step sizes
 * are taken as absolute values, so the method called decides the direction: with xMove -40,
 * MoveLeft(2) targets x minus 80.
 */
using UnityEngine;

[RequireComponent(typeof(TweenPosition))]
public class MSUIMoveObject : MonoBehaviour
{
    public int xMove;
    public int yMove;

    public TweenPosition positionTween;

    public void Awake()
    {
        positionTween = GetComponent<TweenPosition>();

    }

    public void MoveRight(int times) {
        float localDiff = times * Mathf.Abs(xMove);

        // The target is built from the current position, so a move started partway through a tween
        // is measured from where the object is at that moment.
        Vector3 localPosition = positionTween.transform.localPosition;
        positionTween.to = new Vector3(localPosition.x + localDiff, localPosition.y, localPosition.z);
        positionTween.PlayForward();
    }
    public void MoveLeft(int times) {
        float localDiff = times * (-1 * Mathf.Abs(xMove));

        Vector3 localPosition = positionTween.transform.localPosition;
        positionTween.to = new Vector3(localPosition.x + localDiff, localPosition.y, localPosition.z);
        positionTween.PlayForward();
    }
    public void MoveUp(int times) {
        float localDiff = times * Mathf.Abs(yMove);

		Vector3 localPosition = positionTween.transform.localPosition;
        positionTween.to = new Vector3(localPosition.x, localPosition.y + localDiff, localPosition.z);
        positionTween.PlayForward();
    }
    public void MoveDown(int times) {
        float localDiff = times * (-1 * Mathf.Abs(yMove));

        Vector3 localPosition = positionTween.transform.localPosition;
		positionTween.to = new Vector3(localPosition.x, localPosition.y + localDiff, localPosition.z);
        positionTween.PlayForward();
		
    }
}
