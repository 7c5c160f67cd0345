/// <summary>
/// Holds a user-facing message about reaching storage capacity.
/// </summary>
public class Messeges {
	
	public const string UPGRADE_STORAGE = "You reached your capacity increase the capacity by upgrading storage";
}
