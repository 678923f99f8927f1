/*
 * Holds the application's shared fixed strings and tunable settings, and fills the tunable ones
 * once, in the static constructor, from the settings store and the registry. The action and status
 * texts, backup tags and settings keys are compile-time constants, so using them never triggers
 * that constructor. Touching any other static member for the first time runs it, so the settings
 * store it reads must be ready by then. The constructor builds the backup and report folders under
 * local application data. It replaces the delete method, skin, search and drive exceptions, minor
 * version and backup size limit with stored values, merges extra exceptions into the list, and
 * sets RegistryBlocked from machine or user policy.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;

namespace Obrotia.PluginsFramework
{
    public static class Constants
    {
        /// <summary>
        /// Because these are const, other assemblies get copies fixed at build time, so changing a
        /// text here means rebuilding every assembly that uses it.
        /// </summary>
        public const string ACTION_DELETE = "DELETE";
        public const string ACTION_CLEAR = "CLEAR";
        public const string ACTION_EMPTY = "EMPTY";
        public const string STATUS_NOTEMPTY = "NOT EMPTIED";
        public const string STATUS_EMPTY = "EMPTIED";
        public const string STATUS_DELETED = "DELETED";
        public const string STATUS_NOTDELETED = "SKIPPED";
        public const string STATUS_INVALIDVALKEY = "INVALID VAL/KEY";
        public const string STATUS_ACCESSDENIED = "ACCESS DENIED";
        public const string STATUS_UNKNOWNERROR = "UNKNOWN ERROR";
        public const string STATUS_DIRNOTFOUND = "DIR NOT FOUND";
        public const string STATUS_FILENOTFOUND = "FILE NOT FOUND";
        public const string STATUS_INUSE_NOTDELETED = "IN USE. CAN'T BE DELETED";

        public const string BackupFileName = "Backup.info";
        public const string ReportFileExtension = ".wngr";
        public const string BACKUP_FILE = "FILE";
        public const string BACKUP_DIR = "DIR";
        public const string BACKUP_REG = "REG";

        /// <summary>
        /// These are keys looked up in the settings store. The three exception-related keys are
        /// read with SearchExceptionsCategory as the second argument to GetEntry; the others read
        /// in the static constructor use the key alone.
        /// </summary>
        public const string SchedularKey = "Scheduler.EasyCleanScheduled";
        public const string PriorityKey = "EasyClean.Priority";
        public const string FileDeleteMethodKey = "CleaningOptions.FileDeleteMethod";
        public const string KeepBackupKey = "BackupOptions.PerformBackup";
        public const string SkinKey = "WashAndGoOptions.SkinName";
        public const string SearchExceptionsCategory = "searchexceptions";
        public const string SearchExceptionsKey = "WashAndGo.SearchExceptions";
        public const string SearchExceptionsUpdateKey = "WashAndGo.SearchExceptionsUpdate";
        public const string DrivesExceptionsKey = "WashAndGo.DrivesExceptions";
        public const string MaxFileSizeToBackupKey = "WashAndGo.MaxFileSizeToBackup";
        public const string LastScannedTimeKey = "LastScannedTime";
        public const string EasyCleanPerformedTimeKey = "EasyClean.LastScannedTime";

        

        public const ManagerType ManagerType = AbSettingsKeeper.Managers.ManagerType.DBManager;
        public const string ApplicationKeyName = "WashAndGo";
        public const string FakeMinorBuild = ".1";
        public const string minorVersionKey = "abcore.version.settings";

        /// <summary>
        /// Content of the WashAndGoBackup folder in local application data folder
        /// </summary>
        public static readonly string BackupFolderName = "";

        /// <summary>
        /// This is assigned in the static constructor, which runs before any code can read it, so
        /// the initializer value is never observed.
        /// </summary>
        public static readonly string ReportsFolderName = "";

        /// <summary>
        /// This field is not readonly, so it can change after startup. FileHelper.Delete(string)
        /// reads it on every call, so a change applies to the next deletion.
        /// </summary>
        public static DeleteMethod DeleteMethod = DeleteMethod.SimpleDelete;
        public static string SkinName = "iMaginary";
        /// <summary>
        /// This is a list of fragments separated by pipes. FileHelper.NameInSearchExceptions treats
        /// each non-empty piece as a case-insensitive substring of a file name. The static
        /// constructor may replace this list with a stored one and append update entries to it.
        /// </summary>
        public static string SearchExceptions = "StadtCAD|Autodesk|M-DVD.Org|acad|Stampitinstall.log|AstroWorldSuite|Opa15.bak|Opa14.bak|Opa13.bak|Opa9.bak|Opa10.bak|Opa11.bak|Opa12.bak|DATA.BAK|PCDLIB32.DLL|NTMSDATA.BAK|MMVISUAL.INT|MRBSTAT.LOG|WZ.PIF|PX.INI|DYNHOME.DYH|THUMB1.DIB|THUMB2.DIB|PCHEALTH|HPQGENDS.TMP|ROBOEX32.DLL|MSVCP60.DLL|DAO360.DLL|MSOWS407.DLL|HLP95EN.DLL|LFBMP70N.DLL|LFGIF70N.DLL|PCDLIB32.DLL|MFC42.DLL|SYMEVNT1.DLL|S32EVNT1.DLL|CDRAL.DLL|HMPG1R.DLL|MPG1MVX.DLL|NavBrowser.exe|AiODriver|OmniPagePro|ImageStudio|OPA11.BAK|Office\\Data|dao350.dll|patchw32.dll|ct32.dll|incredmail|INDRED~|SELFREG.DLL|Lfcmp70n.dll|Pinnacle|dialogs.~tm|funmapi32.dll|funmap~|digitalimaging|hewlet-packard|FrHlpEn.GID|SymantecShared|AntiVirus|NAVAPW32.exe|settings.bak|MyAuth.dat|common.txt|ltkrn70n.dll|scan.msi|AVEwin32.dll|programme\\ScanSoft|EUROFIBU|WNDTLS32.DLL|SENDTO|autoexec.bat|config.sys|Data.sav|Delphi5.gid|DatCrt.pif|io.sys|msdos.sys|Script.bak|System.bak|System.old|User.old|Win.bak|Win.old|C:\\programme\\DesignPro\\|.part|gdiPlus.dll|MFC71.dll|filerepository|InstalledRepository|Brockhaus|hpqgends.tmp|AutoCAD|web-fotogalerie|gdiplus.dll|mfc71.dll|fspex.exe|VHV Hannover|PhotoshopElements|F-Secure|Roxio|msvcirt.dll|Vodafone|TVChannelList|googlearth.exe.local|kh20|DRVFreqDB4User|myplaces.kml.tmp|Roxio Central|sonic|sonic shared|dpl100.dll|CGraphics.ini|PRO11.MSI|banking|StarOffice|f-secure internet security|policy.ipf.bak|fspc|ltkrn12n.dll|High Secure Professional|Hewlett-Packard|hpqgnds2.tmp|TVChannelList|Foxmail|mfc70u.dll|msvcp70.dll|msvcr70.dll|mfc71.dll|LTDIS12n.dll|PowerCinema|radiochannellist.tmp|tvchannellist|tvdevicelist.tmp|tvchannellist_epg.tmp|tvchannellist_bvbt.tmp|tvchannellist_dvbs.tmp|tvchannellist_cable.tmp|tvchannellist_antenna.tmp|Kaspersky Lab|PhotoImpact|ATI.ACE|Fritz!Box|mfc71u.dll|Nero|msvcr71.dll|msvcp71.dll|Thunderbird|Personal Firewall|Filou-NC.msi|googlearth|at171.dll|exe.local|insider.bak|C:\\programme\\Erinnerung|Upisoft|hispeed security package|McAffee|T-TeleSec Personal Security Service|specialaudio|sambroadcaster|x86_Microsoft.Windows:Networking.RtcRes_6595b64144ccf1df_5.2.2.3_de_78e7f208|BOOTSECT.BAK|washandgo.dat|ntuser.dat|System32\\config|passwd.log|pubpol|policy|NativeImages|.sbd|.msf|PaperPort|ScanSoft|Ahead|Ulead Systems|T-Mobile|Digital Imaging|StarOffice|StarOffice 8|StampIt|WISO|Sparbuch|Digitaler Routenplaner|Lexware|Pinnacle|TempSBE|ootmapi.dll|warkraft|VVW chip|UNICOWS.DLL|$Recycle.Bin|Brother|Lenovo|";

        public static string DrivesExceptions = "";
        /// <summary>
        /// The initializer is in megabytes, but the static constructor always overwrites it with a
        /// byte count: 100 * 1024 * 1024 = 104857600 when no setting is stored.
        /// </summary>
        public static long MaxFileSizeToBackup = 100; // 100 MB by default

        /// <summary>
        /// This starts false and is set true by the static constructor when registry-tool policy is
        /// found in either hive.
        /// </summary>
        public static readonly bool RegistryBlocked = false;

        public static readonly bool ShowWelcomeScreen = true;

        public static readonly int AlarmWarnDays = 7;
        public static readonly int AlarmCriticalDays = 20;

        public const string fullPrice = "29,95 €";
        public const string fullPriceDollar = "39,95 $";

        public const int defaultShowNewsboxFirstAfter = 2; //every 2nd time
        public const string SchedulerTaskName = "WashAndGo EasyClean";
        public const string SchedulerLogonTaskName = "WashAndGo EasyClean Logon";
        public const int DefaultAutoUpdateInXDays = 31;
        public const int WorkerUpdateTimeFastProcesses = 70; //I/O, fast
        public const int WorkerUpdateTimeSlowProcesses = 40; //Search for files, slow
        public static readonly string version = "2009";
        public static readonly float majorVersion = 11.5f;
        public static readonly float minorVersion = 1f;
        public static bool RescanDiskSpace = false;
        public static readonly TimeSpan testVersionUsableFor = TimeSpan.FromDays(30);
        public static readonly TimeSpan testVersionUsableWithoutRegistrationFor = TimeSpan.FromDays(10);
        public static readonly TimeSpan defaultPrefetchFileIsOldAfter = TimeSpan.FromDays(5);

        /// <summary>
        /// The static constructor runs once, on first access to a non-constant member. Field
        /// initializers run before its body, so fallbacks such as the default SkinName and
        /// SearchExceptions are already in place when stored values are checked.
        /// </summary>
        static Constants()
        {
            // Both folders sit under a vendor folder and then the application key name inside
            // local application data. Path.Combine supplies the separators between the parts.
            string baseName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obrotia");
            baseName = Path.Combine(baseName, ApplicationKeyName);
            BackupFolderName = Path.Combine(baseName, "WashAndGoBackups");
            ReportsFolderName = Path.Combine(baseName, "WashAndGoReports");

            //Load delete method from settings
            SettingsKeeper settings = ApplicationSettings.SettingsKeeper;
            SettingEntry setting = settings.GetEntry(FileDeleteMethodKey);
            // A stored "1" means SimpleDelete. A missing entry or any other value, including "0"
            // or text, gives OnePass.
            DeleteMethod = setting != null && setting.Value == "1" ? DeleteMethod.SimpleDelete : DeleteMethod.OnePass; //default is One Pass

            setting = settings.GetEntry(SkinKey);
            // An empty stored value counts as absent, so the initializer's skin name stays. The
            // exception list, drive list, version and size limit below follow the same pattern.
            SkinName = setting != null && !String.IsNullOrEmpty(setting.Value) ? setting.Value : SkinName;

            setting = settings.GetEntry(SearchExceptionsKey, SearchExceptionsCategory);
            SearchExceptions = setting != null && !String.IsNullOrEmpty(setting.Value) ? setting.Value : SearchExceptions;

            setting = settings.GetEntry(SearchExceptionsUpdateKey, SearchExceptionsCategory);
            // Extra exceptions are kept apart from the main list and merged into it below rather
            // than replacing it, so entries from both survive.
            string SearchExceptionsUpdate = setting != null && !String.IsNullOrEmpty(setting.Value) ? setting.Value : "";

            List<string> preInstalledExceptions = new List<string>();
            // This is a snapshot of the entries before merging. Membership is checked only against
            // this snapshot, with a case-sensitive Contains, so for stored "a|b" and update "B|c"
            // the result is "a|b|B|c".
            preInstalledExceptions.AddRange(SearchExceptions.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));

            // add new exceptions to the old ones
            foreach (string s in SearchExceptionsUpdate.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                if (!preInstalledExceptions.Contains(s))
                {
                    // Appending to a list that already ends in a separator, as the default does,
                    // leaves an empty piece between the two. NameInSearchExceptions splits with
                    // RemoveEmptyEntries, so that empty piece is ignored there.
                    SearchExceptions = String.Format("{0}|{1}", SearchExceptions, s);
                }
            }

            setting = settings.GetEntry(minorVersionKey);
            string minorVersionString = setting != null && !String.IsNullOrEmpty(setting.Value) ? setting.Value : "1";

            // TryParse uses the current culture. It sets minorVersion to 0 when the text does not
            // parse, for example "x".
            float.TryParse(minorVersionString, out minorVersion);

            setting = settings.GetEntry(DrivesExceptionsKey, SearchExceptionsCategory);
            DrivesExceptions = setting != null && !String.IsNullOrEmpty(setting.Value) ? setting.Value : DrivesExceptions;

            setting = settings.GetEntry(MaxFileSizeToBackupKey);
            // The setting is stored in whole megabytes and turned into bytes here: a stored "50"
            // becomes 50 * 1024 * 1024 = 52428800.
            MaxFileSizeToBackup = setting != null && !String.IsNullOrEmpty(setting.Value) ? Convert.ToInt32(setting.Value) * 1024 * 1024 : 100 * 1024 * 1024; //turn to Bytes //100 MB by default

            setting = settings.GetEntry("WashAndGo.ShowWelcomeScreen");
            // Only the exact text "False" hides the welcome screen; "false" or any other value
            // keeps it shown.
            if (setting != null && setting.Value == "False")
            {
                ShowWelcomeScreen = false;
            }
            object DisableRegistryTools = null;
            object DisableRegistryTools2 = null;

            // Any exception while reading policy is swallowed, and RegistryBlocked keeps whatever
            // was set before it. A machine-level block found before a failure on the user key
            // still counts.
            try
            {
                //disable registry tools (new setting) is site wich.
                RegistryKey rKey1 = Registry.LocalMachine;
                rKey1 = rKey1.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\System");
                if (rKey1 != null)
                {
                    DisableRegistryTools = rKey1.GetValue("DisableRegistryTools");
                }

                // Only a DWORD value, boxed as int, equal to 1 counts. A missing value, a string
                // "1" or any other number leaves the flag unchanged.
                if (DisableRegistryTools is int && ((int)DisableRegistryTools) == 1)
                {
                    RegistryBlocked = true;
                }

                RegistryKey rKey2 = Registry.CurrentUser;
                rKey2 = rKey2.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\System");
                if (rKey2 != null)
                {
                    DisableRegistryTools2 = rKey2.GetValue("DisableRegistryTools");
                }



                // The user-level value is checked on its own, so a block in either hive is enough.
                // A 0 here does not clear a machine-level 1.
                if (DisableRegistryTools2 is int && ((int)DisableRegistryTools2) == 1)
                {
                    RegistryBlocked = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
