using UnityEngine;

public class MSFrameCounter : MonoBehaviour
{
    float accum = 0f;   // FPS accumulated over the interval
    int frames = 0; // Frames drawn over the interval
    /// <summary>
    /// Starts at zero, so the very first frame already closes an interval.
    /// </summary>
    float timeLeft; // Left time for current interval
    UILabel label;

    private float updateInterval = 0.5f;

    void Awake()
    {
        label = this.GetComponent<UILabel>();
    }

    void Update()
    {
        timeLeft -= Time.deltaTime;
        // Sums per-frame rates scaled by timeScale; averaged below, so frames of 0.016s each read
        // 62.50.
        accum += Time.timeScale / Time.deltaTime;
        ++frames;

        // Interval ended - update GUI text and start new interval
        if (timeLeft <= 0.0)
        {
            // display two fractional digits (f2 format)
            float fps = accum / frames;
            label.text = fps.ToString("f2");
            timeLeft = updateInterval;
            accum = 0f;
            frames = 0;
        }
    }
}
