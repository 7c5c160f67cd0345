// Stands in for the I2 Localization library (I2.Loc): its languages and term translations are read
// from the data file that ships with the game, src/Resources/Localization.csv (a header "Term" and one
// column per language, then one line per term).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace I2.Loc
{
    public static partial class LocalizationManager
    {
        public delegate void OnLocalizeCallback();
        public static event OnLocalizeCallback OnLocalizeEvent;

        static List<string> languages;
        static Dictionary<string, string[]> translations;
        static string currentLanguage;

        static void Load()
        {
            if (languages != null) return;
            TextAsset data = Resources.Load<TextAsset>("Localization");
            string[][] rows = data.text.Split('\n').Where(l => l.Trim() != "").Select(l => l.TrimEnd('\r').Split(',')).ToArray();
            languages = rows[0].Skip(1).ToList();
            translations = rows.Skip(1).ToDictionary(r => r[0], r => r.Skip(1).ToArray());
            currentLanguage = languages[0];
        }

        /// <summary>
        /// A name is taken as the data's closest language: the same name, or else the first of that name
        /// with a region ("English" is "English (United States)"). A language that the data lacks is not
        /// taken: the current one stays.
        /// </summary>
        public static string CurrentLanguage
        {
            get { Load(); return currentLanguage; }
            set
            {
                string language = HasLanguage(value) ? value
                    : languages.FirstOrDefault(l => string.Equals(l.Split(" (")[0], value, StringComparison.OrdinalIgnoreCase));
                if (language == null) return;
                currentLanguage = language;
                if (OnLocalizeEvent != null) OnLocalizeEvent();
            }
        }

        public static List<string> GetAllLanguages() { Load(); return new List<string>(languages); }

        public static bool HasLanguage(string language) { Load(); return languages.Contains(language); }

        /// <summary>Null for a term that the data lacks.</summary>
        public static string GetTermTranslation(string term)
        {
            Load();
            return term != null && translations.TryGetValue(term, out string[] row) ? row[languages.IndexOf(currentLanguage)] : null;
        }
    }

    /// <summary>A scene's set of languages.</summary>
    public partial class LanguageSource : MonoBehaviour
    {
        public List<string> GetLanguages() { return LocalizationManager.GetAllLanguages(); }
    }

    /// <summary>The translation that a localized component is applying, for its callbacks to change.</summary>
    public static partial class Localize
    {
        public static string MainTranslation { get; set; }
    }

    /// <summary>A term that reads as its translation in the current language.</summary>
    [Serializable]
    public partial struct LocalizedString
    {
        public string mTerm;

        public static implicit operator string(LocalizedString s) { return s.ToString(); }
        public static implicit operator LocalizedString(string term) { return new LocalizedString { mTerm = term }; }
        public override string ToString() { return LocalizationManager.GetTermTranslation(mTerm); }
    }

    /// <summary>Marks a string field that holds a term name.</summary>
    public partial class TermsPopupAttribute : Attribute { }
}
