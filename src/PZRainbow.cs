/*
 * Cycles a widget's colour through a rainbow. Each channel follows a triangle wave from 0 to 1 and
 * back, with a period of twice time. Green lags red by half of time, and blue lags red by a full
 * time.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(UIWidget))]
public class PZRainbow : MonoBehaviour
{
    [SerializeField] private float time = 0.2f;

    [SerializeField] private float curr;
    private UIWidget widget;


    public void Awake ()
    {
        widget = GetComponent<UIWidget>();
    }

    public void Play ()
    {
        StartCoroutine(Rainbowify());
    }

    private IEnumerator Rainbowify ()
    {
        curr = 0;

        while (true)
        {
            curr += Time.deltaTime;

            widget.color = new Color(
                PingPong(curr),
                PingPong(curr-(time/2)),
                PingPong(curr-time)
            );

            yield return null;
        }
    }

    /// <summary>
    /// For a negative input the result is 0, so green and blue stay dark until their lag has
    /// passed.
    /// </summary>
    private float PingPong (float curr)
    {
        if (curr < 0) return 0;

        // With time 0.2 and curr 0.3, (int)(1.5) = 1 is odd, so the result is (0.2 - 0.1)/0.2 =
        // 0.5; with curr 0.05 the count is even and the result is 0.25.
        return ((int)(curr/time) % 2 == 0 ? curr % time : time-(curr % time))/time;
    }
}
