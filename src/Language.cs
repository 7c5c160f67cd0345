/// <summary>
/// The languages of the localisation sheet; each name is a column of Sheet1.
/// </summary>
public enum Language
{
    EN,
    FR,
    JA,
}
