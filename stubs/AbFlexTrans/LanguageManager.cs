// Stand-in for the maker's AbFlexTrans translation library (can't be had), written from the project's callers.
// It reads a language file "Languages\<culture>.lang" (key=value lines) beside the program where there is one;
// otherwise a lookup answers the default text the caller gives, else the key.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using AbSettingsKeeper;

namespace AbFlexTrans
{
    public class LanguageInfo
    {
        private readonly Dictionary<string, string> entries;

        internal LanguageInfo(CultureInfo culture, Dictionary<string, string> entries)
        {
            this.entries = entries;
            LanguageCultureName = culture.Name;
            LanguageName = string.Format("{0} [{1}]", culture.Parent.EnglishName == "Invariant Language" || culture.Parent.Name.Length == 0
                ? culture.EnglishName : culture.Parent.EnglishName, culture.TwoLetterISOLanguageName);
        }

        public string LanguageName { get; private set; }

        public string LanguageCultureName { get; private set; }

        public string GetEntry(string key) { return GetEntry(key, key); }

        public string GetEntry(string key, string defaultText)
        {
            string text;
            return entries.TryGetValue(key, out text) ? text : defaultText;
        }
    }

    public class LanguageManager
    {
        private static LanguageManager instance;

        private LanguageManager(SettingsKeeper settings)
        {
            SettingEntry stored = settings == null ? null : settings.GetEntry("abcore.abflextrans.culture");
            CultureInfo culture = CultureInfo.CurrentUICulture;
            if (stored != null)
            {
                try { culture = new CultureInfo(stored.Value); } catch (ArgumentException) { }
            }
            Dictionary<string, string> entries = new Dictionary<string, string>();
            string file = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages"), culture.TwoLetterISOLanguageName + ".lang");
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0) entries[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Replace("\\n", "\n");
                }
            }
            Language = new LanguageInfo(culture, entries);
        }

        public static void InitializeLanguageManager(SettingsKeeper settings)
        {
            instance = new LanguageManager(settings);
        }

        public static LanguageManager Instance
        {
            get
            {
                if (instance == null) instance = new LanguageManager(null);
                return instance;
            }
        }

        public LanguageInfo Language { get; private set; }

        public string CurrentLanguageName { get { return Language.LanguageName; } }

        public string GetTranslation(string key) { return Language.GetEntry(key, key); }

        public string GetTranslation(string key, string defaultText) { return Language.GetEntry(key, defaultText); }
    }
}
