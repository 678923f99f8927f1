/*
 * Backup options page. The constructor fills the editors from stored settings and from the current
 * in-memory size limit, translates the captions, and names the page. SaveSettings writes the
 * editor states back. The backup switch, the keep duration and the maximum backup size round-trip
 * through settingsKeeper, and a stored duration of "-1" means automatic removal is off. The size
 * limit is held in megabytes in the combo box and in settings, but in bytes in
 * Constants.MaxFileSizeToBackup. SaveSettings updates that constant too, so the next instance of
 * this control starts from the new value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Obrotia.PluginsFramework;
using AbFlexTrans;
using Obrotia.Logging;

namespace Obrotia.Plugins.Backups
{
    public partial class BackupsOptionsControl : OptionsControl
    {
        /// <summary>
        /// Lookup table behind comboBox1, with one row per offered size limit, keyed by FileSize in
        /// megabytes and carrying a translated caption for display.
        /// </summary>
        DataTable backupFileSize;

        public BackupsOptionsControl()
        {
            InitializeComponent();

            // A missing entry counts as enabled, so backups are on by default; otherwise only the
            // exact text "1" checks the box.
            AbSettingsKeeper.SettingEntry first = settingsKeeper.GetEntry("BackupOptions.PerformBackup");
            chkKeepBackups.Checked = first == null || first.Value == "1" ? true : false;

            // The duration items must be loaded before any selection below is made.
            cboKeepBackupsDuration.Properties.Items.AddRange(BackupsReader.KeepBackupDuration);
            first = settingsKeeper.GetEntry(BackupsReader.KeepBackupDurationKey);
            int index = 0;
            // There are three cases: no entry turns removal on and selects position 6; "-1" turns
            // removal off with no selection; any other value turns removal on and selects the
            // matching item.
            if (first == null)
            {
                chkRemoveBackupsAutomatically.Checked = true;
                cboKeepBackupsDuration.SelectedIndex = 6;
            }
            else if (first.Value == "-1")
            {

                chkRemoveBackupsAutomatically.Checked = false;
                cboKeepBackupsDuration.SelectedIndex = -1;
            }
            else
            {
                chkRemoveBackupsAutomatically.Checked = true;
                // Text that does not parse as a number falls back to 6.
                if (!int.TryParse(first.Value, out index))
                    index = 6;

                cboKeepBackupsDuration.SelectedItem = index;
            }

            //backup file size choices
            backupFileSize = new DataTable();
            DataColumn colFileSize = new DataColumn("FileSize", typeof(int));
            backupFileSize.Columns.Add(colFileSize);
            backupFileSize.Columns.Add(new DataColumn("LocalizedName", typeof(string)));
            // The primary key on FileSize is what lets Rows.Contains below look a row up by size
            // in megabytes.
            backupFileSize.PrimaryKey = new DataColumn[] { colFileSize };

            // There are eight fixed choices, taken in order from BackupsReader.BackupFileSize,
            // each paired with a translated caption.
            backupFileSize.Rows.Add(new object[] { BackupsReader.BackupFileSize[0], 
                LanguageManager.Instance.GetTranslation(StringConstants.ApplicationTitle + ".Backups.BackupsOptionsControl.FileSize5", "bis 5 MB") });

            backupFileSize.Rows.Add(new object[] { BackupsReader.BackupFileSize[1], 
                LanguageManager.Instance.GetTranslation(StringConstants.ApplicationTitle + ".Backups.BackupsOptionsControl.FileSize10", "bis 10 MB") });

            backupFileSize.Rows.Add(new object[] { BackupsReader.BackupFileSize[2], 
                LanguageManager.Instance.GetTranslation(StringConstants.ApplicationTitle + ".Backups.BackupsOptionsControl.FileSize25", "bis 25 MB") });

            backupFileSize.Rows.Add(new object[] { BackupsReader.BackupFileSize[3], 
                LanguageManager.Instance.GetTranslation(StringConstants.ApplicationTitle + ".Backups.BackupsOptionsControl.FileSize50", "bis 50 MB") });

            backupFileSize.Rows.Add(new object[] { BackupsReader.BackupFileSize[4], 
                LanguageManager.Instance.GetTranslation(StringConstants.ApplicationTitle + ".Backups.BackupsOptionsControl.FileSize100", "bis 100 MB") });

            backupFileSize.Rows.Add(new object[] { BackupsReader.BackupFileSize[5], 
                LanguageManager.Instance.GetTranslation(StringConstants.ApplicationTitle + ".Backups.BackupsOptionsControl.FileSize250", "bis 250 MB") });

            backupFileSize.Rows.Add(new object[] { BackupsReader.BackupFileSize[6], 
                LanguageManager.Instance.GetTranslation(StringConstants.ApplicationTitle + ".Backups.BackupsOptionsControl.FileSize500", "bis 500 MB") });

            backupFileSize.Rows.Add(new object[] { BackupsReader.BackupFileSize[7], 
                LanguageManager.Instance.GetTranslation(StringConstants.ApplicationTitle + ".Backups.BackupsOptionsControl.FileSize1500", "bis 1500 MB") });

            // Binding shows LocalizedName, while SelectedValue reads and writes the FileSize key,
            // which SaveSettings parses.
            comboBox1.DataSource = backupFileSize;
            comboBox1.DisplayMember = "LocalizedName";
            comboBox1.ValueMember = "FileSize";

            //get File Size              
            string strHelp = FileSizeHelper.GetSizeAsString(Constants.MaxFileSizeToBackup).Replace("MB", "").Trim();
            // The starting size comes from the runtime constant, not from settings. The formatted
            // size has "MB" stripped and is parsed, so "250 MB" gives 250, while text such as "1
            // GB" fails to parse and falls back to 100.
            int iSize;
            if (!int.TryParse(strHelp, out iSize))
                iSize = 100;

            // A size that is not one of the offered keys is replaced by 100, so a limit lying
            // between the choices is not kept.
            if (backupFileSize.Rows.Contains(iSize))
                comboBox1.SelectedValue = iSize;
            else
                comboBox1.SelectedValue = 100;
            
            ///////////////
            // languages //
            ///////////////
            labelControl1.Text = LanguageManager.Instance.GetTranslation("Backups.BackupsOptionsControl.labelControl1", "Maximum File Size to backup");
            labelControl3.Text = LanguageManager.Instance.GetTranslation("Backups.BackupsOptionsControl.labelControl3", "When this option is activated, WashAndGo will keep all deleted files. You can restore these files under BackupCenter.");
            chkRemoveBackupsAutomatically.Properties.Caption = LanguageManager.Instance.GetTranslation("Backups.BackupsOptionsControl.chkRemoveBackupsAutomatically", "Remove Backups automatically after ");
            chkKeepBackups.Properties.Caption = LanguageManager.Instance.GetTranslation("Backups.BackupsOptionsControl.chkKeepBackups", "Create Backups");
            groupControlBackups.Text = LanguageManager.Instance.GetTranslation("Backups.BackupsOptionsControl.groupControlBackups", "Backups");
            lblBackupDescription.Text = LanguageManager.Instance.GetTranslation("Backups.BackupsOptionsControl.lblBackupDescription", "For security reasons we temporarily backup any file before we clean it.");
            lblDays.Text = LanguageManager.Instance.GetTranslation("Backups.BackupsOptionsControl.lblDays", "days");
            lblFileLimit.Text = LanguageManager.Instance.GetTranslation("Backups.BackupsOptionsControl.lblFileLimit", "Some files to be cleaned are simply to big. Type in here the maximum file size for saving a backup-copy of it.");
            labelControl1.Text = LanguageManager.Instance.GetTranslation("Backups.BackupsOptionsControl.labelControl1", "Maximum File Size to backup");

            // These inherited fields name and picture this page, and the title label repeats the
            // translated option name.
            categoryName = LanguageManager.Instance.GetTranslation("CleaningOptionsControl.CategoryName", "Global");
            optionName = LanguageManager.Instance.GetTranslation("Backups.BackupsOptionsControl.OptionName", "Backup & Restore Options");
            optionImage = Properties.Resources.restore;

            lblTitle.Text = optionName;
        }

        /// <summary>
        /// Writes the editors back in the formats the constructor reads: "1" or "0" for the switch,
        /// the chosen duration item's text or "-1", and the size in megabytes.
        /// </summary>
        public override void SaveSettings()
        {
            settingsKeeper.SetEntry("BackupOptions.PerformBackup", chkKeepBackups.Checked ? "1" : "0");

            // Removal checked but with no duration chosen is stored as "-1", the same as removal
            // off, so on reload the box comes back unchecked.
            if (chkRemoveBackupsAutomatically.Checked && cboKeepBackupsDuration.SelectedIndex != -1)
            {
                settingsKeeper.SetEntry(BackupsReader.KeepBackupDurationKey, cboKeepBackupsDuration.SelectedItem.ToString());
            }
            else
            {
                settingsKeeper.SetEntry(BackupsReader.KeepBackupDurationKey, "-1");
            }

            //File size for backup
            int size = int.Parse(comboBox1.SelectedValue.ToString());

            // This entry is stored as an int, unlike the strings above. The constructor never
            // reads it back and takes the size from the runtime constant set below instead.
            settingsKeeper.SetEntry("WashAndGo.MaxFileSizeToBackup", size);
            // The runtime limit is in bytes and takes effect at once; for example, 250 MB becomes
            // 250 * 1024 * 1024 = 262,144,000.
            Constants.MaxFileSizeToBackup = size * 1024 * 1024;
        }
    }
}
