/*
 * Builds a cleaning plugin that turns a stored list of folders the user picked into recursive
 * file-cleaning entries. The constructor sets translated display texts, with fallback strings, and
 * marks the plugin for easy clean. Each read of CleaningInfo parses the saved setting again, while
 * PluginControl creates its control once and hands back that same instance afterwards.
 */
using System;
using Obrotia.PluginsFramework;
using AbFlexTrans;
using System.Windows.Forms;


namespace Obrotia.Plugins.TempFolderCleaner
{
	public class TempFoldersEasyCleanerPluginDescription : IPluginDescription
	{
		/// <summary>
		/// Stays null until the first PluginControl read, then is reused.
		/// </summary>
		TempFoldersCleaner pluginControl;

		public TempFoldersEasyCleanerPluginDescription()
			: base()
		{
			pluginTitle = LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleanerPluginDescription.PluginTitle", "Extra Temp Folders");
			pluginKeyNames = "ExtraTempFolders";
			pluginCompleteName = LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleanerPluginDescription.PluginCompleteName", "Clean Extra Temp Folders");
			pluginDescription = LanguageManager.Instance.GetTranslation("TempFolderCleaner.TempFoldersCleanerPluginDescription.PluginDescription", "Cleans Temp Folders you select");
            pluginCategory = "";
            pluginSubCategory = "";
			pluginImage = Properties.Resources.process_manager;

            isEasyClean = true;
        }


        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                CleaningProcessorInfo info = new CleaningProcessorInfo();
                AbSettingsKeeper.SettingEntry selectedFoldersEntry = settingsKeeper.GetEntry("TempFoldersCleaner.SelectedFolders");
                if (selectedFoldersEntry != null && !String.IsNullOrEmpty(selectedFoldersEntry.Value))
                {
                    // Entries are split on "|" and each is expected as "path?status".
                    foreach (string folderPathWithSelectionStatus in selectedFoldersEntry.Value.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] pathWithStatus = folderPathWithSelectionStatus.Split("?".ToCharArray());
                        // Only entries with exactly two parts and status "1" are cleaned; for
                        // example, "C:\A?1|C:\B?0" yields one entry, "C:\A\*.*|RECURSE".
                        if ((pathWithStatus.Length == 2) && (pathWithStatus[1] == "1"))
                        {
                            info.Add(new FileCleaningInfo(pathWithStatus[0] + "\\*.*|RECURSE"));
                        }
                    }
                    // This is set whenever the setting has any text, even when no folder is marked
                    // "1".
                    cleansDiskFiles = true;
                }

                return info;
            }
        }

        public override OptionsControl OptionsControl
        {
            // The plugin provides no options page.
            get { return null; }
        }

        public override PluginControl PluginControl
        {
            get
            {
                if (pluginControl == null)
                {
                    pluginControl = new TempFoldersCleaner(false);
                    // The control gets this plugin's PluginID right after it is created.
                    pluginControl.PluginID = this.PluginID;
                }

                return pluginControl;
            }
        }

	}

}
