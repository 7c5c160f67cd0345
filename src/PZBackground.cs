/*
 * On each enable, hands the scrolling background singleton this object's cached SpriteRenderer
 * with its top and left flags.
 */
using UnityEngine;

public class PZBackground : MonoBehaviour
{

    [SerializeField]
    private bool top;
    [SerializeField]
    private bool left;
    private SpriteRenderer sprite;

    void OnEnable()
    {
        if (sprite == null)
        {
            sprite = GetComponent<SpriteRenderer>();
        }
        PZScrollingBackground.instance.SetSingleBackground(top, left, sprite);
    }
}
