/*
 * Moves a plane each frame at speed units per second, opposite to the scrolling background's
 * direction. It returns the plane to its pool once it passes above the screen. A sound plays on
 * every enable, which includes reuse from the pool.
 */
using UnityEngine;

public class PZPlane : MonoBehaviour
{
    [SerializeField] private float speed;

    private const float Y_ABOVE_SCREEN_THRESH = 100;
    private Transform trans;
    private MSSimplePoolable pool;

    /// <summary>
    /// Screen.height/2 is integer division: a 1080 pixel screen gives 540 + 100 = 640 local units.
    /// </summary>
    private float maxY { get { return Screen.height/2+Y_ABOVE_SCREEN_THRESH; } }

    private void Awake ()
    {
        pool = GetComponent<MSSimplePoolable>();
        trans = transform;
    }

    private void OnEnable()
    {
        MSSoundManager.instance.PlayOneShot(MSSoundManager.instance.plane);
    }

    private void Update ()
    {
        // move the plane
        trans.localPosition = trans.localPosition + speed*Time.deltaTime*-PZScrollingBackground.instance.direction;

        // if the plane is above the screen, pool it
        if (trans.localPosition.y > maxY)
        {
            pool.Pool();
        }
    }
}
