/*
 * Describes the "Clean History" plugin. It has a fixed plugin ID, localized texts and a category.
 * CleaningInfo turns four stored settings into a plan: a history processor descriptor plus
 * registry keys for typed URLs, download locations and autocomplete data. Each setting is off
 * unless it is stored as "1". Unlike the quick-clean plugin, it does not check whether Internet
 * Explorer is running and does not change pluginKeyNames after construction. PluginControl builds
 * its control once and returns the same instance afterwards.
 */
using Obrotia.PluginsFramework;
using AbSettingsKeeper;
using System.Windows.Forms;
using AbFlexTrans;

namespace Obrotia.Plugins.IECleaner
{
    public class IEHistoryCleanerPluginDescription : IPluginDescription 
    {
        /// <summary>
        /// Created lazily by PluginControl and then reused for every later call.
        /// </summary>
        private IECleaner pluginControl = null;

        public IEHistoryCleanerPluginDescription() 
        {
            // The fixed ID is copied to the control in PluginControl, which ties the control to
            // this plugin.
            this.PluginID = "{053D8C36-FD6D-4ce7-9F2F-58F09D4B4637}";
            pluginTitle = LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleanerPluginDescription.PluginTitle", "Clean History");
            // Set once here; CleaningInfo never changes it.
            pluginKeyNames = "IEHistoryCleaner";
            pluginCompleteName = LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleanerPluginDescription.PluginCompleteName", "IE History Cleaner");
            pluginDescription = LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleanerPluginDescription.PluginDescription", "Cleans browsing history.");
            pluginCategory = LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleanerPluginDescription.PluginCategory", "Internet Cleaner");
            pluginSubCategory = LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleanerPluginDescription.PluginSubCategory", "Internet Explorer");
            pluginImage = Properties.Resources.internet_explorer_7_logo;
            isEasyClean = false;
        }

        public override CleaningProcessorInfo CleaningInfo 
        {
            get 
            {
                CleaningProcessorInfo info = new CleaningProcessorInfo();
                SettingEntry setting;

                // The key prefix "IEHistoryCleaner." keeps these settings apart from the
                // quick-clean plugin's "IEEasyCleaner." keys. A missing entry counts as off, so
                // with nothing stored the plan comes back empty.
                bool removeHistory = ((setting = this.settingsKeeper.GetEntry("IEHistoryCleaner.History")) != null)
                    && (setting.Value == "1");

                bool removeURLs = ((setting = this.settingsKeeper.GetEntry("IEHistoryCleaner.RecentURLS")) != null)
                    && (setting.Value == "1");

                bool clearLastDownloadLocation = ((setting = this.settingsKeeper.GetEntry("IEHistoryCleaner.LastDownloadLocation")) != null)
                    && (setting.Value == "1");

                bool removeAutocompleteHistory = ((setting = this.settingsKeeper.GetEntry("IEHistoryCleaner.AutocompleteHistory")) != null)
                    && (setting.Value == "1");

                if (removeHistory) 
                {
                    // Only this group cleans disk data, so it is the only one that sets
                    // cleansDiskFiles.
                    info.Add(new CustomCleaningInfo("Obrotia.Plugins.IECleaner.dll", "Obrotia.Plugins.IECleaner.Processors.HistoryProcessor", false));
                    this.cleansDiskFiles = true;
                }
                if (removeURLs) 
                {
                    // Registry-only entries under HKCU that hold typed addresses, Explorer-bar
                    // search lists and IntelliForms storage.
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\TypedURLs"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\Explorer Bars\\{C4EE31F3-4768-11D2-BE5C-00A0C9A83DA1}\\FilesNamedMRU"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\Explorer Bars\\{C4EE31F3-4768-11D2-BE5C-00A0C9A83DA1}\\ContainingTextMRU"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage1"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage2"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage3"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage4"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage5"));
                }
                if (clearLastDownloadLocation) 
                {
                    // Download and save locations, plus the common-dialog recent-folder lists kept
                    // under ComDlg32.
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\\\Download Directory"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\Main\\\\Save Directory"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\ComDlg32\\LastVisitedPidlMRU"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\ComDlg32\\OpenSavePidlMRU"));
                }
                if (removeAutocompleteHistory) 
                {
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\SPW"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Protected Storage System Provider"));
                }
                // Returned even while Internet Explorer is running, because this plugin has no
                // usability check.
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
                // Lazily built; unlike the quick-clean plugin, later calls return the instance
                // as-is without reloading its options.
                if (pluginControl == null)
                {
                    pluginControl = new IECleaner();
                    pluginControl.PluginID = this.PluginID;
                }
                return pluginControl; 
            }
        }

    }
}
