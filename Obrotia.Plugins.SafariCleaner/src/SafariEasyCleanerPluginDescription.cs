/*
 * Describes the Safari easy-clean plugin to the plugin framework: its translated title,
 * description and image, whether it can run now, and which files it would remove. CleaningInfo
 * builds the file list from three saved settings. A file is listed only when its setting equals
 * "1" and the Safari local data folder exists. The plugin counts as usable only while Safari is
 * not running. PluginControl creates the control once and reloads its options on every later
 * request.
 */
using System;
using AbFlexTrans;
using AbProcessManager;
using AbSettingsKeeper;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.SafariCleaner
{
    public class SafariEasyCleanerPluginDescription : IPluginDescription
    {
        /// <summary>
        /// Holds the single control instance that PluginControl returns, so the UI is not rebuilt
        /// on each request.
        /// </summary>
        SafariEasyCleaner pluginControl;

        public SafariEasyCleanerPluginDescription()
        {
            pluginTitle = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariEasyCleanerPluginDescription.PluginTitle", "Safari Cleaner");
            pluginKeyNames = "";
            pluginCompleteName = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariEasyCleanerPluginDescription.PluginCompleteName", "Safari Cleaner");
            pluginDescription = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariEasyCleanerPluginDescription.PluginDescription", "Cleans the Safari traces from the system.");
            pluginCategory = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariEasyCleanerPluginDescription.PluginCategory", "");
            pluginSubCategory = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariEasyCleanerPluginDescription.PluginSubCategory", "");
            pluginNotUsableDescription = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariEasyCleanerPluginDescription.pluginNotUsableDescription",
                                                    "Nothing found. Please close Safari.");
            pluginImage = Properties.Resources.SafariLogo;
            isEasyClean = true;
        }

        /// <summary>
        /// When the Safari folder is missing, this reports the current time instead of the stored
        /// run date.
        /// </summary>
        public override DateTime LastSuccessfulRunDate
        {
            get
            {
                if (FileHelper.IsDirExist("%LOCALAPPDATA%\\Apple Computer\\Safari"))
                    return base.LastSuccessfulRunDate;

                return DateTime.Now;
            }
        }

        /// <summary>
        /// Each read starts pluginKeyNames from an empty string, so tags do not pile up across
        /// calls. For example, with cache "1", cookies missing and history "1", the result holds
        /// three files (Cache.db, History.plist, Downloads.plist) and pluginKeyNames becomes
        /// "|SafariCleanCache|SafariCleanHistory".
        /// </summary>
        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                pluginKeyNames = "";
                
                CleaningProcessorInfo cpd = new CleaningProcessorInfo();
                SettingEntry cacheEntry = settingsKeeper.GetEntry("SafariEasyCleaner.SafariCache");
                // A missing entry and any value other than the exact string "1" both count as not
                // selected.
                bool cacheFound = cacheEntry != null && cacheEntry.Value == "1";

                SettingEntry cookieEntry = settingsKeeper.GetEntry("SafariEasyCleaner.SafariCookies");
                bool cookieFound = cookieEntry != null && cookieEntry.Value == "1";
                
                SettingEntry historyEntry = settingsKeeper.GetEntry("SafariEasyCleaner.SafariHistory");
                bool historyFound = historyEntry != null && historyEntry.Value == "1";

                if (FileHelper.IsDirExist("%LOCALAPPDATA%\\Apple Computer\\Safari"))
                {

                    if (cacheFound)
                    {
                        cpd.Add(new FileCleaningInfo("%LOCALAPPDATA%\\Apple Computer\\Safari\\Cache.db"));
                        cleansDiskFiles = true;
                        pluginKeyNames += "|SafariCleanCache";
                    }

                    if (cookieFound)
                    {
                        cpd.Add(new FileCleaningInfo("%appdata%\\Apple Computer\\Safari\\Cookies\\Cookies.plist"));
                        cleansDiskFiles = true;
                        pluginKeyNames += "|SafariCleanCookies";
                    }

                    if (historyFound)
                    {
                        // History selection lists two files, so both the history and the download
                        // list are cleared together.
                        cpd.Add(new FileCleaningInfo("%appdata%\\Apple Computer\\Safari\\History.plist"));
                        cpd.Add(new FileCleaningInfo("%appdata%\\Apple Computer\\Safari\\Downloads.plist"));
                        cleansDiskFiles = true;
                        pluginKeyNames += "|SafariCleanHistory";
                    }
                }

                // When Safari is running, an empty info object is returned in place of the list
                // built above.
                if (!IsPluginUsable)
                {
                    return new CleaningProcessorInfo();
                }

                return cpd;
            }
        }

        public override bool IsPluginUsable
        {
            get
            {
                // Usable means Safari is not currently active, matching the guard used by the
                // button handlers.
                return !ProcessChecker.IsActive(KnownProcess.Safari);
            }
        }

        public override Obrotia.PluginsFramework.OptionsControl OptionsControl
        {
            // No options page is offered; the framework receives null.
            get { return null; }
        }

        public override Obrotia.PluginsFramework.PluginControl PluginControl
        {
            get
            {
                // On the first request the control is built and given this plugin's ID; later
                // requests reuse it and call ReloadOptions so it reflects settings changed in the
                // meantime.
                if (pluginControl == null)
                {
                    pluginControl = new SafariEasyCleaner();
                    pluginControl.PluginID = PluginID;
                }
                else
                {
                    pluginControl.ReloadOptions();
                }
                return pluginControl;
            }
        }
    }
}
