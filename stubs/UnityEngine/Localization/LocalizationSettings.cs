// Stand-in for Unity Localization's settings: no string tables are shipped, so a localized string is
// the entry's key; the available locales are English and Spanish.
using System.Collections.Generic;
using UnityEngine.Localization.Tables;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace UnityEngine.Localization.Settings
{
    public interface ILocalesProvider
    {
        List<Locale> Locales { get; }
    }

    public class LocalesProvider : ILocalesProvider
    {
        public List<Locale> Locales { get; } = new List<Locale>();
    }

    public class LocalizedStringDatabase
    {
        public string GetLocalizedString(TableReference tableReference, TableEntryReference tableEntryReference, Locale locale = null)
        {
            // Gives back the entry key as it is and ignores the table and the locale, unlike Unity
            // Localization, which looks the entry up in that locale's string table.
            return tableEntryReference.Key;
        }
    }

    public class LocalizationSettings : ScriptableObject
    {
        private static LocalesProvider _availableLocales;
        private static Locale _selectedLocale;

        public static LocalizedStringDatabase StringDatabase { get; } = new LocalizedStringDatabase();

        public static AsyncOperationHandle<LocalizationSettings> InitializationOperation
        {
            get { return new AsyncOperationHandle<LocalizationSettings>(); }
        }

        public static ILocalesProvider AvailableLocales
        {
            get
            {
                // Engine.Reset destroys every object, these included; then they are made again.
                if (_availableLocales == null || _availableLocales.Locales.Exists(l => l == null))
                {
                    _availableLocales = new LocalesProvider();
                    _availableLocales.Locales.Add(NamedLocale("en", "English (en)"));
                    _availableLocales.Locales.Add(NamedLocale("es", "Spanish (es)"));
                }
                return _availableLocales;
            }
        }

        public static Locale SelectedLocale
        {
            get
            {
                if (_selectedLocale == null && AvailableLocales.Locales.Count > 0)
                {
                    // With none selected, the first locale (English) is chosen, unlike Unity
                    // Localization, which picks the starting locale through its startup selectors.
                    _selectedLocale = AvailableLocales.Locales[0];
                }
                return _selectedLocale;
            }
            set { _selectedLocale = value; }
        }

        private static Locale NamedLocale(string code, string name)
        {
            Locale locale = Locale.CreateLocale(code);
            locale.name = name;
            return locale;
        }
    }
}
