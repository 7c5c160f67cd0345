// Stands in for the touch kit's touch input (TCKTouch) and the touch data that it hands on (TCKTouchData):
// a TCKTouch on an object of the scene hands each touch, as the host (the device) gives it, to the
// handlers that the scene set for the touch's phase.
using System;
using UnityEngine;

public partial class TCKTouch : MonoBehaviour
{
    public enum Phase { Began }

    /// <summary>The handlers of each phase, as the scene sets them.</summary>
    public Action<TCKTouchData>[] handlers = new Action<TCKTouchData>[1];

    /// <summary>A touch begins: each active touch input hands it to its handlers of that phase.</summary>
    public static void Touch(TCKTouchData data)
    {
        foreach (TCKTouch input in FindObjectsOfType<TCKTouch>())
            if (input.isActiveAndEnabled && input.handlers[(int)Phase.Began] != null) input.handlers[(int)Phase.Began](data);
    }
}

public partial class TCKTouchData
{
    public Vector2 pos;
    /// <summary>True when the touch landed on the UI.</summary>
    public bool ui;
}
