/*
 * Describes the easy-clean plugin to the framework and turns its saved settings into a list of
 * cleaning tasks. The PluginControl getter creates the AppTracesEasyCleaner panel once and on
 * later requests only reloads its checkboxes from settings. CleaningInfo reads the same two keys
 * the panel saves, and for each enabled group walks the Applications cleaner rows from
 * AppTracesHelper.CleanData, keeping only those whose DetectKey AppTracesHelper.Exist accepts and
 * adding their file, registry, custom and ini entries. It also sets pluginKeyNames and
 * cleansDiskFiles while building that list.
 */
using System;
using Obrotia.PluginsFramework;
using System.Data;

namespace Obrotia.Plugins.ApplicationTracesCleaner
{
    public class AppTracesEasyCleanerPluginDescription : Obrotia.PluginsFramework.IPluginDescription
    {
        #region Variables

        /// <summary>
        /// Cached panel, created on the first access to PluginControl and reused afterwards.
        /// </summary>
        AppTracesEasyCleaner pluginControl;

        #endregion

        public AppTracesEasyCleanerPluginDescription()
        {
            this.pluginTitle = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleanerPluginDescription.Title", "Microsoft and Popular Applications Cleaner");
            this.pluginCompleteName = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleanerPluginDescription.PluginCompleteName", "Microsoft and Popular Applications Cleaner");
            this.pluginDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleanerPluginDescription.PluginDescription", "Cleans the Microsoft and Popular Applications traces from the system");

            this.pluginCategory = "";
            this.pluginSubCategory = ""; 

            this.pluginImage = Obrotia.Plugins.ApplicationTracesCleaner.Properties.Resources.uninstall;
            isEasyClean = true;
        }

        public override Obrotia.PluginsFramework.PluginControl PluginControl
        {
            get
            {
                // The PluginID is copied only when the panel is created; later requests return the
                // same instance, so its controls and handlers persist while ReloadOptions
                // refreshes the checkboxes.
                if (this.pluginControl == null)
                {
                    this.pluginControl = new AppTracesEasyCleaner();
                    this.pluginControl.PluginID = this.PluginID;
                }
                else
                {
                    this.pluginControl.ReloadOptions();
                }

                return this.pluginControl;
            }
        }

        /// <summary>
        /// Returns null, so this description supplies no separate options control.
        /// </summary>
        public override OptionsControl OptionsControl
        {
            get { return null; }
        }

        public override PluginsFramework.CleaningProcessorInfo CleaningInfo
        {
            get
            {
                // Reset on each call so the key names reflect only the groups enabled in this
                // call.
                this.pluginKeyNames = "";

                CleaningProcessorInfo ci = new CleaningProcessorInfo();

                AbSettingsKeeper.SettingEntry msAppsEntry = settingsKeeper.GetEntry("AppTracesEasyCleaner.MSPrograms");
                // A missing entry counts as enabled; a stored entry counts only if its Value is
                // exactly "1", so any other text turns the group off.
                bool runMSApps = msAppsEntry == null ? true : msAppsEntry.Value == "1";
            
                AbSettingsKeeper.SettingEntry popularApp = settingsKeeper.GetEntry("AppTracesEasyCleaner.KnownPrograms");
                bool runPopularApp = popularApp == null ? true : popularApp.Value == "1";
                if (runMSApps)
                {
                    // Only rows in the Applications tree with Group 'Windows' belong to the
                    // Microsoft pass, while the popular pass below takes the Applications rows
                    // whose Group is not 'Windows'. For each detected cleaner, entries are added
                    // in the order file, registry, custom, ini.
                    foreach (DataRow row in AppTracesHelper.CleanData.Cleaner.Select("Tree='Applications' AND Group='Windows'"))
                    {
                        CleanData.CleanerRow cleanerRow = (CleanData.CleanerRow)row;
                        if (AppTracesHelper.Exist(cleanerRow.DetectKey))
                        {
                            foreach (CleanData.FileProcessorRow fileProcessorRow in cleanerRow.GetFileProcessorRows())
                            {
                                ci.Add(new FileCleaningInfo(fileProcessorRow.Path));
                                // Set whenever at least one file entry is added; this getter never
                                // sets it back to false.
                                cleansDiskFiles = true;
                            }

                            foreach (CleanData.RegistryProcessorRow regProcessorRow in cleanerRow.GetRegistryProcessorRows())
                            {
                                ci.Add(new RegistryCleaningInfo(regProcessorRow.Path));
                            }

                            foreach (CleanData.CustomProcessorRow cProcessorRow in cleanerRow.GetCustomProcessorRows())
                            {
                                ci.Add(new CustomCleaningInfo(cProcessorRow.AssemblyPath, cProcessorRow.ClassName, cProcessorRow.STAThread, cProcessorRow.State));
                            }

                            foreach (CleanData.IniProcessorRow iniProcessorRow in cleanerRow.GetIniProcessorRows())
                            {
                                ci.Add(new IniCleaningInfo(iniProcessorRow.Path, iniProcessorRow.Section, iniProcessorRow.Parameter));
                            }
                        }
                    }

                    // With both groups enabled the final value is
                    // MicrosoftProgramsCleaner|CleanPopularApplications.
                    this.pluginKeyNames = "MicrosoftProgramsCleaner";
                }

                if (runPopularApp)
                {
                    // Same per-cleaner steps as the Microsoft pass, applied to the rest of the
                    // Applications tree; both passes add to the same ci.
                    foreach (DataRow row in AppTracesHelper.CleanData.Cleaner.Select("Tree='Applications' AND NOT Group='Windows'"))
                    {
                        CleanData.CleanerRow cleanerRow = (CleanData.CleanerRow)row;
                        if (AppTracesHelper.Exist(cleanerRow.DetectKey))
                        {
                            foreach (CleanData.FileProcessorRow fileProcessorRow in cleanerRow.GetFileProcessorRows())
                            {
                                ci.Add(new FileCleaningInfo(fileProcessorRow.Path));
                                cleansDiskFiles = true;
                            }

                            foreach (CleanData.RegistryProcessorRow regProcessorRow in cleanerRow.GetRegistryProcessorRows())
                            {
                                ci.Add(new RegistryCleaningInfo(regProcessorRow.Path));
                            }

                            foreach (CleanData.CustomProcessorRow cProcessorRow in cleanerRow.GetCustomProcessorRows())
                            {
                                ci.Add(new CustomCleaningInfo(cProcessorRow.AssemblyPath, cProcessorRow.ClassName, cProcessorRow.STAThread, cProcessorRow.State));
                            }

                            foreach (CleanData.IniProcessorRow iniProcessorRow in cleanerRow.GetIniProcessorRows())
                            {
                                ci.Add(new IniCleaningInfo(iniProcessorRow.Path, iniProcessorRow.Section, iniProcessorRow.Parameter));
                            }
                        }
                    }

                    this.pluginKeyNames += "|CleanPopularApplications";
                }

                return ci;
            }
        }
    }
}
