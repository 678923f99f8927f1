/*
 * Defines a shared base for three Safari cleaning tasks, plus the three descriptions themselves.
 * Each subclass passes its PluginID, key name, translated texts and one or more file paths to the
 * base constructor. CleaningInfo turns those paths into FileCleaningInfo entries, and
 * PluginControl supplies the SafariCleaner page. The cache file sits under %LOCALAPPDATA%, while
 * the cookie, history and downloads files sit under %appdata%.
 */
using System;
using AbFlexTrans;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.SafariCleaner
{
    /// <summary>
    /// The three Safari tasks of the SafariCleaner page, one per PluginID its buttons pass; each
    /// cleans what the quick clean cleans for the same option.
    /// </summary>
    public abstract class SafariCleanerPluginDescription : IPluginDescription
    {
        /// <summary>
        /// The field is per instance, so each of the three descriptions builds its own
        /// SafariCleaner page.
        /// </summary>
        private SafariCleaner pluginControl;
        /// <summary>
        /// Paths are kept as given, with their environment variables not expanded here.
        /// </summary>
        private readonly string[] files;

        protected SafariCleanerPluginDescription(string pluginID, string keyName, string completeName, string description, params string[] files)
        {
            // Set in the base constructor, so each subclass's ID is in place before anything reads
            // it.
            PluginID = pluginID;
            pluginTitle = completeName;
            pluginKeyNames = keyName;
            pluginCompleteName = completeName;
            pluginDescription = description;
            pluginCategory = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCleanerPluginDescription.PluginCategory", "Internet Cleaner");
            pluginSubCategory = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCleanerPluginDescription.PluginSubCategory", "Safari");
            pluginImage = Properties.Resources.SafariLogo;
            // These descriptions are not EasyClean entries.
            isEasyClean = false;
            this.files = files;
        }

        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                // A new info object is built on every read, with one FileCleaningInfo per path in
                // the order the subclass listed them; the flag is set true each time.
                CleaningProcessorInfo info = new CleaningProcessorInfo();
                foreach (string file in files)
                    info.Add(new FileCleaningInfo(file));
                cleansDiskFiles = true;
                return info;
            }
        }

        public override OptionsControl OptionsControl
        {
            get { return null; }
        }

        public override PluginControl PluginControl
        {
            get
            {
                // Built on first request and then reused; unlike the Office quick-clean page,
                // nothing is reloaded on later requests.
                if (pluginControl == null)
                {
                    pluginControl = new SafariCleaner();
                    // The page takes the ID of the description that built it.
                    pluginControl.PluginID = PluginID;
                }
                return pluginControl;
            }
        }
    }

    public class SafariCacheCleanerPluginDescription : SafariCleanerPluginDescription
    {
        public SafariCacheCleanerPluginDescription()
            : base("{8AB6B65B-0304-4b5b-9A93-F176B59CD082}", "SafariCleanCache",
                LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCacheCleaner.labelControl1", "Safari Cache Cleaner"),
                LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCacheCleaner.labelControl2", "This cleans Safari cache"),
                "%LOCALAPPDATA%\\Apple Computer\\Safari\\Cache.db") { }
    }

    public class SafariCookieCleanerPluginDescription : SafariCleanerPluginDescription
    {
        public SafariCookieCleanerPluginDescription()
            : base("{22070366-8547-485e-9CFD-57819A2E0D79}", "SafariCleanCookies",
                LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCookieCleaner.labelControl1", "Safari Cookie Cleaner"),
                LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCookieCleaner.labelControl2", "Files stored on your computer by websites to save preferences such as login information."),
                "%appdata%\\Apple Computer\\Safari\\Cookies\\Cookies.plist") { }
    }

    public class SafariHistoryCleanerPluginDescription : SafariCleanerPluginDescription
    {
        /// <summary>
        /// History is the one task with two files: the history list and the downloads list.
        /// </summary>
        public SafariHistoryCleanerPluginDescription()
            : base("{BEF845F4-EA0B-4671-A1CF-024FCB9E8DE7}", "SafariCleanHistory",
                LanguageManager.Instance.GetTranslation("SafariCleaner.SafariHistoryCleaner.labelControl1", "Safari History Cleaner"),
                LanguageManager.Instance.GetTranslation("SafariCleaner.SafariHistoryCleanerPluginDescription.PluginDescription", "Files stored on your computer by websites to save preferences such as login information."),
                "%appdata%\\Apple Computer\\Safari\\History.plist", "%appdata%\\Apple Computer\\Safari\\Downloads.plist") { }
    }
}
