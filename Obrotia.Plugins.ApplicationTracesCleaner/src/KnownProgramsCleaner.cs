/*
 * Builds a checked list of the cleaner rows outside the 'Windows' group, sorted by name, with each
 * item ticked from its row's Clean flag. The programs list holds the rows in the same order as the
 * list items, so an item index is also a row index. The button, select, deselect and all-selected
 * members all rely on that pairing. Clicking the button copies every tick back into its row and
 * its settings entry before any action runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.ApplicationTracesCleaner
{
    /// <summary>
    /// The Popular Applications page: ticks the programs (CleanData Cleaner rows outside the
    /// 'Windows' group) whose traces are cleaned, saved as "KnownProgramsCleaner.&lt;ID&gt;" = "1"/"0".
    /// </summary>
    public class KnownProgramsCleaner : PluginControl
    {
        private readonly CheckedListBox lstPrograms = new CheckedListBox();
        /// <summary>
        /// Index i here and index i in lstPrograms.Items are the same row, because both are filled
        /// in one loop and nothing in this class reorders either one afterwards.
        /// </summary>
        private readonly List<CleanData.CleanerRow> programs = new List<CleanData.CleanerRow>();

        public KnownProgramsCleaner()
        {
            GroupControl groupControl1 = new GroupControl();
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Text = LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.KnownProgramsCleanerPluginDescription.PluginCompleteName", "Clean Popular Applications");
            SimpleButton btnCleanNow = new SimpleButton();
            btnCleanNow.Dock = DockStyle.Bottom;
            btnCleanNow.Height = 56;
            btnCleanNow.Text = StringConstants.AnalyzeNow;
            btnCleanNow.Click += btnCleanNow_Click;
            lstPrograms.Dock = DockStyle.Fill;
            lstPrograms.CheckOnClick = true;
            // DataTable.Select applies the filter and then sorts by the Name column in ascending
            // order.
            foreach (CleanData.CleanerRow row in AppTracesHelper.CleanData.Cleaner.Select("Group<>'Windows'", "Name"))
            {
                programs.Add(row);
                lstPrograms.Items.Add(row.Name, row.Clean);
            }
            groupControl1.Controls.Add(lstPrograms);
            groupControl1.Controls.Add(btnCleanNow);
            Controls.Add(groupControl1);
        }

        private void btnCleanNow_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < programs.Count; i++)
            {
                // Every row is written, ticked or not, so clearing a tick also stores "0".
                programs[i].Clean = lstPrograms.GetItemChecked(i);
                settingsKeeper.SetEntry("KnownProgramsCleaner." + programs[i].ID, programs[i].Clean ? "1" : "0");
            }
            // The settings are saved even when nothing is ticked, but the action runs only when at
            // least one item is.
            if (lstPrograms.CheckedItems.Count > 0)
                PerformAction();
        }

        public override void SelectOptions()
        {
            for (int i = 0; i < programs.Count; i++)
                lstPrograms.SetItemChecked(i, true);
        }

        public override void DeselectOptions()
        {
            for (int i = 0; i < programs.Count; i++)
                lstPrograms.SetItemChecked(i, false);
        }

        public override bool AllOptionsSelected()
        {
            // With no rows, both counts are 0, so this returns true.
            return lstPrograms.CheckedItems.Count == programs.Count;
        }
    }
}
