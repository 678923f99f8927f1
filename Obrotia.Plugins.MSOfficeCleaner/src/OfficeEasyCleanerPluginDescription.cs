/*
 * Builds the EasyClean entry of the Office cleaner. CleaningInfo reads five saved on/off settings,
 * one per Office version, and hands them to OfficeCleanerPluginDescription.GetCleaningInfo.
 * PluginControl supplies the OfficeEasyCleaner page on which those settings are chosen. Reading
 * CleaningInfo also rewrites pluginKeyNames, so the key name reflects the most recent read.
 */
using Obrotia.PluginsFramework;
using AbFlexTrans;

namespace Obrotia.Plugins.MSOfficeCleaner
{
    /// <summary>
    /// EasyClean part of the Office cleaner: the entries of OfficeCleanerPluginDescription for the
    /// programs chosen on OfficeEasyCleaner.
    /// </summary>
    public class OfficeEasyCleanerPluginDescription : IPluginDescription
    {
        /// <summary>
        /// Held so that repeated reads of PluginControl return one and the same page.
        /// </summary>
        private OfficeEasyCleaner pluginControl;

        public OfficeEasyCleanerPluginDescription()
        {
            pluginTitle = LanguageManager.Instance.GetTranslation("MSOfficeCleaner.OfficeEasyCleanerPluginDescription.PluginTitle", "Microsoft Office Cleaner");
            pluginCompleteName = LanguageManager.Instance.GetTranslation("MSOfficeCleaner.OfficeEasyCleanerPluginDescription.PluginCompleteName", "Microsoft Office Cleaner");
            // Stays empty until CleaningInfo is first read, which sets it from the chosen
            // versions.
            pluginKeyNames = "";
            pluginDescription = LanguageManager.Instance.GetTranslation("MSOfficeCleaner.OfficeEasyCleanerPluginDescription.PluginDescription", "Cleans Microsoft Office Traces from the system.");
            pluginCategory = LanguageManager.Instance.GetTranslation("MSOfficeCleaner.OfficeEasyCleanerPluginDescription.PluginCategory", "");
            pluginSubCategory = LanguageManager.Instance.GetTranslation("MSOfficeCleaner.OfficeEasyCleanerPluginDescription.PluginSubCategory", "");
            pluginImage = Properties.Resources.ms_office_tweaks;
            isEasyClean = true;
        }

        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                // A setting not saved yet (first call after start) counts as chosen.
                AbSettingsKeeper.SettingEntry entry = settingsKeeper.GetEntry("MSOfficeEasyCleaner.MSWorks");
                // Only the exact value "1" counts as chosen; "0" or any other stored text turns
                // the version off.
                bool MSWorks = (entry == null) || (entry.Value == "1");
                entry = settingsKeeper.GetEntry("MSOfficeEasyCleaner.Office97");
                bool Office97 = (entry == null) || (entry.Value == "1");
                entry = settingsKeeper.GetEntry("MSOfficeEasyCleaner.OfficeXP");
                bool OfficeXP = (entry == null) || (entry.Value == "1");
                entry = settingsKeeper.GetEntry("MSOfficeEasyCleaner.Office2003");
                bool Office2003 = (entry == null) || (entry.Value == "1");
                entry = settingsKeeper.GetEntry("MSOfficeEasyCleaner.Office2007");
                bool Office2007 = (entry == null) || (entry.Value == "1");
                // Example: all five stored as "0" gives an empty key name, while any one version
                // left on gives "|MicrosoftOfficeCleaner".
                pluginKeyNames = (MSWorks || Office97 || OfficeXP || Office2003 || Office2007) ? "|MicrosoftOfficeCleaner" : "";
                // cleansDiskFiles goes by ref, so GetCleaningInfo can set the inherited field
                // here.
                return OfficeCleanerPluginDescription.GetCleaningInfo(MSWorks, Office97, OfficeXP, Office2003, Office2007, ref cleansDiskFiles);
            }
        }

        /// <summary>
        /// The quick clean has no options page of its own.
        /// </summary>
        public override OptionsControl OptionsControl => null;

        public override PluginControl PluginControl
        {
            get
            {
                // Built once; later requests reload the boxes from the saved settings.
                if (pluginControl == null)
                {
                    pluginControl = new OfficeEasyCleaner();
                    // The PluginID is copied only at creation; a later change to the description's
                    // ID does not reach the page.
                    pluginControl.PluginID = base.PluginID;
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
