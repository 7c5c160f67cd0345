/*
 * Resolves localized text by reading the column named after the current language from a GoogleFu
 * sheet row. ChangeLanguage updates that shared static language, then refreshes every active
 * MSLocalizedLabel in the scene.
 */
using UnityEngine;

public class MSLocalization : MonoBehaviour
{
    public static Language language = Language.EN;


    public static string GetString(GoogleFu.Sheet1.rowIds rowId)
    {
        // The enum name is the column key, so Language.FR reads the "FR" column.
        return GoogleFu.Sheet1.Instance.GetRow(rowId).GetStringData(language.ToString());
    }

    public void ChangeLanguage(Language language)
    {
        // The static field is set before the refresh loop so refreshed labels see the new
        // language.
        MSLocalization.language = language;
        var data = Object.FindObjectsOfType(typeof(MSLocalizedLabel));
        foreach (MSLocalizedLabel item in data)
        {
            item.Refresh();
        }
    }

    [ContextMenu("Set Language to English")]
    public void English()
    {
        ChangeLanguage(Language.EN);
    }

    [ContextMenu("Set Language to French")]
    public void French()
    {
        ChangeLanguage(Language.FR);
    }
    [ContextMenu("Set Language to Japanese")]
    public void Japanese()
    {
        ChangeLanguage(Language.JA);
    }
    
}
