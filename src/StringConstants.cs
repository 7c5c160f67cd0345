/// <summary>
/// Groups string constants into nested classes by use, so callers write names such as
/// StringConstants.Resources.Cash.
/// </summary>
public class StringConstants
{
	/// <summary>
	/// Short bracketed tokens, one for each resource kind.
	/// </summary>
	public class Resources
	{
		public const string Oil = "(o)";
		public const string GachaCredits = "(gc)";
		public const string Cash = "(c)";
		public const string Gems = "(g)";
	}
	/// <summary>
	/// Lowercase menu option style names, one per color; the gray entry's value is spelled grey.
	/// </summary>
	public class MenuOptions
	{
		public const string GrayMenuOption = "greymenuoption";
		public const string PurpleMenuOption = "purplemenuoption";
		public const string OrangeMenuOption = "orangemenuoption";
		public const string GreenMenuOption = "greenmenuoption";
		public const string RedMenuOption = "redmenuoption";				
	}
	
	/// <summary>
	/// Button captions for dialogs.
	/// </summary>
	public class OptionText
	{
		public const string YES = "Yes";
		public const string NO = "No";
		public const string CANCEL = "Cancel";
		public const string SPEED_UP = "Speed Up";
		public const string Ok = "Ok";
	}
	
	/// <summary>
	/// Captions for a permissions prompt and its settings option.
	/// </summary>
	public class Permissions
	{
		public const string PERMISSIONS_REQUIRED = "PERMISSIONS REQUIRED";
		public const string PERMISSIONS = "PERMISSIONS";
		public const string SETTINGS = "SETTINGS";
	}
	
	/// <summary>
	/// Button captions, headers and confirmation messages for squad actions. Messages containing
	/// {0} are composite format strings that take one argument through string.Format.
	/// </summary>
	public class ClanActionsOptions
	{
		public const string BOOT = "Boot";
		public const string TRANSFER = "Transfer";
		public const string LEAVE = "Leave";	
		
		public const string BOOT_MEMBER_HEADER = "Boot Member?";
		/// <summary>
		/// For example, formatting this with Rook gives "Are you sure you would like to boot
		/// Rook?".
		/// </summary>
		public const string BOOT_MEMBER_MESSAGE = "Are you sure you would like to boot {0}?";
		
		public const string TRANSFER_LEADERSHIP_HEADER = "Transfer Leadership?";
		public const string TRANSFER_LEADERSHIP_MESSAGE = "Are you sure you would like to transfer leadership to {0}?";
		
		public const string LEAVE_MESSAGE = "Are you sure you would like to leave this squad?";
		public const string LEAVE_HEADER = "Leave?";
		
		public const string DELETE_MESSAGE = "Are you sure you would like to delete this squad?";
		public const string DELETE_HEADER = "Delete?";
		public const string DELETE = "Delete";
		
		public const string TRANSFER_OWNERSHIP = "You must transfer ownership before leaving this squad.";
		
		public const string SAVE = "Save";
		public const string SAVE_HEADER = "Save?";
		public const string SAVE_MESSAGE = "You have some unsaved changes. Would you like to save them?";
		
		public const string BACK = "Back";
	}
	
	/// <summary>
	/// Top bar color names.
	/// </summary>
	public class TopBarColor
	{
		public const string Purple = "purple";
	}
	
	/// <summary>
	/// Asset bundle names for dollar values, item icons, gacha reveal backgrounds, research tree
	/// icons and decorations.
	/// </summary>
	public class Bundles
	{
		public const string VALUE_BUNDLE = "dollarvalue";
		public const string ITEMS_BUNDLE = "itemicons";
		public const string BG_BUNDLE = "gacharevealbg";
		public const string RESEARCH_TREE_ICONS = "researchtreeicons";
		public const string DECORATIONS = "decorations";
	}
	
	/// <summary>
	/// Keys for Unity's PlayerPrefs, which stores values between sessions.
	/// </summary>
	public class PlayerPrefsKeys
	{
		public const string FIRST_ENHANCE_COMPLETE = "firstenhancecomplete";
	}
}
