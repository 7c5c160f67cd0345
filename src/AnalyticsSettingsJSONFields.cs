/// <summary>
/// Names the analytics JSON resource and uses the same name as its root key.
/// </summary>
public class AnalyticsSettingsJSONFields
{
    public const string RootKey = JSONFileName;

    public const string JSONFileName = "analytics";
}
