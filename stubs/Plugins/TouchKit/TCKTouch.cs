// Stands in for the touch kit's touch types (TCKTouch, TCKTouchData): what a touch handler is given.
using UnityEngine;

public partial class TCKTouch
{
    public enum Phase { Began }
}

public partial class TCKTouchData
{
    public Vector2 pos;
    /// <summary>True when the touch landed on the UI.</summary>
    public bool ui;
}
