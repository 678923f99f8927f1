/*
 * Registers the OpenOffice cleaner with the plugin framework, supplying a translated title,
 * categories, description, an icon and the page control. CleaningInfo turns the five
 * "OpenOfficeCleaner.*" choices saved by the OpenOfficeCleaner page into a list of Common.xcu
 * files to clean. LastSuccessfulRunDate reports the current time when none of the five releases is
 * detected, and the base value otherwise.
 */
using System;

using AbFlexTrans;

using Obrotia.PluginsFramework;
using AbSettingsKeeper;

namespace Obrotia.Plugins.OpenOfficeCleaner
{
	public class OpenOfficeCleanerPluginDescription
		: IPluginDescription
	{
		// Plugin control
		private OpenOfficeCleaner pluginControl = null;

		public OpenOfficeCleanerPluginDescription()
		{
			// Constant Plugin Properties
			pluginTitle = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeCleanerPluginDescription.PluginTitle", "Clean Open Office");
			pluginCompleteName = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeCleanerPluginDescription.PluginCompleteName", "Open Office Cleaner");		
			// Same string as the prefix of every settings key that the page and CleaningInfo use.
			pluginKeyNames = "OpenOfficeCleaner";
			pluginDescription = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeCleaner.labelControl2", "Cleans Open Office Traces from the system.");
			pluginCategory = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeCleanerPluginDescription.PluginCategory", "Application Trace Cleaner");
			pluginSubCategory = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeCleanerPluginDescription.PluginSubCategory", "Office Traces");			
			pluginImage = Properties.Resources.uninstall;
			isEasyClean = false;
		}

		public override DateTime LastSuccessfulRunDate
		{
			get 
			{
				// Uses the same five folder and registry checks that enable the page's boxes. It
				// returns DateTime.Now only when all five fail.
				if(!FileHelper.IsDirExist(@"%ProgramFiles%\OpenOffice.org1.1.4")&&
					!RegistryHelper.IsKeyExist(@"HKLM\SOFTWARE\OpenOffice.org\OpenOffice.org\2.0")&&
					!RegistryHelper.IsKeyExist(@"HKLM\SOFTWARE\OpenOffice.org\OpenOffice.org\2.1")&&
					!RegistryHelper.IsKeyExist(@"HKLM\SOFTWARE\OpenOffice.org\OpenOffice.org\2.4")&&
					!RegistryHelper.IsKeyExist(@"HKLM\SOFTWARE\OpenOffice.org\OpenOffice.org\3"))
					return DateTime.Now;
				return base.LastSuccessfulRunDate;
			}
		}

		public override CleaningProcessorInfo CleaningInfo
		{
			get 
			{
				CleaningProcessorInfo info = new CleaningProcessorInfo();
				SettingEntry entry = settingsKeeper.GetEntry("OpenOfficeCleaner.OpenOffice1_14");
				// Parsed the same way as on the page: only a value of exactly "1" counts as
				// selected.
				bool opt_OpenOffice1_14 = (entry != null)&&(entry.Value=="1");
				
				entry = settingsKeeper.GetEntry("OpenOfficeCleaner.OpenOffice2_0");
				bool opt_OpenOffice2_0 = (entry != null)&&(entry.Value=="1");
				
				entry = settingsKeeper.GetEntry("OpenOfficeCleaner.OpenOffice2_1");
				bool opt_OpenOffice2_1 = (entry != null)&&(entry.Value=="1");
				
				entry = settingsKeeper.GetEntry("OpenOfficeCleaner.OpenOffice2_4");
				bool opt_OpenOffice2_4 = (entry != null)&&(entry.Value=="1");
				
				entry = settingsKeeper.GetEntry("OpenOfficeCleaner.OpenOffice3");
				bool opt_OpenOffice3 = (entry != null)&&(entry.Value=="1");

				// Each selected release adds one FileCleaningInfo and sets cleansDiskFiles.
				// Example: with 2.0 and 3 saved as "1" and the rest as "0", the list holds the
				// OpenOffice.org2 file and then the OpenOffice.org\3 file. With nothing selected,
				// the list is empty and cleansDiskFiles is left unchanged here.
				if(opt_OpenOffice1_14) {
					info.Add(new FileCleaningInfo(@"%ProgramFiles%\OpenOffice.org1.1.4\user\registry\data\org\openoffice\Office\Common.xcu"));
					this.cleansDiskFiles = true;
				}
				// Releases 2.0, 2.1 and 2.4 all name the same profile file under
				// %appdata%\OpenOffice.org2, while 1.1.4 uses its install folder under
				// %ProgramFiles%.
				if(opt_OpenOffice2_0) {
					info.Add(new FileCleaningInfo(@"%appdata%\OpenOffice.org2\user\registry\data\org\openoffice\Office\Common.xcu"));
					this.cleansDiskFiles = true;
				}
				if(opt_OpenOffice2_1) {
					info.Add(new FileCleaningInfo(@"%appdata%\OpenOffice.org2\user\registry\data\org\openoffice\Office\Common.xcu"));
					this.cleansDiskFiles = true;
				}
				if(opt_OpenOffice2_4) {
					info.Add(new FileCleaningInfo(@"%appdata%\OpenOffice.org2\user\registry\data\org\openoffice\Office\Common.xcu"));
					this.cleansDiskFiles = true;
				}
				if(opt_OpenOffice3) {
					info.Add(new FileCleaningInfo(@"%appdata%\OpenOffice.org\3\user\registry\data\org\openoffice\Office\Common.xcu"));
					this.cleansDiskFiles = true;
				}
							
				return info;
			}
		}

		public override OptionsControl OptionsControl 
		{
			// No options control is supplied; the choices live on the plugin page itself.
			get { return null; }
		}

		public override PluginControl PluginControl {
			get { 
				// The control is created on first access and the same instance is returned
				// afterwards.
				if(pluginControl == null) {
					pluginControl = new OpenOfficeCleaner();
					pluginControl.PluginID = this.PluginID;
				}
				return pluginControl;
			}
		}
	}
}
