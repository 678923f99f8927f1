/*
 * Describes the Firefox history cleaner entry. The constructor fixes the ID, labels and category.
 * CleaningInfo turns three MozillaHistoryCleaner.* settings into a processor list each time it is
 * read. PluginControl hands out one shared control. Processors are named by assembly file and full
 * type name as strings, so these strings must stay in step with the classes under Processors.
 */
using Obrotia.PluginsFramework;
using Obrotia.Plugins.MozillaCleaner;
using AbFlexTrans;

namespace Obrotia.Plugins.MozillaCleaner
{
    /// <summary>
    /// Firefox history entry in the Internet Cleaner category. Unlike the quick clean, every option
    /// here stays off until its setting is "1".
    /// </summary>
    public class MozillaHistoryCleanerPluginDescription : IPluginDescription
    {   
        /// <summary>
        /// Null until the first PluginControl read. Holds a MozillaCleaner, not the
        /// MozillaEasyCleaner used by the quick clean.
        /// </summary>
        private MozillaCleaner pluginControl = null;

        public MozillaHistoryCleanerPluginDescription() : base()
        {
            // A fixed ID, so settings and results stay tied to this plug-in from run to run.
            PluginID = "{C0EEA353-CA56-4e7e-98AB-ECA2CB098967}";
            pluginTitle = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleanerPluginDescription.PluginTitle", "Clean History");
            // A single fixed key name. The quick-clean description rebuilds its names on each read
            // instead.
            pluginKeyNames = "FirefoxHistoryCleaner";
            pluginCompleteName = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleanerPluginDescription.PluginCompleteName", "Firefox History Cleaner");
            pluginDescription = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleanerPluginDescription.PluginDescription", "Cleans browsing history.");
            pluginCategory = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleanerPluginDescription.PluginCategory", "Internet Cleaner");
            pluginSubCategory = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleanerPluginDescription.PluginSubCategory", "Firefox");
            pluginImage = Obrotia.Plugins.MozillaCleaner.Properties.Resources.logo_only;
            // The opposite of the quick-clean description, which sets this to true.
            isEasyClean = false; 
        }



        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                CleaningProcessorInfo cpi = new CleaningProcessorInfo();
                AbSettingsKeeper.SettingEntry sAll = settingsKeeper.GetEntry("MozillaHistoryCleaner.All");
                AbSettingsKeeper.SettingEntry sInternetHistory = settingsKeeper.GetEntry("MozillaHistoryCleaner.InternetHistory");
                // A missing entry means off.
                bool bInternetHistory = (sInternetHistory != null) && (sInternetHistory.Value == "1");
                AbSettingsKeeper.SettingEntry sDownload = settingsKeeper.GetEntry("MozillaHistoryCleaner.DownloadHistory");
                bool bDownload = (sDownload != null) && (sDownload.Value == "1");
                AbSettingsKeeper.SettingEntry sForm = settingsKeeper.GetEntry("MozillaHistoryCleaner.SavedFormInfo");
                bool bForm = (sForm != null) && (sForm.Value == "1");
                // Entries are added in the order history, download, form. For example,
                // InternetHistory "1" and the other two keys missing gives a list with only
                // HistoryProcessor.
                if (bInternetHistory)
                {
                    cpi.Add(new CustomCleaningInfo("Obrotia.Plugins.MozillaCleaner.dll", "Obrotia.Plugins.MozillaCleaner.Processors.HistoryProcessor", false, null));
                    // This getter only ever sets the flag to true. It never sets it back to false
                    // when fewer options are chosen later.
                    cleansDiskFiles = true;
                }
                if (bDownload)
                {
                    cpi.Add(new CustomCleaningInfo("Obrotia.Plugins.MozillaCleaner.dll", "Obrotia.Plugins.MozillaCleaner.Processors.DownloadHistoryProcessor", false, null));
                    cleansDiskFiles = true;
                }
                if (bForm)
                {
                    // Saved logins have no entry of their own. FormProcessor checks
                    // MozillaHistoryCleaner.SavedPasswords itself when it analyzes.
                    cpi.Add(new CustomCleaningInfo("Obrotia.Plugins.MozillaCleaner.dll", "Obrotia.Plugins.MozillaCleaner.Processors.FormProcessor", false, null));
                    cleansDiskFiles = true;
                }
                // This is not gated on Firefox running. The list is empty when no option is set.
                return cpi;
            }
        }

        public override OptionsControl OptionsControl
        {
            get
            {
                return null;
            }
        }

        public override PluginControl PluginControl
        {
            get
            {
                if (pluginControl == null)
                {
                    // Created once and then returned as is. Options are not reloaded on later
                    // reads.
                    pluginControl = new MozillaCleaner();
                    // Copies the fixed ID set in the constructor, so the control and this
                    // description share one ID.
                    pluginControl.PluginID = PluginID; 
                }
                return pluginControl;
            }
        }
    }
}
