/*
 * Describes the Windows Explorer cleaning plugin to the plugin framework: its translated title,
 * names, category and image. On each read of CleaningInfo it also builds a fresh list of file and
 * registry locations to clean, driven by four on/off settings in settingsKeeper. Each setting
 * counts as on only when its entry exists and holds exactly "1". Reading CleaningInfo also resets
 * and then sets cleansDiskFiles, so that field reflects the settings as of the latest read. No
 * options control is supplied, and the plugin control is created once on first request and then
 * reused.
 */
using AbFlexTrans;
using Obrotia.Logging;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.SystemTracesCleaner
{
    public class ExplorerCleanerPluginDescription : IPluginDescription
    {
        public ExplorerCleanerPluginDescription()
        {
            // Each display string is looked up through LanguageManager by key with an English
            // fallback, while pluginKeyNames stays a fixed untranslated value.
            this.pluginTitle = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.ExplorerCleanerPluginDescription.PluginTitle", "Windows Explorer");
            this.pluginKeyNames = "WindowsExplorer";
            this.pluginCompleteName = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.ExplorerCleanerPluginDescription.PluginCompleteName", "Windows Explorer Cleaner");
            this.pluginDescription = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.ExplorerCleanerPluginDescription.PluginDescription", "Cleans Windows Explorer traces");
            this.pluginCategory = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.ExplorerCleanerPluginDescription.PluginCategory", "Application Trace Cleaner");
            this.pluginSubCategory = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.ExplorerCleanerPluginDescription.PluginSubCategory", "Clean System Traces");
            this.pluginImage = Obrotia.Plugins.SystemTracesCleaner.Properties.Resources.tweaking_windows_category;
            this.isEasyClean = false;
        }

        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                // Reset first because the field keeps its value between reads; only the
                // recent-documents group, which adds a file pattern, turns it back on.
                this.cleansDiskFiles=false;
                Obrotia.PluginsFramework.CleaningProcessorInfo cleaningSources = new Obrotia.PluginsFramework.CleaningProcessorInfo();

                AbSettingsKeeper.SettingEntry entry = settingsKeeper.GetEntry("ExplorerCleaner.CleanRecentDocs");

                // A missing entry and any value other than "1" both leave this group off; the
                // three flags below follow the same rule.
                bool cleanRecDocs = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("ExplorerCleaner.Runlist");

                bool cleanRunlists = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("ExplorerCleaner.SearchAssistantAutocomplete");

                bool cleanSearchAssistant = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("ExplorerCleaner.OtherMRUs");

                bool cleanOtherMRUs = entry != null && entry.Value == "1";

                // Groups are independent: with all four off the returned list is empty and
                // cleansDiskFiles stays false, while with only this group on the list holds two
                // entries, the files in the recent folder and the RecentDocs key.
                if (cleanRecDocs)
                {
                    cleaningSources.Add(new Obrotia.PluginsFramework.FileCleaningInfo(@"%recent%\*.*"));
                   cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\RecentDocs"));
                    this.cleansDiskFiles = true;
                }

                // Registry-only group, so cleansDiskFiles keeps whatever the recent-documents
                // group left.
                if (cleanRunlists)
                {
                   cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\RunMRU"));
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\UserAssist\{5E6AB780-7743-11CF-A12B-00AA004AE837}\Count"));
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\UserAssist\{75048700-EF1F-11D0-9888-006097DEACF9}\Count"));
                }

                if (cleanSearchAssistant)
                {
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Search Assistant\ACMru"));
                }

                // Nine registry locations across HKCU and HKLM; like the run-list and search
                // groups, these add no file patterns.
                if (cleanOtherMRUs)
                {
                   cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32"));
                   cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\FindComputerMRU"));
                   cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\PrnPortsMRU"));
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\Map Network Drive MRU"));
                   cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\ComputerDescriptions"));
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKLM\Software\Microsoft\Direct3D\MostRecentApplication\\Name"));
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Direct3D\MostRecentApplication\\Name"));
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKLM\Software\Microsoft\DirectDraw\MostRecentApplication\\Name"));
                   cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\DirectInput\MostRecentApplication\\Id"));
                }

                return cleaningSources;
            }
        }

        public override  OptionsControl OptionsControl
        {
            // Returning null means this plugin offers no options control.
            get { return null; }
        }

        public override PluginControl PluginControl
        {
            get
            {
                // Created lazily on first access and cached in pluginControl; PluginID is copied
                // only at creation, so a later change to this.PluginID does not reach an existing
                // control.
                if (this.pluginControl==null)
                {
                    this.pluginControl = new ExplorerCleaner();
                    this.pluginControl.PluginID = this.PluginID;
                }
                return this.pluginControl;
            }
        }

        private ExplorerCleaner pluginControl = null;
    }
}
