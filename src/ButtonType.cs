/// <summary>Which button a running-timer cell shows.</summary>
public enum ButtonType {
	ButtonTypeSpeedUpOrFree,
	ButtonTypeHelp
}
