/*
 * Gives the rest of the program typed access to stored options and to fixed per-cleaner defaults.
 * One shared instance exposes properties. On every access, each property reads or writes one
 * string entry in a static SettingsKeeper and converts it to a bool, enum, priority or date.
 * Nothing is cached, so a change made through the keeper shows up on the next read. Each getter
 * falls back to a fixed default when its entry is missing. GetDefaultSetting is separate: it
 * answers from hard-coded tables by key name and profile and never touches the keeper.
 */
using System;
using System.Collections.Generic;
using AbSettingsKeeper;
using AbCommons;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;
using System.Diagnostics;

namespace Obrotia.PluginsFramework
{
    /// <summary>
    /// Имеющиеся настроки рабочего приложения.
    /// </summary>
    public class ApplicationSettings
    {
        /// <summary>
        /// The private constructor below keeps this the only instance. It has no fields of its own,
        /// so every property works purely through the static keeper. Static initializers run in
        /// textual order, so this object is built before settingsKeeper; that is harmless only
        /// because the constructor does not touch the keeper.
        /// </summary>
        private static ApplicationSettings appSettings = new ApplicationSettings();

        private ApplicationSettings()
        {
        }

        /// <summary>
        /// Returns the same object on every call. Callers can hold on to it, because its properties
        /// read the keeper afresh each time.
        /// </summary>
        public static ApplicationSettings Instance
        {
            get { return appSettings; }
        }

        /// <summary>
        /// One keeper for the whole process, backed by the registry manager type under the given
        /// root name. The instance properties and callers of the static SettingsKeeper property
        /// share it, so a write through either path is visible to the other.
        /// </summary>
        private static SettingsKeeper settingsKeeper = new SettingsKeeper(AbSettingsKeeper.Managers.ManagerType.registry, "WashAndGo");

        public static SettingsKeeper SettingsKeeper
        {
            get { return ApplicationSettings.settingsKeeper; }
        }

        /// <summary>
        /// Указывает, следует ли выккполнять создание резервной копии.
        /// </summary>
        public bool PerformBackup
        {
            get
            {
                SettingEntry entry = settingsKeeper.GetEntry("BackupOptions.PerformBackup");
                // Defaults to true when the entry is absent. Once the entry exists, only the exact
                // string "1" counts as true, so "0", "true" or an empty value all give false.
                // There is no setter here.
                return entry == null || entry.Value == "1";
            }
        }

        /// <summary>
        /// Метод сканирования
        /// </summary>
        public PrefetchMethodEnum PrefetchMethod
        {
            get
            {
                // Starts from old and changes only on the exact, case-sensitive string "all". A
                // missing entry, "old" or any other text reads back as old.
                PrefetchMethodEnum value = PrefetchMethodEnum.old;
                SettingEntry entry = settingsKeeper.GetEntry("WashAndGo.PrefetchMethod");
                if (entry != null)
                {
                    if (entry.Value == "all") value = PrefetchMethodEnum.all;
                }
                return value;
            }
            set
            {
                // Any value other than all is stored as "old", including ByTimestamp, which shares
                // old's numeric value. A read after a write therefore returns only all or old.
                switch (value)
                {
                    case PrefetchMethodEnum.all:
                        settingsKeeper.SetEntry("WashAndGo.PrefetchMethod", "all");
                        break;
                    default:
                        settingsKeeper.SetEntry("WashAndGo.PrefetchMethod", "old");
                        break;
                }
            }
        }

        /// <summary>
        /// Метод сканирования для Easy Clean
        /// </summary>
        public PrefetchMethodEnum PrefetchMethodEasyClean
        {
            get
            {
                // Same mapping as PrefetchMethod, but on its own key, so the two can differ. For
                // example, storing all here leaves PrefetchMethod reading old until it is set as
                // well.
                PrefetchMethodEnum value = PrefetchMethodEnum.old;
                SettingEntry entry = settingsKeeper.GetEntry("WashAndGo.PrefetchMethodEasyClean");
                if (entry != null)
                {
                    if (entry.Value == "all") value = PrefetchMethodEnum.all;
                }
                return value;
            }
            set
            {
                // Writes "all" or "old", the only two spellings the getter above distinguishes.
                switch (value)
                {
                    case PrefetchMethodEnum.all:
                        settingsKeeper.SetEntry("WashAndGo.PrefetchMethodEasyClean", "all");
                        break;
                    default:
                        settingsKeeper.SetEntry("WashAndGo.PrefetchMethodEasyClean", "old");
                        break;
                }
            }
        }

        /// <summary>
        /// Данный метод указывает, прошел ли пользователь Easy конфигурируемый мастер.
        /// </summary>
        public bool EasyWizardConfigured
        {
            get
            {
                SettingEntry entry = settingsKeeper.GetEntry("WashAndGo.EasyWizardConfigured");
                // Unlike PerformBackup, a missing entry means false here; only a stored "1"
                // reports the wizard as completed.
                if (entry != null && entry.Value == "1")
                    return true;
                return false;
            }
            set
            {
                // Writes "1" or "0", the spellings the getter compares against.
                settingsKeeper.SetEntry("WashAndGo.EasyWizardConfigured", (value) ? "1" : "0");
            }
        }

        /// <summary>
        /// Время последней чистики Easy Clean.
        /// </summary>
        public DateTime EasyCleanDate
        {
            get
            {
                // An absent entry and an entry whose DateValue is null both come back as
                // DateTime.MinValue. Callers therefore test against MinValue rather than null to
                // see that no cleaning has been recorded. This class offers no setter for the
                // value.
                SettingEntry entry = settingsKeeper.GetEntry("EasyClean.LastScannedTime");
                if (entry != null)
                {
                    return entry.DateValue.GetValueOrDefault(DateTime.MinValue);
                }
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Приоритет процесса EasyClean.
        /// </summary>
        public ProcessPriorityClass EasyCleanPriority
        {
            get
            {
                SettingEntry entry = settingsKeeper.GetEntry("EasyClean.Priority");
                if (entry != null)
                {
                    // Enum.Parse is case-sensitive here and throws on text that is not a
                    // ProcessPriorityClass name. Numeric strings are also accepted and cast, so
                    // "32" parses to Normal. An absent entry gives Normal.
                    return (ProcessPriorityClass)Enum.Parse(typeof (ProcessPriorityClass), entry.Value);
                }
                return ProcessPriorityClass.Normal;
            }
            set
            {
                // Stores the member name, such as BelowNormal, which is the form Enum.Parse reads
                // back in the getter.
                settingsKeeper.SetEntry("EasyClean.Priority", value.ToString());
            }
        }

        public DateTime? NextPlannedEasyCleanRun
        {
            get
            {
                SettingEntry entry = settingsKeeper.GetEntry("WashAndGo.NextPlannedEasyCleanRun");
                if (entry != null)
                {
                    // Returns DateValue as it is, so an entry that exists but holds no date yields
                    // null, just like a missing entry.
                    return entry.DateValue;
                }
                return null;
            }
            set
            {
                // Assigning null is ignored rather than clearing the entry. Once a run has been
                // planned, the getter keeps returning that date until a new non-null value
                // overwrites it.
                if (value != null)
                {
                    settingsKeeper.SetEntry("WashAndGo.NextPlannedEasyCleanRun", value.Value);
                }
            }
        }

        /// <summary>
        /// Метод сканирования.
        /// </summary>
        public enum PrefetchMethodEnum
        {
            /// <summary>
            /// all is 0 and old is 1. Because ByTimestamp is declared equal to old, the two are the
            /// same value at run time, and a switch cannot tell them apart.
            /// </summary>
            all,
            old,

            // The name the disk space plugin gives to old: prefetch files chosen by their last use.
            ByTimestamp = old
        }

        /// <summary>
        /// Shorthand for the suggested profile.
        /// </summary>
        public static bool GetDefaultSetting(string keyName)
        {
            return GetDefaultSetting(keyName, SuggestionEnum.suggested);
        }

        /// <summary>
        /// Looks the key up in the hard-coded table for the chosen profile and returns that flag.
        /// Keys are matched exactly and case-sensitively. A key missing from the table, a null key,
        /// and any SuggestionEnum value other than suggested, full and fast all fall through to the
        /// final return true.
        /// </summary>
        public static bool GetDefaultSetting(string keyName, SuggestionEnum suggestionEnum)
        {
            switch (suggestionEnum)
            {
                // Recommended profile: cookies, saved passwords, the run list, menu order cache
                // and window size cache are off. The OtherBrowsers keys are not listed here, so
                // they still come back true through the final return.
                case SuggestionEnum.suggested:
                    switch (keyName)
                    {
                        //Все установленные по умолчанию чистки
                        case "SystemEasyCleaner.ExplorerTraces": return true;
                        case "SystemEasyCleaner.CleanRecentDocs": return true;
                        case "SystemEasyCleaner.Runlist": return false;
                        case "SystemEasyCleaner.SearchAssistantAutocomplete": return true;
                        case "SystemEasyCleaner.OtherMRUs": return true;
                        case "SystemEasyCleaner.SystemTraces": return true;
                        case "SystemEasyCleaner.Clipboard": return true;
                        case "SystemEasyCleaner.Memorydump": return true;
                        case "SystemEasyCleaner.ChkDiskFragments": return true;
                        case "SystemEasyCleaner.MenuOrderCache": return false;
                        case "SystemEasyCleaner.TrayNotificationCache": return true;
                        case "SystemEasyCleaner.WindowSizeLocationCache": return false;
                        case "SystemEasyCleaner.UserAssistHistory": return true;
                        case "SystemEasyCleaner.HotfixUninstaller": return true;
                        case "MSOfficeEasyCleaner.MSWorks": return true;
                        case "MSOfficeEasyCleaner.Office97": return true;
                        case "MSOfficeEasyCleaner.OfficeXP": return true;
                        case "MSOfficeEasyCleaner.Office2003": return true;
                        case "MSOfficeEasyCleaner.Office2007": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice1_14": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice2_0": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice2_1": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice2_4": return true;
                        case "AppTracesEasyCleaner.MSPrograms": return true;
                        case "AppTracesEasyCleaner.KnownPrograms": return true;
                        case "IEEasyCleaner.IECache": return true;
                        case "IEEasyCleaner.IECookies": return false;
                        case "IEEasyCleaner.IEHistory": return true;
                        case "IEEasyCleaner.RecentURLs": return true;
                        case "IEEasyCleaner.LastDownloadLocation": return true;
                        case "IEEasyCleaner.AutocompleteHistory": return true;
                        case "MozillaEasyCleaner.MozillaCache": return true;
                        case "MozillaEasyCleaner.MozillaCookies": return false;
                        case "MozillaEasyCleaner.MozillaInternetHistory": return true;
                        case "MozillaEasyCleaner.MozillaDownloadHistory": return true;
                        case "MozillaEasyCleaner.SavedFormInfo": return true;
                        case "MozillaEasyCleaner.SavedPasswords": return false;
                        case "OperaEasyCleaner.OperaCache": return true;
                        case "OperaEasyCleaner.OperaCookies": return false;
                        case "OperaEasyCleaner.OperaHistory": return true;
                        case "DiskSpaceEasyCleaner.GarbageFiles": return true;
                        case "DiskSpaceEasyCleaner.LogFiles": return true;
                        case "DiskSpaceEasyCleaner.PrefetchFiles": return true;
                        case "DiskSpaceEasyCleaner.MinidumpFiles": return true;
                        case "DiskSpaceEasyCleaner.MSSetupCache": return true;
                        case "DiskSpaceEasyCleaner.EmptyTempDirs": return true;
                        case "RegistryAndLinksEasyCleaner.InvalidRegistryEntries": return true;
                        case "RegistryAndLinksEasyCleaner.InvalidUninstallEntries": return true;
                        case "RecycleBinEasyCleaner.RecycleBin": return true;
                        case "SafariEasyCleaner.SafariCache": return true;
                        case "SafariEasyCleaner.SafariCookies": return false;
                        case "SafariEasyCleaner.SafariHistory": return true;
                        case "GoogleChromeEasyCleaner.GoogleChromeCookies": return false;
                    }
                    break;
                // Widest profile: every listed key is on except saved Mozilla passwords. The
                // Safari and Chrome keys are absent, so they fall through to true as well. For
                // example, SafariEasyCleaner.SafariCookies gives true here but false under
                // suggested and fast.
                case SuggestionEnum.full:
                    switch (keyName) 
                    {
                        case "SystemEasyCleaner.ExplorerTraces": return true;
                        case "SystemEasyCleaner.CleanRecentDocs": return true;
                        case "SystemEasyCleaner.Runlist": return true;
                        case "SystemEasyCleaner.SearchAssistantAutocomplete": return true;
                        case "SystemEasyCleaner.OtherMRUs": return true;
                        case "SystemEasyCleaner.SystemTraces": return true;
                        case "SystemEasyCleaner.Clipboard": return true;
                        case "SystemEasyCleaner.Memorydump": return true;
                        case "SystemEasyCleaner.ChkDiskFragments": return true;
                        case "SystemEasyCleaner.MenuOrderCache": return true;
                        case "SystemEasyCleaner.TrayNotificationCache": return true;
                        case "SystemEasyCleaner.WindowSizeLocationCache": return true;
                        case "SystemEasyCleaner.UserAssistHistory": return true;
                        case "SystemEasyCleaner.HotfixUninstaller": return true;
                        case "MSOfficeEasyCleaner.MSWorks": return true;
                        case "MSOfficeEasyCleaner.Office97": return true;
                        case "MSOfficeEasyCleaner.OfficeXP": return true;
                        case "MSOfficeEasyCleaner.Office2003": return true;
                        case "MSOfficeEasyCleaner.Office2007": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice1_14": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice2_0": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice2_1": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice2_4": return true;
                        case "AppTracesEasyCleaner.MSPrograms": return true;
                        case "AppTracesEasyCleaner.KnownPrograms": return true;
                        case "IEEasyCleaner.IECache": return true;
                        case "IEEasyCleaner.IECookies": return true;
                        case "IEEasyCleaner.IEHistory": return true;
                        case "IEEasyCleaner.RecentURLs": return true;
                        case "IEEasyCleaner.LastDownloadLocation": return true;
                        case "IEEasyCleaner.AutocompleteHistory": return true;
                        case "MozillaEasyCleaner.MozillaCache": return true;
                        case "MozillaEasyCleaner.MozillaCookies": return true;
                        case "MozillaEasyCleaner.MozillaInternetHistory": return true;
                        case "MozillaEasyCleaner.MozillaDownloadHistory": return true;
                        case "MozillaEasyCleaner.SavedFormInfo": return true;
                        // The only false entry in this table, so saved passwords stay off in all
                        // three profiles.
                        case "MozillaEasyCleaner.SavedPasswords": return false;
                        case "OperaEasyCleaner.OperaCache": return true;
                        case "OperaEasyCleaner.OperaCookies": return true;
                        case "OperaEasyCleaner.OperaHistory": return true;
                        case "OtherBrowsersEasyCleaner.OtherBrowsersCache": return true;
                        case "OtherBrowsersEasyCleaner.OtherBrowsersCookies": return true;
                        case "OtherBrowsersEasyCleaner.OtherBrowsersHistory": return true;
                        case "DiskSpaceEasyCleaner.GarbageFiles": return true;
                        case "DiskSpaceEasyCleaner.LogFiles": return true;
                        case "DiskSpaceEasyCleaner.PrefetchFiles": return true;
                        case "DiskSpaceEasyCleaner.MinidumpFiles": return true;
                        case "DiskSpaceEasyCleaner.MSSetupCache": return true;
                        case "DiskSpaceEasyCleaner.EmptyTempDirs": return true;
                        case "RegistryAndLinksEasyCleaner.InvalidRegistryEntries": return true;
                        case "RegistryAndLinksEasyCleaner.InvalidUninstallEntries": return true;
                        case "RecycleBinEasyCleaner.RecycleBin": return true;
                    }
                    break;
                // Matches suggested except that garbage files and both registry checks are off.
                // The OtherBrowsers keys are listed explicitly as true, which is also what
                // suggested returns for them through the fallback.
                case SuggestionEnum.fast:
                    switch (keyName)
                    {
                        //Все установленные по умолчанию чистики
                        case "SystemEasyCleaner.ExplorerTraces": return true;
                        case "SystemEasyCleaner.CleanRecentDocs": return true;
                        case "SystemEasyCleaner.Runlist": return false;
                        case "SystemEasyCleaner.SearchAssistantAutocomplete": return true;
                        case "SystemEasyCleaner.OtherMRUs": return true;
                        case "SystemEasyCleaner.SystemTraces": return true;
                        case "SystemEasyCleaner.Clipboard": return true;
                        case "SystemEasyCleaner.Memorydump": return true;
                        case "SystemEasyCleaner.ChkDiskFragments": return true;
                        case "SystemEasyCleaner.MenuOrderCache": return false;
                        case "SystemEasyCleaner.TrayNotificationCache": return true;
                        case "SystemEasyCleaner.WindowSizeLocationCache": return false;
                        case "SystemEasyCleaner.UserAssistHistory": return true;
                        case "SystemEasyCleaner.HotfixUninstaller": return true;
                        case "MSOfficeEasyCleaner.MSWorks": return true;
                        case "MSOfficeEasyCleaner.Office97": return true;
                        case "MSOfficeEasyCleaner.OfficeXP": return true;
                        case "MSOfficeEasyCleaner.Office2003": return true;
                        case "MSOfficeEasyCleaner.Office2007": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice1_14": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice2_0": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice2_1": return true;
                        case "OpenOfficeEasyCleaner.OpenOffice2_4": return true;
                        case "AppTracesEasyCleaner.MSPrograms": return true;
                        case "AppTracesEasyCleaner.KnownPrograms": return true;
                        case "IEEasyCleaner.IECache": return true;
                        case "IEEasyCleaner.IECookies": return false;
                        case "IEEasyCleaner.IEHistory": return true;
                        case "IEEasyCleaner.RecentURLs": return true;
                        case "IEEasyCleaner.LastDownloadLocation": return true;
                        case "IEEasyCleaner.AutocompleteHistory": return true;
                        case "MozillaEasyCleaner.MozillaCache": return true;
                        case "MozillaEasyCleaner.MozillaCookies": return false;
                        case "MozillaEasyCleaner.MozillaInternetHistory": return true;
                        case "MozillaEasyCleaner.MozillaDownloadHistory": return true;
                        case "MozillaEasyCleaner.SavedFormInfo": return true;
                        case "MozillaEasyCleaner.SavedPasswords": return false;
                        case "OperaEasyCleaner.OperaCache": return true;
                        case "OperaEasyCleaner.OperaCookies": return false;
                        case "OperaEasyCleaner.OperaHistory": return true;
                        case "OtherBrowsersEasyCleaner.OtherBrowsersCache": return true;
                        case "OtherBrowsersEasyCleaner.OtherBrowsersCookies": return true;
                        case "OtherBrowsersEasyCleaner.OtherBrowsersHistory": return true;
                        case "DiskSpaceEasyCleaner.GarbageFiles": return false;
                        case "DiskSpaceEasyCleaner.LogFiles": return true;
                        case "DiskSpaceEasyCleaner.PrefetchFiles": return true;
                        case "DiskSpaceEasyCleaner.MinidumpFiles": return true;
                        case "DiskSpaceEasyCleaner.MSSetupCache": return true;
                        case "DiskSpaceEasyCleaner.EmptyTempDirs": return true;
                        case "RegistryAndLinksEasyCleaner.InvalidRegistryEntries": return false;
                        case "RegistryAndLinksEasyCleaner.InvalidUninstallEntries": return false;
                        case "RecycleBinEasyCleaner.RecycleBin": return true;
                        case "SafariEasyCleaner.SafariCache": return true;
                        case "SafariEasyCleaner.SafariCookies": return false;
                        case "SafariEasyCleaner.SafariHistory": return true;
                        case "GoogleChromeEasyCleaner.GoogleChromeCookies": return false;
                    }
                    break;
            }
            // Reached for unknown keys, for keys missing from the selected table and for
            // unrecognised profiles, all of which are treated as enabled.
            return true;
        }
    }
}
