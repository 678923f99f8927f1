/*
 * Describes the OpenOffice cleaner plugin to the framework: its translated title, description and
 * image, the easy-clean flag, and a single reused settings control. CleaningInfo turns the stored
 * per-release settings into a list of Common.xcu files to clean and rebuilds pluginKeyNames on
 * each read. The PluginControl getter reloads the control's ticks from those same settings
 * whenever it is handed out again.
 */
using Obrotia.Plugins.OpenOfficeCleaner.Properties;
using Obrotia.PluginsFramework;
using AbFlexTrans;

namespace Obrotia.Plugins.OpenOfficeCleaner
{
	public class OpenOfficeEasyCleanerPluginDescription : IPluginDescription
	{
		private OpenOfficeEasyCleaner pluginControl;

		/// <summary>
		/// This returns the settings of the included cleaning processors.
		/// </summary>
		public override CleaningProcessorInfo CleaningInfo
		{
			get
			{
				// This is cleared on every read so the appended markers reflect only the current
				// settings. For example, two releases switched on give
				// "|OpenOfficeCleaner|OpenOfficeCleaner".
				pluginKeyNames = "";

				CleaningProcessorInfo cleaningProcessorInfo = new CleaningProcessorInfo();
				// if settings do not exist yet (first call after start) they will be set to 'cleaning'
				AbSettingsKeeper.SettingEntry entry = settingsKeeper.GetEntry("OpenOfficeEasyCleaner.OpenOffice1_14");
				// A stored value counts as on only when it is "1". For 1.14, 2.0, 2.1 and 2.4 a
				// missing entry also counts as on, while for 3 a missing entry counts as off.
				bool OpenOffice1_14 = (entry == null) || (entry.Value == "1");
				entry = settingsKeeper.GetEntry("OpenOfficeEasyCleaner.OpenOffice2_0");
				bool OpenOffice2_0 = (entry == null) || (entry.Value == "1");
				entry = settingsKeeper.GetEntry("OpenOfficeEasyCleaner.OpenOffice2_1");
				bool OpenOffice2_1 = (entry == null) || (entry.Value == "1");
				entry = settingsKeeper.GetEntry("OpenOfficeEasyCleaner.OpenOffice2_4");
				bool OpenOffice2_4 = (entry == null) || (entry.Value == "1");
				entry = settingsKeeper.GetEntry("OpenOfficeEasyCleaner.OpenOffice3");
				bool OpenOffice3 = (entry != null) && (entry.Value == "1");
				if (OpenOffice1_14)
				{
					cleaningProcessorInfo.Add(new FileCleaningInfo("%ProgramFiles%\\OpenOffice.org1.1.4\\user\\registry\\data\\org\\openoffice\\Office\\Common.xcu"));
					cleansDiskFiles = true;
					pluginKeyNames += "|OpenOfficeCleaner";
				}
				if (OpenOffice2_0)
				{
					cleaningProcessorInfo.Add(new FileCleaningInfo("%appdata%\\OpenOffice.org2\\user\\registry\\data\\org\\openoffice\\Office\\Common.xcu"));
					cleansDiskFiles = true;
					pluginKeyNames += "|OpenOfficeCleaner";
				}
				if (OpenOffice2_1)
				{
					// Releases 2.0, 2.1 and 2.4 all add the same file under OpenOffice.org2, so
					// switching on more than one of them adds that path more than once.
					cleaningProcessorInfo.Add(new FileCleaningInfo("%appdata%\\OpenOffice.org2\\user\\registry\\data\\org\\openoffice\\Office\\Common.xcu"));
					cleansDiskFiles = true;
					pluginKeyNames += "|OpenOfficeCleaner";
				}
				if (OpenOffice2_4)
				{
					cleaningProcessorInfo.Add(new FileCleaningInfo("%appdata%\\OpenOffice.org2\\user\\registry\\data\\org\\openoffice\\Office\\Common.xcu"));
					cleansDiskFiles = true;
					pluginKeyNames += "|OpenOfficeCleaner";
				}
				if (OpenOffice3)
				{
					cleaningProcessorInfo.Add(new FileCleaningInfo("%appdata%\\OpenOffice.org\\3\\user\\registry\\data\\org\\openoffice\\Office\\Common.xcu"));
					cleansDiskFiles = true;
					pluginKeyNames += "|OpenOfficeCleaner";
				}
				return cleaningProcessorInfo;
			}
		}

		/// <summary>
		/// There is no separate options page; the settings are made through the plugin control.
		/// </summary>
		public override OptionsControl OptionsControl => null;

		public override PluginControl PluginControl
		{
			get
			{
				// The control is created once and kept, and PluginID is copied only at creation.
				// Later reads call ReloadOptions so the ticks match the stored settings again.
				if (pluginControl == null)
				{
					pluginControl = new OpenOfficeEasyCleaner();
					pluginControl.PluginID = base.PluginID;
				}
				else
				{
					pluginControl.ReloadOptions();
				}
				return pluginControl;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public OpenOfficeEasyCleanerPluginDescription()
		{
			pluginTitle = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeEasyCleanerPluginDescription.PluginTitle", "Open Office Cleaner");
			pluginCompleteName = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeEasyCleanerPluginDescription.PluginCompleteName", "Open Office Cleaner");
			pluginKeyNames = "";
			pluginDescription = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeEasyCleanerPluginDescription.PluginDescription", "Cleans Open Office Traces from the system.");
			// Category and subcategory fall back to empty text when no translation exists.
			pluginCategory = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeEasyCleanerPluginDescription.PluginCategory", "");
			pluginSubCategory = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeEasyCleanerPluginDescription.PluginSubCategory", "");
			pluginImage = Resources.uninstall;
			isEasyClean = true;
		}
	}
}
