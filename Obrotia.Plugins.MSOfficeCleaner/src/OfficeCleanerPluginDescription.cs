/*
 * Describes a Microsoft Office trace cleaner plugin to the plugin framework: its translated texts,
 * image, whether it counts as run, the registry keys and files it cleans and the control it shows.
 * The cleaning list is built in two steps. The CleaningInfo getter reads five on/off settings from
 * settingsKeeper and passes them to the static GetCleaningInfo. That method appends entries for
 * each chosen program and raises the disk-file flag through a ref argument. LastSuccessfulRunDate
 * probes five registry keys to decide whether to report the base date, and the plugin control is
 * created on first request and then reused.
 */
using System;

using Obrotia.PluginsFramework;


namespace Obrotia.Plugins.MSOfficeCleaner
{
    /// <summary>
    /// The override members and the call to base.LastSuccessfulRunDate show that IPluginDescription
    /// is a base class here, supplying the inherited members this class fills in and reads, such as
    /// settingsKeeper and cleansDiskFiles.
    /// </summary>
    public class OfficeCleanerPluginDescription : IPluginDescription
    {

        #region Members

        /// <summary>
        /// Holds the control created by the PluginControl getter. It is null until that getter is
        /// first read and is then kept for the life of this description.
        /// </summary>
        private OfficeCleaner pluginControl;

        #endregion

        #region Constructors

        /// <summary>
        /// Fills the inherited descriptive members; nothing here reads settings or the registry, so
        /// constructing a description has no side effects beyond the translation lookups.
        /// </summary>
        public OfficeCleanerPluginDescription()
        {
            // Each translated text is looked up by its key, with the English text passed as the
            // fallback argument.
            pluginTitle = AbFlexTrans.LanguageManager.Instance.GetTranslation("MSOfficeCleaner.OfficeCleanerPluginDescription.PluginTitle", "Clean MS Office");
            pluginCompleteName = AbFlexTrans.LanguageManager.Instance.GetTranslation("MSOfficeCleaner.OfficeCleanerPluginDescription.PluginCompleteName", "Microsoft Office Cleaner");
            // The key name is a fixed string and is not translated, unlike the other texts set
            // here.
            pluginKeyNames = "MicrosoftOfficeCleaner";
            pluginDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("OfficeCleaner.OfficeCleaner.labelControl2", "Cleans Microsoft Office Traces from the system.");
            pluginCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("MSOfficeCleaner.OfficeCleanerPluginDescription.PluginCategory", "Application Trace Cleaner");
            pluginSubCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("MSOfficeCleaner.OfficeCleanerPluginDescription.PluginSubCategory", "Office Traces");
            pluginImage = Obrotia.Plugins.MSOfficeCleaner.Properties.Resources.ms_office_tweaks;
            isEasyClean = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reports DateTime.Now when none of the five probed keys exists, so the plugin shows as
        /// having just run whenever the current user has none of these program keys; otherwise it
        /// returns the base class date.
        /// </summary>
        public override DateTime LastSuccessfulRunDate
        {
            get
            {
                bool msW, off97, offXP, off2003, off2007;
                // Each probe checks only that the key exists under HKCU, not its content. One
                // existing key is enough to fall through to the base date; for example, if only
                // the 12.0 Common key exists, off2007 is true and base.LastSuccessfulRunDate is
                // returned.
                msW = RegistryHelper.IsKeyExist(@"HKCU\Software\Microsoft\Works\4.0");
                off97 = RegistryHelper.IsKeyExist(@"HKCU\Software\Microsoft\Office\8.0\Common");
                offXP = RegistryHelper.IsKeyExist(@"HKCU\Software\Microsoft\Office\10.0\Common");
                off2003 = RegistryHelper.IsKeyExist(@"HKCU\Software\Microsoft\Office\11.0\Common");
                off2007 = RegistryHelper.IsKeyExist(@"HKCU\Software\Microsoft\Office\12.0\Common");
                if (!msW && !off97 && !offXP && !off2003 && !off2007)
                {
                    // This value changes on every read, so two reads of the property in this case
                    // will not match.
                    return DateTime.Now;
                }
                return base.LastSuccessfulRunDate;
            }
        }

        /// <summary>
        /// Recomputed on each read from the current settings, so changes made between reads are
        /// picked up; nothing is cached.
        /// </summary>
        public override CleaningProcessorInfo CleaningInfo
        {
            get
            {
                //check which cleaning tasks shall be executed
                AbSettingsKeeper.SettingEntry entry;
                bool cleanMSWorks = false;
                // A flag becomes true only when the entry exists and its Value is exactly the
                // string "1"; a missing entry or any other value, such as "0" or "true", leaves it
                // false. The same test is repeated for all five settings.
                entry = settingsKeeper.GetEntry("MSOfficeCleaner.MSWorks");
                if ((entry != null) && (entry.Value == "1"))
                {
                    cleanMSWorks = true;
                }

                bool cleanOffice97 = false;
                entry = settingsKeeper.GetEntry("MSOfficeCleaner.Office97");
                if ((entry != null) && (entry.Value == "1"))
                {
                    cleanOffice97 = true;
                }

                bool cleanOfficeXP = false;
                entry = settingsKeeper.GetEntry("MSOfficeCleaner.OfficeXP");
                if ((entry != null) && (entry.Value == "1"))
                {
                    cleanOfficeXP = true;
                }

                bool cleanOffice2003 = false;
                entry = settingsKeeper.GetEntry("MSOfficeCleaner.Office2003");
                if ((entry != null) && (entry.Value == "1"))
                {
                    cleanOffice2003 = true;
                }

                bool cleanOffice2007 = false;
                entry = settingsKeeper.GetEntry("MSOfficeCleaner.Office2007");
                if ((entry != null) && (entry.Value == "1"))
                {
                    cleanOffice2007 = true;
                }

                // Passes the inherited cleansDiskFiles field by reference so GetCleaningInfo can
                // set it to true. When no Office version is chosen, the field keeps whatever value
                // it already had, since nothing here resets it to false.
                return GetCleaningInfo(cleanMSWorks, cleanOffice97, cleanOfficeXP, cleanOffice2003, cleanOffice2007, ref cleansDiskFiles);
            }
        }

        /// <summary>
        /// The entries of the chosen programs, shared with OfficeEasyCleanerPluginDescription.
        /// </summary>
        internal static CleaningProcessorInfo GetCleaningInfo(bool cleanMSWorks, bool cleanOffice97, bool cleanOfficeXP, bool cleanOffice2003, bool cleanOffice2007, ref bool cleansDiskFiles)
        {
                // Entries are appended in a fixed order, Works first and then 97, XP, 2003 and
                // 2007, each block only when its flag is true. With all flags false the result is
                // an empty CleaningProcessorInfo.
                CleaningProcessorInfo resultInfo = new CleaningProcessorInfo();
                // The Works block adds a single registry entry and, unlike the four Office blocks,
                // does not touch cleansDiskFiles, so choosing only Works leaves that flag
                // unchanged.
                if (cleanMSWorks)
                {
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Works\4.0\Recent File List"));
                }

                if (cleanOffice97)
                {
                    // Every Office block adds this same recent-files pattern under %appdata%, so
                    // choosing two versions, say 97 and 2003, puts this FileCleaningInfo into the
                    // list twice.
                    resultInfo.Add(new FileCleaningInfo(@"%appdata%\Microsoft\Office\Recent\*.*"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\8.0\Excel\Recent File List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\8.0\Project\Recent File List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\8.0\PowerPoint\Recent File List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\8.0\PowerPoint\Recent Folder List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\8.0\Common\Internet\LocationOfComponents"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\8.0\Access\Settings"));
                    // Set because this block includes a FileCleaningInfo. Each of the four Office
                    // blocks adds a file entry and sets the flag, and none of them clears it.
                    cleansDiskFiles = true;
                }

                if (cleanOfficeXP)
                {
                    resultInfo.Add(new FileCleaningInfo(@"%appdata%\Microsoft\Office\Recent\*.*"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\10.0\PowerPoint\Recent File List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\10.0\Excel\Recent Files"));
                    // These three FrontPage keys sit outside the Office\10.0 tree and have no
                    // version in their path, yet they are added only under the XP flag.
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\FrontPage\Explorer\FrontPage Explorer\Recent File List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\FrontPage\Explorer\FrontPage Explorer\Recent Page List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\FrontPage\Explorer\FrontPage Explorer\Recent Web List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\10.0\Word\Recent Templates"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\10.0\Common\Internet\\UseRWHlinkNavigation"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\10.0\Word\Data\\Settings"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\10.0\Access\Settings"));
                    cleansDiskFiles = true;
                }

                if (cleanOffice2003)
                {
                    resultInfo.Add(new FileCleaningInfo(@"%appdata%\Microsoft\Office\Recent\*.*"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Excel\Recent Files"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Common\Open Find\Microsoft Office Word\Settings\Save As\File Name MRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\PowerPoint\Recent File List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Publisher\Recent File List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\InfoPath\Recent File List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Common\Internet\Server Cache"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Common\Internet\\UseRWHlinkNavigation"));
                    // The MSPaper keys likewise sit outside the Office\11.0 tree but are tied to
                    // the 2003 flag.
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\MSPaper 11.0\Persist File Name"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\MSPaper 11.0\Recent File List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Word\Data\\Settings"));
                    // Visio recent files are listed as eight separate entries, LastFile1 through
                    // LastFile8; any further slot would need a line of its own.
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Visio\Application\\LastFile1"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Visio\Application\\LastFile2"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Visio\Application\\LastFile3"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Visio\Application\\LastFile4"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Visio\Application\\LastFile5"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Visio\Application\\LastFile6"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Visio\Application\\LastFile7"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Visio\Application\\LastFile8"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Outlook\Contact\\QuickFindMRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Outlook\Contact\\StripSearchMRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\11.0\Outlook\Preferences\\LocationMRU"));
                    cleansDiskFiles = true;
                }

                // The 2007 block uses only 12.0 keys. Unlike the 2003 block, it targets File MRU
                // keys and Open Find Save As lists for several applications and adds no Visio or
                // Outlook entries.
                if (cleanOffice2007)
                {
                    resultInfo.Add(new FileCleaningInfo(@"%appdata%\Microsoft\Office\Recent\*.*"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Common\Open Find\Microsoft Office Word\Settings\Save As\File Name MRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Word\File MRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Excel\File MRU"));
                    // Access recent entries are listed one by one, MRU1 through MRU8, in the same
                    // way as the Visio slots above.
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Access\Settings\\MRU1"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Access\Settings\\MRU2"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Access\Settings\\MRU3"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Access\Settings\\MRU4"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Access\Settings\\MRU5"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Access\Settings\\MRU6"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Access\Settings\\MRU7"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Access\Settings\\MRU8"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\PowerPoint\File MRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Common\Open Find\Microsoft Office PowerPoint\Settings\Save As\File Name MRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Common\Open Find\Microsoft Office InfoPath\Settings\Open\File Name MRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Common\Open Find\Microsoft Office InfoPath\Settings\Save As\File Name MRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Common\Open Find\Microsoft Office Excel\Settings\Save As\File Name MRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Common\Open Find\Microsoft Office Publisher\Settings\Save As\File Name MRU"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\Publisher\Recent File List"));
                    resultInfo.Add(new RegistryCleaningInfo(@"HKCU\Software\Microsoft\Office\12.0\InfoPath\Recent File List"));
                    cleansDiskFiles = true;
                }

                // Example: with only cleanOffice97 true, the list holds 7 entries, one file
                // pattern and six registry keys, and cleansDiskFiles becomes true.
                return resultInfo;
        }

        /// <summary>
        /// Always returns null, so this plugin offers no options control and any caller reading it
        /// must handle null.
        /// </summary>
        public override OptionsControl OptionsControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Creates the OfficeCleaner on first read and returns the same instance afterwards.
        /// PluginID is assigned only at creation, so a PluginID changed later does not reach the
        /// cached control.
        /// </summary>
        public override PluginControl PluginControl
        {
            get
            {
                if (pluginControl == null)
                {
                    pluginControl = new OfficeCleaner();
                    pluginControl.PluginID = this.PluginID;
                }
                return pluginControl;
            }
        }

        #endregion

    }
}
