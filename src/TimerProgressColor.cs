/// <summary>Bar colour of a running-timer cell.</summary>
public enum TimerProgressColor {
	TimerProgressColorGreen,
	TimerProgressColorYellow,
	TimerProgressColorPurple
}
