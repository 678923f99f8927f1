/*
 * Describes a disk-cleaning plugin to the plugin framework. The constructor sets its translated
 * title and description, its image and the easy-clean flag. CleaningInfo reads six on/off settings
 * and, on each read, builds a fresh list of cleaning entries (a custom processor plus file masks)
 * while rebuilding pluginKeyNames and setting cleansDiskFiles. OptionsControl and PluginControl
 * create their controls on first use and hand back the same instances afterwards.
 */
using System;
using System.IO;
using Obrotia.PluginsFramework;
using Obrotia.Plugins.DiskSpaceCleaner.Properties;
using ApplicationSettings = Obrotia.PluginsFramework.ApplicationSettings;
using AbSettingsKeeper;
using AbFlexTrans;
using Obrotia.Logging;

namespace Obrotia.Plugins.DiskSpaceCleaner
{
	public class DiskSpaceEasyCleanerPluginDescription : IPluginDescription
	{
		private DiskSpaceEasyCleaner pluginControl;
		private GarbageCleanerOptionsControl optionsControl;


		public DiskSpaceEasyCleanerPluginDescription()
		{
			pluginTitle = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.DiskSpaceEasyCleanerPluginDescription.PluginTitle", "Disk Space Cleaner");
			pluginKeyNames = "";
			pluginCompleteName = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.DiskSpaceEasyCleanerPluginDescription.PluginCompleteName", "Disk Space Cleaner");
			pluginDescription = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.DiskSpaceEasyCleanerPluginDescription.PluginDescription", "Cleans the Garbage Files from the system.");
			pluginCategory = "";
			pluginSubCategory = "";
			pluginImage = Resources.undelete_file;
			isEasyClean = true;
		}

		public override CleaningProcessorInfo CleaningInfo
		{
			get
			{
				// Reset on every read so repeated reads do not keep appending; the result is the
				// enabled categories joined by '|', e.g. garbage and temp enabled gives
				// "RemoveGarbageFiles|EmptyTempDirectories", while logs alone gives
				// "|RemoveLogFiles".
				pluginKeyNames = "";
				CleaningProcessorInfo backInfo = new CleaningProcessorInfo();
				//Garbage Cleaner
				SettingEntry entry = settingsKeeper.GetEntry("DiskSpaceEasyCleaner.GarbageFiles");
				// A missing entry counts as enabled; a stored entry enables only when its value is
				// exactly "1", so "0", "true" or an empty value disable it.
				bool cleanGarbageFiles = (entry == null) || (entry.Value == "1");
				//Log Files
				entry = settingsKeeper.GetEntry("DiskSpaceEasyCleaner.LogFiles");
				bool cleanLogFiles = (entry == null) || (entry.Value == "1");
				//Prefetch Cleaner
				entry = settingsKeeper.GetEntry("DiskSpaceEasyCleaner.PrefetchFiles");
				bool cleanPrefetchFiles = (entry == null) || (entry.Value == "1");
				// Taken from the application-wide settings, not from this plugin's settings
				// keeper.
				ApplicationSettings.PrefetchMethodEnum prefetchMethod = ApplicationSettings.Instance.PrefetchMethod;
				//Minidumps
				entry = settingsKeeper.GetEntry("DiskSpaceEasyCleaner.MinidumpFiles");
				bool cleanMinidumpsFiles = (entry == null) || (entry.Value == "1");
				//MS Setup Cache
				entry = settingsKeeper.GetEntry("DiskSpaceEasyCleaner.MSSetupCache");
				bool cleanMSSetupCache = (entry == null) || (entry.Value == "1");
				//Temp Directories
				entry = settingsKeeper.GetEntry("DiskSpaceEasyCleaner.EmptyTempDirs");
				bool cleanTempDirs = (entry == null) || (entry.Value == "1");
				if(cleanGarbageFiles)
				{
					// Garbage files are handled by a processor named by assembly and type strings
					// rather than by a file mask; this branch sets no cleansDiskFiles flag.
					backInfo.Add(new CustomCleaningInfo("Obrotia.Plugins.DiskSpaceCleaner.dll", "Obrotia.Plugins.DiskSpaceCleaner.Processors.GarbageFilesProcessor", false, null));
					pluginKeyNames = "RemoveGarbageFiles";
				}

				if(cleanLogFiles)
				{
					backInfo.Add(new FileCleaningInfo(@"%windir%\system32\wbem\Logs\*.log"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\system32\wbem\Logs\*.lo_"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\*.log"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\*log.txt"));
					backInfo.Add(new FileCleaningInfo(@"%appdata%\Microsoft\Dr Watson\*.log"));
					backInfo.Add(new FileCleaningInfo(@"%appdata%\Microsoft\Dr Watson\*.dmp"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\Debug\*.log"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\Debug\UserMode\*.log"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\Debug\*.bak"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\Debug\UserMode\*.bak"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\system32\LogFiles\*.*|RECURSE"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\security\*.log"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\security\*.old"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\security\logs\*.log"));
					backInfo.Add(new FileCleaningInfo(@"%windir%\security\logs\*.old"));
					cleansDiskFiles = true;
					pluginKeyNames += "|RemoveLogFiles";
				}

				if(cleanPrefetchFiles)
				{
					// By timestamp, the Prefetch folder is scanned now and each old .pf file is
					// added by its full path; only the else branch adds the folder-wide mask, sets
					// cleansDiskFiles and appends the key name.
					if (prefetchMethod == ApplicationSettings.PrefetchMethodEnum.ByTimestamp)
					{
						try
						{
							// Expanded from windir at the moment of the read, whereas the masks
							// elsewhere keep their %...% variables unexpanded.
							string fpath = string.Format(@"{0}\Prefetch", Environment.GetEnvironmentVariable("windir"));
							foreach (string filename in Directory.GetFiles(fpath, "*.pf", SearchOption.TopDirectoryOnly))
							{
								DateTime lastAccessTime = System.IO.File.GetLastAccessTime(filename);
								// With a threshold of, say, 30 days, a file last accessed 45 days
								// ago is added and one accessed 10 days ago is kept.
								if (DateTime.Now.Subtract(lastAccessTime) > Constants.defaultPrefetchFileIsOldAfter)
								{
									backInfo.Add(new FileCleaningInfo(filename));
								}
							}
						}
						catch (Exception ex)
						{
							// Any failure, such as a missing folder or denied access, logs the
							// stack trace and leaves prefetch files out; the later categories are
							// still added.
							Logger.LogError("Obrotia.Plugins.DiskSpaceCleaner.DiskSpaceEasyClenerPluginDescription", "Error at looking for old Prefetch files", ex.StackTrace);
						}
					}
					else
					{
						backInfo.Add(new FileCleaningInfo(@"%WINDIR%\Prefetch\*.pf"));
						cleansDiskFiles = true;
						pluginKeyNames += "|RemovePrefetchFiles";
					}
				}
				if(cleanMinidumpsFiles)
				{
					backInfo.Add(new FileCleaningInfo(@"%WINDIR%\Minidump\*.*"));
					cleansDiskFiles = true;
					pluginKeyNames += "|MinidumpFileCleaner";
				}
				if(cleanMSSetupCache)
				{
					// A fixed drive C path, so the entry does not follow the system drive.
					backInfo.Add(new FileCleaningInfo(@"C:\MSOCache\*.*"));
					cleansDiskFiles = true;
					pluginKeyNames += "|EmptyMSSetupCache";
				}
				if(cleanTempDirs)
				{
					// The "|RECURSE" suffix is passed on inside the mask string, as with the
					// LogFiles mask above.
					backInfo.Add(new FileCleaningInfo(@"%TEMP%\*|RECURSE"));
					backInfo.Add(new FileCleaningInfo(@"%TMP%\*|RECURSE"));
					backInfo.Add(new FileCleaningInfo(@"%SYSTEMP%\*|RECURSE"));
					backInfo.Add(new FileCleaningInfo(@"%SYSTMP%\*|RECURSE"));
					
					cleansDiskFiles = true;
					pluginKeyNames += "|EmptyTempDirectories";
				}
				return backInfo;
			}
		}

		/// <summary>
		/// The garbage masks that GarbageFilesProcessor looks for are edited on this page.
		/// </summary>
		public override OptionsControl OptionsControl
		{
			get
			{
				// Created on first read; every later read returns the same instance.
				if (optionsControl == null)
					optionsControl = new GarbageCleanerOptionsControl();
				return optionsControl;
			}
		}

		public override PluginControl PluginControl
		{
			get
			{
				// The first read creates the control and copies PluginID into it; later reads
				// reuse it and call ReloadOptions so it picks up settings changed since.
				if (pluginControl == null)
				{
					pluginControl = new DiskSpaceEasyCleaner();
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
