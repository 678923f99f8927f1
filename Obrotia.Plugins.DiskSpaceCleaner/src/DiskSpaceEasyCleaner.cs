/*
 * Creates one CheckEdit per entry of keys, in the same order, so checks[i] pairs with keys[i].
 * That key, prefixed with "DiskSpaceEasyCleaner.", names its settings entry. The constructor
 * builds the boxes and then loads them through ReloadOptions. SaveEasyCleanSettings writes them
 * back. Select, deselect and all-selected change or read only the boxes and store nothing.
 */
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;

namespace Obrotia.Plugins.DiskSpaceCleaner
{
    /// <summary>
    /// EasyClean page of the disk space cleaner: one check box per "DiskSpaceEasyCleaner." key that
    /// DiskSpaceEasyCleanerPluginDescription.CleaningInfo reads.
    /// </summary>
    public class DiskSpaceEasyCleaner : PluginControl
    {
        /// <summary>
        /// A new key here gets its own box, settings entry and caption lookup
        /// "DiskSpaceCleaner.DiskSpaceEasyCleaner.chk&lt;key&gt;", with the key itself as the
        /// fallback caption.
        /// </summary>
        private static readonly string[] keys = { "GarbageFiles", "LogFiles", "PrefetchFiles", "MinidumpFiles", "MSSetupCache", "EmptyTempDirs" };
        private readonly CheckEdit[] checks = new CheckEdit[keys.Length];

        public DiskSpaceEasyCleaner()
        {
            GroupControl groupControl1 = new GroupControl();
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Text = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.DiskSpaceEasyCleanerPluginDescription.PluginCompleteName", "Disk Space Cleaner");
            for (int i = 0; i < keys.Length; i++)
            {
                checks[i] = new CheckEdit();
                checks[i].Name = "chk" + keys[i];
                // Boxes are stacked 30 pixels apart from y=40, so the sixth box (i=5) sits at
                // 40+150=190.
                checks[i].Location = new System.Drawing.Point(30, 40 + 30 * i);
                checks[i].Size = new System.Drawing.Size(300, 19);
                checks[i].Properties.Caption = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.DiskSpaceEasyCleaner.chk" + keys[i], keys[i]);
                groupControl1.Controls.Add(checks[i]);
            }
            Controls.Add(groupControl1);
            // This must follow the loop, because ReloadOptions sets every element of checks.
            ReloadOptions();
        }

        /// <summary>
        /// For manual the ticked boxes are stored; any other level stores that level's defaults.
        /// </summary>
        public override void SaveEasyCleanSettings(SuggestionEnum suggestionEnum)
        {
            // Every key is written on each call, whatever level is passed, so all six entries are
            // replaced together.
            for (int i = 0; i < keys.Length; i++)
                settingsKeeper.SetEntry("DiskSpaceEasyCleaner." + keys[i], suggestionEnum == SuggestionEnum.manual
                    ? checks[i].Checked : ApplicationSettings.GetDefaultSetting("DiskSpaceEasyCleaner." + keys[i], suggestionEnum));
        }

        internal void ReloadOptions()
        {
            // The second argument is the default that ApplicationSettings gives for that key,
            // taken from the single-argument overload.
            for (int i = 0; i < keys.Length; i++)
                checks[i].Checked = settingsKeeper.GetValue("DiskSpaceEasyCleaner." + keys[i], ApplicationSettings.GetDefaultSetting("DiskSpaceEasyCleaner." + keys[i]));
        }

        public override void DeselectOptions()
        {
            foreach (CheckEdit check in checks)
                check.Checked = false;
        }

        public override void SelectOptions()
        {
            foreach (CheckEdit check in checks)
                check.Checked = true;
        }

        public override bool AllOptionsSelected()
        {
            // The loop returns false at the first unticked box and true only when all boxes are
            // ticked.
            foreach (CheckEdit check in checks)
                if (!check.Checked)
                    return false;
            return true;
        }
    }
}
