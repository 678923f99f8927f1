/*
 * Gives the framework the EasyClean plugin for Explorer and System traces. Each read of
 * CleaningInfo checks every option against the saved settings. It builds a new list of registry,
 * file and custom cleaning targets. As it goes, it resets and then sets the shared pluginKeyNames
 * and cleansDiskFiles fields. The option page is created on first use and is only refreshed from
 * the settings after that.
 */
using System.IO;
using AbFlexTrans;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.SystemTracesCleaner
{
    /// <summary>
    /// The EasyClean side of the Explorer and System cleaners: the same sources, chosen by the
    /// "SystemEasyCleaner." keys that SystemEasyCleaner saves (an unsaved key takes its default).
    /// </summary>
    public class SystemEasyCleanerPluginDescription : IPluginDescription
    {
        /// <summary>
        /// Created once by PluginControl and reused for the life of this description.
        /// </summary>
        private SystemEasyCleaner pluginControl;

        public SystemEasyCleanerPluginDescription()
        {
            pluginTitle = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleanerPluginDescription.PluginTitle", "Clean System Traces");
            pluginCompleteName = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleanerPluginDescription.PluginCompleteName", "Clean System Traces");
            // Left empty here because CleaningInfo fills it in on each read.
            pluginKeyNames = "";
            pluginDescription = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleanerPluginDescription.PluginDescription", "Cleans the System for Explorer and System traces");
            pluginCategory = "";
            pluginSubCategory = "";
            pluginImage = Properties.Resources.settings;
            isEasyClean = true;
        }

        /// <summary>
        /// Returns the saved flag, or the framework default for a key that was never saved.
        /// </summary>
        private bool On(string key)
        {
            return settingsKeeper.GetValue("SystemEasyCleaner." + key, ApplicationSettings.GetDefaultSetting("SystemEasyCleaner." + key));
        }

        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                // Both fields are reset on each read so that repeated reads don't append the same
                // names twice, or keep a disk-file flag from an earlier choice.
                pluginKeyNames = "";
                cleansDiskFiles = false;
                CleaningProcessorInfo info = new CleaningProcessorInfo();
                // The trailing backslash lets subkey names be appended directly.
                const string explorer = @"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\";
                if (On("CleanRecentDocs"))
                {
                    info.Add(new FileCleaningInfo(@"%recent%\*.*"));
                    info.Add(new RegistryCleaningInfo(explorer + "RecentDocs"));
                    cleansDiskFiles = true;
                }
                if (On("Runlist"))
                {
                    info.Add(new RegistryCleaningInfo(explorer + "RunMRU"));
                    info.Add(new RegistryCleaningInfo(explorer + @"UserAssist\{5E6AB780-7743-11CF-A12B-00AA004AE837}\Count"));
                    info.Add(new RegistryCleaningInfo(explorer + @"UserAssist\{75048700-EF1F-11D0-9888-006097DEACF9}\Count"));
                }
                if (On("SearchAssistantAutocomplete"))
                    info.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Search Assistant\ACMru"));
                if (On("OtherMRUs"))
                {
                    foreach (string key in new[] { "ComDlg32", "FindComputerMRU", "PrnPortsMRU", "Map Network Drive MRU", "ComputerDescriptions" })
                        info.Add(new RegistryCleaningInfo(explorer + key));
                    info.Add(new RegistryCleaningInfo(@"HKLM\Software\Microsoft\Direct3D\MostRecentApplication\\Name"));
                    info.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Direct3D\MostRecentApplication\\Name"));
                    info.Add(new RegistryCleaningInfo(@"HKLM\Software\Microsoft\DirectDraw\MostRecentApplication\\Name"));
                    info.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\DirectInput\MostRecentApplication\\Id"));
                }
                // "|WindowsExplorer" is added only when at least one of the four Explorer options
                // added a target.
                if (info.Count > 0)
                    pluginKeyNames += "|WindowsExplorer";
                // Marks where the System targets begin. For example, with only CleanRecentDocs and
                // Clipboard on, this is 2, the list ends with 3 items, and pluginKeyNames becomes
                // "|WindowsExplorer|SystemCleaner".
                int explorerCount = info.Count;

                // The clipboard is cleared by a processor that the framework loads by its assembly
                // name and type name.
                if (On("Clipboard"))
                    info.Add(new CustomCleaningInfo("Obrotia.Plugins.SystemTracesCleaner.dll", "Obrotia.Plugins.SystemTracesCleaner.Processors.ClipboardProcessor", true, null));
                if (On("Memorydump"))
                {
                    info.Add(new FileCleaningInfo(@"%windir%\memory.dmp"));
                    info.Add(new FileCleaningInfo(@"%windir%\MiniDump\*.dmp"));
                    cleansDiskFiles = true;
                }
                if (On("ChkDiskFragments"))
                {
                    info.Add(new FileCleaningInfo(@"%SystemDrive%\File*.chk"));
                    cleansDiskFiles = true;
                }
                if (On("MenuOrderCache"))
                    info.Add(new RegistryCleaningInfo(explorer + "MenuOrder"));
                if (On("TrayNotificationCache"))
                {
                    info.Add(new RegistryCleaningInfo(explorer + @"TrayNotify\\IconStreams"));
                    info.Add(new RegistryCleaningInfo(explorer + "UserAssist"));
                }
                if (On("WindowSizeLocationCache"))
                {
                    info.Add(new RegistryCleaningInfo(explorer + "StreamMRU"));
                    info.Add(new RegistryCleaningInfo(explorer + "Streams"));
                }
                if (On("HotfixUninstaller"))
                {
                    // As in SystemCleanerPluginDescription: each $NtUninstall folder with its Uninstall key.
                    try
                    {
                        // Only folders directly under the Windows folder whose names contain
                        // "$ntuninstall" are searched, matched without regard to case.
                        foreach (string folder in Directory.GetDirectories(EnvironmentHelper.ExpandEnvironmentVariables("%WINDIR%"), "*$ntuninstall*", SearchOption.TopDirectoryOnly))
                        {
                            // Reparse points are skipped so that the cleaning doesn't follow a
                            // link elsewhere.
                            if ((new DirectoryInfo(folder).Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
                                continue;
                            // Keeps what lies between "$NtUninstall" and the closing "$". For
                            // example, "C:\WINDOWS\$NtUninstallKB123$" gives "KB123", which
                            // becomes the name of the Uninstall subkey.
                            string uninstall = System.Text.RegularExpressions.Regex.Replace(folder, @".*\\\$ntuninstall(.*)\$", "$1", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                            info.Add(new RegistryCleaningInfo(@"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + uninstall));
                            info.Add(new FileCleaningInfo(folder + "|RD"));
                        }
                    }
                    catch { }
                    // Set whenever the option is on, even if no folder was found or the search
                    // threw.
                    cleansDiskFiles = true;
                }
                // "|SystemCleaner" is added only when a System option added something after the
                // Explorer targets.
                if (info.Count > explorerCount)
                    pluginKeyNames += "|SystemCleaner";
                return info;
            }
        }

        /// <summary>
        /// This plugin has no options page.
        /// </summary>
        public override OptionsControl OptionsControl => null;

        public override PluginControl PluginControl
        {
            get
            {
                // The first read creates the control and copies PluginID into it; that ID is not
                // copied again on later reads.
                if (pluginControl == null)
                {
                    pluginControl = new SystemEasyCleaner();
                    pluginControl.PluginID = PluginID;
                }
                else
                {
                    // Later reads reload the boxes, so they show settings that were saved
                    // elsewhere since the control was created.
                    pluginControl.ReloadOptions();
                }
                return pluginControl;
            }
        }
    }
}
