/*
 * Builds the Internet Explorer quick-clean plan from stored settings. The constructor fills the
 * localized display texts and marks the plugin as an easy-clean entry. CleaningInfo reads six
 * on/off settings. For each group that is on, it adds processor descriptors or registry keys to
 * one CleaningProcessorInfo, sets cleansDiskFiles and appends a key name to pluginKeyNames. It
 * returns an empty plan while Internet Explorer is running. PluginControl creates its control once
 * and reloads that control's options on every later call.
 */
using Obrotia.PluginsFramework;
using AbSettingsKeeper;
using System.Windows.Forms;
using Obrotia.Plugins.IECleaner.Processors;
using Microsoft.Win32;
using AbProcessManager;
using AbFlexTrans;

namespace Obrotia.Plugins.IECleaner
{
    public class IEEasyCleanerPluginDescription : IPluginDescription
    {
        /// <summary>
        /// Cached control returned by PluginControl; stays null until the first request.
        /// </summary>
        private IEEasyCleaner pluginControl = null;

        /// <summary>
        /// Each text is looked up through LanguageManager by key, with English text passed
        /// alongside; category and subcategory stay empty for this entry.
        /// </summary>
        public IEEasyCleanerPluginDescription()
        {
            pluginTitle = LanguageManager.Instance.GetTranslation("IECleaner.IEEasyCleanerPluginDescription.PluginTitle", "Internet Explorer Cleaner");
            pluginKeyNames = "";
            pluginCompleteName = LanguageManager.Instance.GetTranslation("IECleaner.IEEasyCleanerPluginDescription.PluginCompleteName", "Internet Explorer Cleaner");
            pluginDescription = LanguageManager.Instance.GetTranslation("IECleaner.IEEasyCleanerPluginDescription.PluginDescription", "Cleans the Internet Explorer traces from the system");
            pluginCategory = "";
            pluginSubCategory = "";
            pluginNotUsableDescription = LanguageManager.Instance.GetTranslation("IECleaner.IEEasyCleanerPluginDescription.pluginNotUsableDescription", "Nothing found. Please close Internet Explorer.");
            pluginImage = Properties.Resources.internet_explorer_7_logo;
            isEasyClean = true;
        }


        public override CleaningProcessorInfo CleaningInfo
        {
            get 
            {
                // The getter appends to pluginKeyNames below, so it starts from empty; without
                // this reset every read would lengthen the string further.
                this.pluginKeyNames = "";
                CleaningProcessorInfo info = new CleaningProcessorInfo();
                SettingEntry setting;
                // Cache, history, typed URLs, download location and autocomplete are on when no
                // entry is stored, and off for any stored value other than "1", such as "0".
                bool cleanCache = ((setting = this.settingsKeeper.GetEntry("IEEasyCleaner.IECache")) == null) || (setting.Value == "1");
                // Cookies work the other way: they are cleaned only when the entry exists and
                // holds "1", so a fresh settings store leaves cookies alone.
                bool cleanCookies = ((setting = this.settingsKeeper.GetEntry("IEEasyCleaner.IECookies")) != null) && (setting.Value == "1");
                bool cleanHistory = ((setting = this.settingsKeeper.GetEntry("IEEasyCleaner.IEHistory")) == null) || (setting.Value == "1");
                bool removeURLs = ((setting = this.settingsKeeper.GetEntry("IEEasyCleaner.RecentURLs")) == null) || (setting.Value == "1");
                bool clearLastDownloadLocation = ((setting = this.settingsKeeper.GetEntry("IEEasyCleaner.LastDownloadLocation")) == null) || (setting.Value == "1");
                bool removeAutocompleteHistory = ((setting = this.settingsKeeper.GetEntry("IEEasyCleaner.AutocompleteHistory")) == null) || (setting.Value == "1");

                if (cleanCache)
                {
                    // Each descriptor names an assembly and a processor type inside it, so the
                    // framework can load the processor by name.
                    info.Add(new CustomCleaningInfo("Obrotia.Plugins.IECleaner.dll", "Obrotia.Plugins.IECleaner.Processors.TempFilesProcessor", false));
                    info.Add(new CustomCleaningInfo("Obrotia.Plugins.IECleaner.dll", "Obrotia.Plugins.IECleaner.Processors.IndexDatProcessor", false));
                    this.cleansDiskFiles = true;
                    // With no settings stored, the key names end up as
                    // "|IECacheCleaner|IEHistoryCleaner|IEHistoryCleaner|IEHistoryCleaner|IEHistoryCleaner",
                    // because four groups append the same history name.
                    pluginKeyNames += "|IECacheCleaner";
                }
                if (cleanCookies)
                {
                    info.Add(new CustomCleaningInfo("Obrotia.Plugins.IECleaner.dll", "Obrotia.Plugins.IECleaner.Processors.CookieProcessor", false));
                    this.cleansDiskFiles = true;
                    pluginKeyNames += "|IECookieCleaner";
                }
                if (cleanHistory)
                {
                    info.Add(new CustomCleaningInfo("Obrotia.Plugins.IECleaner.dll", "Obrotia.Plugins.IECleaner.Processors.HistoryProcessor", false));
                    this.cleansDiskFiles = true;
                    pluginKeyNames += "|IEHistoryCleaner";
                }
                if (removeURLs)
                {
                    // Registry-only groups add keys under HKCU and leave cleansDiskFiles
                    // unchanged.
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\TypedURLs"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\Explorer Bars\\{C4EE31F3-4768-11D2-BE5C-00A0C9A83DA1}\\FilesNamedMRU"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\Explorer Bars\\{C4EE31F3-4768-11D2-BE5C-00A0C9A83DA1}\\ContainingTextMRU"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage1"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage2"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage3"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage4"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage5"));
                    pluginKeyNames += "|IEHistoryCleaner";
                }
                if (clearLastDownloadLocation)
                {
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\\\Download Directory"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\Main\\\\Save Directory"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\ComDlg32\\LastVisitedPidlMRU"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\ComDlg32\\OpenSavePidlMRU"));
                    pluginKeyNames += "|IEHistoryCleaner";
                }
                if (removeAutocompleteHistory)
                {
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Internet Explorer\\IntelliForms\\SPW"));
                    info.Add(new RegistryCleaningInfo("HKCU\\Software\\Microsoft\\Protected Storage System Provider"));
                    pluginKeyNames += "|IEHistoryCleaner";
                }

                // The check comes after the plan is built, so pluginKeyNames and cleansDiskFiles
                // are already updated even when the empty plan is returned.
                if (!IsPluginUsable)
                {
                    return new CleaningProcessorInfo();
                }
                return info;
                                }
        }

        public override bool IsPluginUsable
        {
            get
            {
                // Usable only while ProcessChecker reports no active Internet Explorer process.
                return !ProcessChecker.IsActive(KnownProcess.InternetExplorer);
            }
        }


        public override OptionsControl OptionsControl
        {
            // This plugin offers no options page.
            get { return null; }
        }

        public override PluginControl PluginControl
        {
            get
            {
                // The first call creates the control and gives it this plugin's ID. Later calls
                // reuse the same instance and only reload its options, so settings changed since
                // the last call are picked up.
                if (pluginControl == null)
                {
                    pluginControl = new IEEasyCleaner();
                    pluginControl.PluginID = this.PluginID;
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
