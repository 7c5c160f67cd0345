/*
 * Wraps I2 Localization's global current language in a scene singleton. Awake publishes the
 * instance, and Start picks the language from the device's system language. The setter maps only
 * the two Chinese system languages to simplified Chinese and every other value to US English. Get
 * returns its key unchanged.
 */
using UnityEngine;

public class LanguageType
{
    public const string CHINESE_SIMPLIFIED = "Chinese (Simplified)";
    public const string ENGLISH_US = "English (United States)";
    public const string GERMAN = "German";
    public const string FRENCH = "French";
    public const string SPANISH = "Spanish";
}

public class MSLocalizationManager : MonoBehaviour
{
    public static MSLocalizationManager Instance;


    [SerializeField]
    private string _currentLanguage;
    [SerializeField]
    private I2.Loc.LanguageSource _source;

    private void Awake()
    {
        // A later-awaking instance overwrites this reference.
        Instance = this;
    }

    private void Start()
    {
        // For example, SystemLanguage.ChineseTraditional gives "ChineseTraditional", which the
        // setter turns into simplified Chinese.
        CurrentLanguage = Application.systemLanguage.ToString();
    }

    public string Get(string key)
    {
        return key;
    }

    public string CurrentLanguage
    {
        get
        {
            // The getter reads I2's global state, not the serialized _currentLanguage field.
            return I2.Loc.LocalizationManager.CurrentLanguage;
        }
        set
        {
            // A value such as "French" or "German" falls through to English (United States).
            if (value == SystemLanguage.ChineseSimplified.ToString() || value == SystemLanguage.ChineseTraditional.ToString())
            {
                I2.Loc.LocalizationManager.CurrentLanguage = LanguageType.CHINESE_SIMPLIFIED;
            }
            else
            {
                I2.Loc.LocalizationManager.CurrentLanguage = LanguageType.ENGLISH_US;
            }
        }
    }

    public void RegisterToOnLanguageChange(I2.Loc.LocalizationManager.OnLocalizeCallback callback)
    {
        // The event is static, so the callback stays subscribed after this component is destroyed.
        I2.Loc.LocalizationManager.OnLocalizeEvent += callback;
    }


}
