/*
 * Describes a plugin that removes traces of popular applications, giving its localized texts,
 * image and cleaning targets to the plugins framework. The CleaningInfo getter rebuilds the target
 * list on each read from the shared AppTracesHelper.CleanData tables: each enabled cleaner outside
 * the 'Windows' group whose detect key exists adds its file, registry, custom and INI entries.
 * PluginControl lazily creates one cached control.
 */
using System;

namespace Obrotia.Plugins.ApplicationTracesCleaner
{
	public class KnownProgramsCleanerPluginDescription : Obrotia.PluginsFramework.IPluginDescription
	{
		private KnownProgramsCleaner pluginControl;

		public KnownProgramsCleanerPluginDescription()
		{
			pluginTitle = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.KnownProgramsCleanerPluginDescription.Title", "Popular Applications");
			pluginCompleteName = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.KnownProgramsCleanerPluginDescription.PluginCompleteName", "Clean Popular Applications");
			// The key name is a fixed string and is not passed through translation like the other
			// texts.
			pluginKeyNames = "CleanPopularApplications";
			pluginDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.KnownProgramsCleanerPluginDescription.PluginDescription", "Cleans Popular Applications traces");
			pluginCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.KnownProgramsCleanerPluginDescription.PluginCategory", "Application Trace Cleaner");
			pluginSubCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.KnownProgramsCleanerPluginDescription.PluginSubCategory", "Application Traces");
			pluginImage = global::Obrotia.Plugins.ApplicationTracesCleaner.Properties.Resources.select_all_entries;
			isEasyClean = false;
		}

		public override Obrotia.PluginsFramework.CleaningProcessorInfo CleaningInfo
		{
			get
			{
				Obrotia.PluginsFramework.CleaningProcessorInfo info = new Obrotia.PluginsFramework.CleaningProcessorInfo();

				// Rows with Clean false or Group equal to 'Windows' are skipped here, so they
				// never reach the result.
				foreach (System.Data.DataRow row in AppTracesHelper.CleanData.Cleaner.Select("Clean=true AND Group<>'Windows'"))
				{
					CleanData.CleanerRow cleanerRow = (CleanData.CleanerRow)row;

					// A cleaner whose DetectKey fails AppTracesHelper.Exist contributes nothing,
					// even though it is enabled.
					if (AppTracesHelper.Exist(cleanerRow.DetectKey))
					{
						// For a cleaner with ID 7 this gives "CleanerID=7", which selects that
						// cleaner's child rows in each of the four processor tables below.
						string filterExpression = string.Format("CleanerID={0}", cleanerRow.ID);

						foreach (System.Data.DataRow rowFile in AppTracesHelper.CleanData.FileProcessor.Select(filterExpression))
						{
							CleanData.FileProcessorRow fileProcessorRow = (CleanData.FileProcessorRow)rowFile;
							info.Add(new Obrotia.PluginsFramework.FileCleaningInfo(fileProcessorRow.Path));
							// The flag is set as a side effect of reading this getter, and only
							// when at least one file entry exists; nothing here sets it back to
							// false.
							cleansDiskFiles = true;
						}

						foreach (System.Data.DataRow rowReg in AppTracesHelper.CleanData.RegistryProcessor.Select(filterExpression))
						{
							CleanData.RegistryProcessorRow registryProcessorRow = (CleanData.RegistryProcessorRow)rowReg;
							info.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(registryProcessorRow.Path));
						}

						foreach (System.Data.DataRow rowCustom in AppTracesHelper.CleanData.CustomProcessor.Select(filterExpression))
						{
							CleanData.CustomProcessorRow registryCustomProcessorRow = (CleanData.CustomProcessorRow)rowCustom;
							info.Add(new Obrotia.PluginsFramework.CustomCleaningInfo(
								registryCustomProcessorRow.AssemblyPath, 
								registryCustomProcessorRow.ClassName, 
								registryCustomProcessorRow.STAThread, 
								registryCustomProcessorRow.State));
						}

						foreach (System.Data.DataRow rowIni in AppTracesHelper.CleanData.IniProcessor.Select(filterExpression))
						{
							CleanData.IniProcessorRow iniProcessorRow = (CleanData.IniProcessorRow)rowIni;
							info.Add(new Obrotia.PluginsFramework.IniCleaningInfo(iniProcessorRow.Path, iniProcessorRow.Section, iniProcessorRow.Parameter));
						}
					}
				}

				return info;
			}
		}

		public override Obrotia.PluginsFramework.OptionsControl OptionsControl
		{
			get
			{
				// Returning null means this plugin offers no options page.
				return null;
			}
		}

		public override Obrotia.PluginsFramework.PluginControl PluginControl
		{
			get
			{
				// The control is built on first read and reused, so PluginID is copied only once;
				// a later change to PluginID does not reach an existing control.
				if (pluginControl == null)
				{
					pluginControl = new KnownProgramsCleaner();
					pluginControl.PluginID = PluginID;
				}

				return pluginControl;
			}
		}
	}
}
