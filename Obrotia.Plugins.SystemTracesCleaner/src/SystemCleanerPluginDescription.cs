/*
 * Describes the System Cleaner plugin to the plugin framework. On each read of CleaningInfo it
 * builds the list of things to clean from the SystemCleaner.* settings, each counting as on only
 * when its entry exists with value "1". Sources are of three kinds: a custom processor for the
 * clipboard, file patterns for dump files, disk check fragments and hotfix folders, and registry
 * keys. The hotfix group scans the Windows folder on every read, so that part of the list depends
 * on the disk at that moment. cleansDiskFiles is reset and then set by the file groups, and the
 * plugin control is created once and reused.
 */
using System.Collections.Generic;
using AbFlexTrans;
using Obrotia.Logging;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;
using System.IO;

namespace Obrotia.Plugins.SystemTracesCleaner
{
    public class SystemCleanerPluginDescription : IPluginDescription
    {
        public SystemCleanerPluginDescription()
        {
            this.pluginTitle = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleanerPluginDescription.PluginTitle", "System Cleaner");
            this.pluginKeyNames = "SystemCleaner";
            this.pluginCompleteName = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleanerPluginDescription.PluginCompleteName", "System Cleaner");
            this.pluginDescription = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleanerPluginDescription.PluginDescription", "Cleans System Traces");
            this.pluginCategory = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleanerPluginDescription.PluginCategory", "Application Trace Cleaner");
            this.pluginSubCategory = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleanerPluginDescription.PluginSubCategory", "Clean System Traces");
            this.pluginImage = Obrotia.Plugins.SystemTracesCleaner.Properties.Resources.settings;
            this.isEasyClean = false;
        }

        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                // Reset on every read so a file group switched off since the last read no longer
                // marks disk files; only memory dumps, disk check fragments and hotfix
                // uninstallers set it again.
                this.cleansDiskFiles = false;
                Obrotia.PluginsFramework.CleaningProcessorInfo cleaningSources = new Obrotia.PluginsFramework.CleaningProcessorInfo();

                AbSettingsKeeper.SettingEntry entry = settingsKeeper.GetEntry("SystemCleaner.Clipboard");

                // An absent entry or any value other than "1" turns the group off, and every flag
                // below uses the same test.
                bool cleanClipboard = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("SystemCleaner.Memorydump");

                bool cleanMemorydump = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("SystemCleaner.ChkDiskFragments");

                bool cleanChkDiskFragments = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("SystemCleaner.Advanced");

                bool cleanAdvanced = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("SystemCleaner.MenuOrderCache");

                bool cleanMenuOrderCache = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("SystemCleaner.TrayNotificationCache");

                bool cleanTrayNotificationCache = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("SystemCleaner.WindowSizeLocationCache");

                bool cleanWindowSizeLocationCache = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("SystemCleaner.UserAssistHistory");

                bool cleanUserAssistHistory = entry != null && entry.Value == "1";

                entry = settingsKeeper.GetEntry("SystemCleaner.HotfixUninstaller");

                bool cleanHotfixUninstaller = entry != null && entry.Value == "1";


                if (cleanClipboard)
                {
                    // The clipboard is cleaned through ClipboardProcessor, named here as strings
                    // by assembly file name and full type name, so renaming that class, its
                    // namespace or the assembly must be repeated here.
                    cleaningSources.Add(new CustomCleaningInfo("Obrotia.Plugins.SystemTracesCleaner.dll", "Obrotia.Plugins.SystemTracesCleaner.Processors.ClipboardProcessor", true, null));
                }

                if (cleanMemorydump)
                {
                    // Two file patterns: the single full dump in the Windows folder and every .dmp
                    // file in its MiniDump subfolder.
                    cleaningSources.Add(new Obrotia.PluginsFramework.FileCleaningInfo(@"%windir%\memory.dmp"));
                    cleaningSources.Add(new Obrotia.PluginsFramework.FileCleaningInfo(@"%windir%\MiniDump\*.dmp"));
                    cleansDiskFiles = true;
                }
                if (cleanChkDiskFragments)
                {
                    // Matches files in the root of the system drive whose names start with "File"
                    // and end with ".chk".
                    cleaningSources.Add(new Obrotia.PluginsFramework.FileCleaningInfo(@"%SystemDrive%\File*.chk"));
                    cleansDiskFiles = true;
                }

                if (cleanMenuOrderCache)
                {
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\MenuOrder"));
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\MenuOrder"));
                }

                if (cleanTrayNotificationCache)
                {
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\TrayNotify\\IconStreams"));
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\UserAssist"));
                }

                if (cleanWindowSizeLocationCache)
                {
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\StreamMRU"));
                    cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Explorer\Streams"));
                }
                if (cleanHotfixUninstaller)
                {
                    // Collects uninstall backup folders directly under the Windows folder; the
                    // path is expanded through EnvironmentHelper because Directory.GetDirectories
                    // needs a real path rather than a pattern with variables.
                    List<string> hotfixUninstallfolders = new List<string>();

                    string[] ntuninstallDirectories = null;
                    string[] qNumberUninstallDirectories = null;

                    // Any failure, such as denied access, is swallowed; if the first search
                    // throws, the second never runs and both arrays can stay null, which the
                    // checks below handle by adding nothing.
                    try
                    {
                        ntuninstallDirectories = System.IO.Directory.GetDirectories(EnvironmentHelper.ExpandEnvironmentVariables("%WINDIR%"), "*$ntuninstallkb**", SearchOption.TopDirectoryOnly);

                        qNumberUninstallDirectories = System.IO.Directory.GetDirectories(EnvironmentHelper.ExpandEnvironmentVariables("%WINDIR%"), "*$ntuninstallq**", SearchOption.TopDirectoryOnly);
                    }
                    catch { }

                    if (ntuninstallDirectories != null)
                        hotfixUninstallfolders.AddRange(ntuninstallDirectories);
                    if (qNumberUninstallDirectories != null)
                        hotfixUninstallfolders.AddRange(qNumberUninstallDirectories);

                    foreach (string folder in hotfixUninstallfolders)
                    {
                        DirectoryInfo Dirinfo = new DirectoryInfo(folder);
                        // Folders that are reparse points, such as junctions or symbolic links,
                        // are skipped, so neither their registry key nor their contents are
                        // queued.
                        if ((Dirinfo.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                        {
                            // Keeps only the text between "$ntuninstall" and the final "$",
                            // ignoring case: "C:\Windows\$NtUninstallKB123456$" gives "KB123456",
                            // and "C:\Windows\$NtUninstallQ123$" gives "Q123".
                            string uninstall = System.Text.RegularExpressions.Regex.Replace(folder, @".*\\\$ntuninstall(.*)\$", "$1", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                            
                            // Each folder yields a pair of sources: its Uninstall registry key
                            // named by the extracted text, and the folder itself with the "|RD"
                            // suffix.
                            cleaningSources.Add(new Obrotia.PluginsFramework.RegistryCleaningInfo(@"HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + uninstall));
                            cleaningSources.Add(new Obrotia.PluginsFramework.FileCleaningInfo(folder + "|RD"));
                        }
                    }
                    // Set whenever the group is on, even when the search found no folders or
                    // threw.
                    cleansDiskFiles = true;
                }

                return cleaningSources;
            }
        }

        public override OptionsControl OptionsControl
        {
            get { return null; }
        }

        public override PluginControl PluginControl
        {
            get
            {
                // Created on first access and cached; PluginID is copied only at that moment, so
                // later changes to this.PluginID do not reach the existing control.
                if (this.pluginControl == null)
                {
                    this.pluginControl = new SystemCleaner();
                    this.pluginControl.PluginID = this.PluginID;
                }
                return this.pluginControl;
            }
        }

        private SystemCleaner pluginControl = null;
    }
}
