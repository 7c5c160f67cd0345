/// <summary>Whether the running-timers list shows two rows, all rows, or has no more to show.</summary>
public enum TimersUIState {
	TimersUIStateCollapsed,
	TimersUIStateExpanded,
	TimersUIStateNoMore
}
