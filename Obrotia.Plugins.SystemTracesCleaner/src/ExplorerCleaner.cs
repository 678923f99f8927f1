/*
 * Builds the Windows Explorer page as a group holding four check boxes at fixed positions and a
 * button under them. The constructor reads each box's saved value from settingsKeeper. A click on
 * the button writes all four values back, then starts the plugin action, but only when at least
 * one box is ticked. keys, captions, names and checks line up by index.
 */
using System;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.SystemTracesCleaner
{
    /// <summary>
    /// The Windows Explorer page: one check box per trace group, each saved as "1"/"0" under the
    /// "ExplorerCleaner." key that ExplorerCleanerPluginDescription.CleaningInfo reads.
    /// </summary>
    public class ExplorerCleaner : PluginControl
    {
        private static readonly string[] keys = { "CleanRecentDocs", "Runlist", "SearchAssistantAutocomplete", "OtherMRUs" };
        private static readonly string[] captions = { "Clean Recent Documents list", "Runlist in Startmenu", "Search Assistant Autocomplete", "Other Explorer MRUs" };
        /// <summary>
        /// Each name is used both as the control name and as the end of the translation key for the
        /// box's caption.
        /// </summary>
        private static readonly string[] names = { "chkRecentDocuments", "chkRunList", "chkSearchAssistant", "chkOtherExplorer" };
        private readonly CheckEdit[] checks = new CheckEdit[keys.Length];
        private readonly GroupControl groupControl1 = new GroupControl();
        private readonly SimpleButton btnCleanNow = new SimpleButton();

        public ExplorerCleaner()
        {
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Text = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.ExplorerCleanerPluginDescription.PluginCompleteName", "Windows Explorer Cleaner");
            for (int i = 0; i < keys.Length; i++)
            {
                checks[i] = new CheckEdit();
                checks[i].Name = names[i];
                // The boxes stack 30 pixels apart, at y = 40, 70, 100 and 130 for the four keys.
                checks[i].Location = new System.Drawing.Point(30, 40 + 30 * i);
                checks[i].Size = new System.Drawing.Size(300, 19);
                checks[i].Properties.Caption = LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner." + names[i], captions[i]);
                // A missing entry, or any value other than "1", reads as unchecked.
                AbSettingsKeeper.SettingEntry entry = settingsKeeper.GetEntry("ExplorerCleaner." + keys[i]);
                checks[i].Checked = entry != null && entry.Value == "1";
                groupControl1.Controls.Add(checks[i]);
            }
            btnCleanNow.Image = Properties.Resources.yes;
            // With four keys the button sits at y = 40 + 120 + 10 = 170, just under the last box,
            // which ends at 149.
            btnCleanNow.Location = new System.Drawing.Point(30, 40 + 30 * keys.Length + 10);
            btnCleanNow.Size = new System.Drawing.Size(191, 56);
            // The button reuses the shared AnalyzeNow caption rather than a caption of its own.
            btnCleanNow.Text = StringConstants.AnalyzeNow;
            btnCleanNow.Click += btnCleanNow_Click;
            groupControl1.Controls.Add(btnCleanNow);
            Controls.Add(groupControl1);
        }

        private void btnCleanNow_Click(object sender, EventArgs e)
        {
            bool any = false;
            for (int i = 0; i < keys.Length; i++)
            {
                // All four entries are written on each click, unticked boxes included, so a
                // cleared choice overwrites an earlier "1".
                settingsKeeper.SetEntry("ExplorerCleaner." + keys[i], checks[i].Checked ? "1" : "0");
                any |= checks[i].Checked;
            }
            // As on the System Cleaner page, the choices are saved either way; a scan needs one.
            if (any)
                PerformAction();
        }
    }
}
