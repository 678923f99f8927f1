/*
 * Describes the temp-folder cleaning plugin to the plugin framework. The constructor fills in the
 * title, key name, category texts and image, and marks the plugin as not part of easy clean.
 * CleaningInfo turns the saved folder selection into cleaning jobs. PluginControl creates the
 * plugin's control the first time it is read.
 */
namespace Obrotia.Plugins.TempFolderCleaner {
    public class TempFoldersCleanerPluginDescription : Obrotia.PluginsFramework.IPluginDescription {
        private TempFoldersCleaner pluginControl;
        public TempFoldersCleanerPluginDescription() {
            pluginTitle = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleanerPluginDescription.PluginTitle", "Extra Temp Folders");
            pluginKeyNames = "ExtraTempFolders";
            pluginCompleteName = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleanerPluginDescription.PluginCompleteName", "Clean Extra Temp Folders");
            pluginDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleanerPluginDescription.PluginDescription", "Cleans Temp Folders you select");
            pluginCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleanerPluginDescription.PluginCategory", "Clean System");
            pluginSubCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleanerPluginDescription.PluginSubCategory", "Free Disk Space");
            pluginImage = Obrotia.Plugins.TempFolderCleaner.Properties.Resources.process_manager;
            isEasyClean = false;
        }
        /// <summary>
        /// A fresh list is built on every read. The setting holds '|'-separated "path?flag"
        /// entries, and only entries whose flag is exactly "1" become jobs. For example,
        /// "C:\A?1|D:\B?0" yields one job, "C:\A\*.*|RECURSE".
        /// </summary>
        public override Obrotia.PluginsFramework.CleaningProcessorInfo CleaningInfo {
            get {
                Obrotia.PluginsFramework.CleaningProcessorInfo cleaningInfo = new Obrotia.PluginsFramework.CleaningProcessorInfo();
                AbSettingsKeeper.SettingEntry selectedFoldersEntry = settingsKeeper.GetEntry("TempFoldersCleaner.SelectedFolders");
                // Casting to object makes this a reference null check, so any == operator defined
                // on SettingEntry is bypassed.
                if ((object)selectedFoldersEntry != null && !string.IsNullOrEmpty(selectedFoldersEntry.Value)) {
                    string[] parts;
                    foreach (string folderEntry in selectedFoldersEntry.Value.Split("|".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries)) {
                        // A path that contains '?' splits into more than two parts, and an entry
                        // with no flag splits into one part, so both are skipped.
                        parts = folderEntry.Split("?".ToCharArray());
                        if (parts.Length == 2 && parts[1] == "1") {
                            cleaningInfo.Add((Obrotia.PluginsFramework.ICleaningInfo)new Obrotia.PluginsFramework.FileCleaningInfo(parts[0] + "\\*.*|RECURSE"));
                        }
                    }
                    // This is set whenever the setting is non-empty, even when no entry is
                    // selected and no job was added.
                    cleansDiskFiles = true;
                }
                return cleaningInfo;
            }
        }
        public override Obrotia.PluginsFramework.OptionsControl OptionsControl {
            get {
                return null;
            }
        }
        public override Obrotia.PluginsFramework.PluginControl PluginControl {
            get {
                // The control is created once and then reused, so the plugin ID is copied only at
                // creation.
                if ((object)pluginControl == null) {
                    pluginControl = new TempFoldersCleaner(true);
                    pluginControl.PluginID = base.PluginID;
                }
                return pluginControl;
            }
        }
    }
}
