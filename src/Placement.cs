/// <summary>How WelnorenWidgetContainer lines up its widgets.</summary>
public enum Placement {
	Horizontal,
	Vertical,
	Diagonal
}
