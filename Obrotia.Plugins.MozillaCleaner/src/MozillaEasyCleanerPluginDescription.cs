/*
 * Describes the Mozilla easy-clean plugin to the plugin framework: its translated titles and
 * image, which cleaning processors to run, whether it may run at all, and its control.
 * CleaningInfo turns five stored settings into a list of processor class names loaded from this
 * assembly, and rebuilds pluginKeyNames and sets cleansDiskFiles as it goes. IsPluginUsable gates
 * that list on Firefox not running. PluginControl hands out one cached control per description
 * instance.
 */
using Obrotia.PluginsFramework;
using System.Linq;
using Obrotia.Plugins.MozillaCleaner;
using  AbFlexTrans;
using AbProcessManager;

namespace Obrotia.Plugins.MozillaCleaner
{
    public class MozillaEasyCleanerPluginDescription : IPluginDescription
    {
        /// <summary>
        /// Created on the first PluginControl read and reused afterwards, so later reads reload its
        /// options instead of rebuilding it.
        /// </summary>
        private MozillaEasyCleaner pluginControl = null;

        public MozillaEasyCleanerPluginDescription() : base()
        {
            // Each display text is looked up by a translation key, with the English text passed
            // alongside it.
            pluginTitle = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaEasyCleanerPluginDescription.PluginTitle", "Mozilla Cleaner");
            pluginKeyNames = "";
            pluginCompleteName = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaEasyCleanerPluginDescription.PluginCompleteName", "Mozilla Cleaner");
            pluginDescription = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaEasyCleanerPluginDescription.PluginDescription", "Cleans the Mozilla traces from the system");
            pluginCategory = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaEasyCleanerPluginDescription.PluginCategory", "");
            pluginSubCategory = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaEasyCleanerPluginDescription.PluginSubCategory", "");
            pluginNotUsableDescription = LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaEasyCleanerPluginDescription.pluginNotUsableDescription", "Nothing found. Please close Firefox.");
            pluginImage = Obrotia.Plugins.MozillaCleaner.Properties.Resources.logo_only;
            isEasyClean = true;
        }

        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {

                // Reset on every read so repeated reads do not keep appending key names to the
                // previous ones.
                pluginKeyNames = "";
                CleaningProcessorInfo cpi = new CleaningProcessorInfo();
                AbSettingsKeeper.SettingEntry sCache = settingsKeeper.GetEntry("MozillaEasyCleaner.MozillaCache");
                // Cache, history, downloads and form data are on when their entry is missing.
                // Cookies are on only when the entry exists and equals "1". With no stored
                // settings, four processors are added and cookies are left alone.
                bool bCache = (sCache == null) || (sCache.Value == "1");
                AbSettingsKeeper.SettingEntry sCookie = settingsKeeper.GetEntry("MozillaEasyCleaner.MozillaCookies");
                bool bCookie = (sCookie != null) && (sCookie.Value == "1");
                AbSettingsKeeper.SettingEntry sHistory = settingsKeeper.GetEntry("MozillaEasyCleaner.MozillaInternetHistory");
                bool bHistory = (sHistory == null) || (sHistory.Value == "1");
                AbSettingsKeeper.SettingEntry sDownloads = settingsKeeper.GetEntry("MozillaEasyCleaner.MozillaDownloadHistory");
                bool bDownloads = (sDownloads == null) || (sDownloads.Value == "1");
                AbSettingsKeeper.SettingEntry sPasswords = settingsKeeper.GetEntry("MozillaEasyCleaner.SavedFormInfo");
                bool bPasswords = (sPasswords == null) || (sPasswords.Value == "1");
                if (bCache)
                {
                    // The second argument is the full type name of a class in the Processors
                    // namespace, so renaming or moving a processor class must be matched here.
                    cpi.Add(new CustomCleaningInfo("Obrotia.Plugins.MozillaCleaner.dll", "Obrotia.Plugins.MozillaCleaner.Processors.CacheProcessor", false, null));
                    cleansDiskFiles = true;
                    pluginKeyNames += "|FirefoxCacheCleaner";
                }
                if (bCookie)
                {
                    cpi.Add(new CustomCleaningInfo("Obrotia.Plugins.MozillaCleaner.dll", "Obrotia.Plugins.MozillaCleaner.Processors.CookieProcessor", false, null));
                    cleansDiskFiles = true;
                    pluginKeyNames += "|FirefoxCookieCleaner";
                }
                if (bHistory)
                {
                    cpi.Add(new CustomCleaningInfo("Obrotia.Plugins.MozillaCleaner.dll", "Obrotia.Plugins.MozillaCleaner.Processors.HistoryProcessor", false, null));
                    cleansDiskFiles = true;
                    pluginKeyNames += "|FirefoxHistoryCleaner";
                }

                if (bDownloads)
                {
                    cpi.Add(new CustomCleaningInfo("Obrotia.Plugins.MozillaCleaner.dll", "Obrotia.Plugins.MozillaCleaner.Processors.DownloadHistoryProcessor", false, null));
                    cleansDiskFiles = true;
                    pluginKeyNames += "|FirefoxHistoryCleaner";
                }

                if (bPasswords)
                {
                    cpi.Add(new CustomCleaningInfo("Obrotia.Plugins.MozillaCleaner.dll", "Obrotia.Plugins.MozillaCleaner.Processors.FormProcessor", false, null));
                    cleansDiskFiles = true;
                    pluginKeyNames += "|FirefoxHistoryCleaner";
                }
                // The check comes after the list is built, so pluginKeyNames and cleansDiskFiles
                // are still updated while Firefox is running. Only the returned list is empty.
                if (!IsPluginUsable)
                {
                    return new CleaningProcessorInfo();
                }

                return cpi; 
            }
        }

        public override bool IsPluginUsable
        {
            get
            {
                // The plugin is usable only while no Firefox process is found. Otherwise
                // pluginNotUsableDescription asks the user to close Firefox.
                return !ProcessChecker.IsActive(KnownProcess.Firefox);
            }
        }

        public override OptionsControl OptionsControl
        {
            get
            {
                // This plugin supplies no options control.
                return null; 
            }
        }

        public override PluginControl PluginControl
        {
            get
            {
                // The first read creates the control and copies PluginID into it. Later reads
                // reuse it and call ReloadOptions, so changed settings show up.
                if (pluginControl == null)
                {
                    pluginControl = new MozillaEasyCleaner();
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
