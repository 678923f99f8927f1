/*
 * Shows the names of cleaner rows in a plain list sorted by name: the 'Windows' group when
 * msPrograms is true, otherwise every other group.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Obrotia.Plugins.ApplicationTracesCleaner
{
    /// <summary>
    /// Lists the programs whose traces are cleaned: the Microsoft ones ('Windows' group) or the others.
    /// </summary>
    public class SupportedPrograms : XtraForm
    {
        public SupportedPrograms(bool msPrograms)
        {
            Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleaner.lnkMSPrograms", "View Supported Programs");
            StartPosition = FormStartPosition.CenterParent;
            ListBox lstPrograms = new ListBox();
            lstPrograms.Dock = DockStyle.Fill;
            // With msPrograms false, the filter and sort match KnownProgramsCleaner, so this lists
            // the same rows that page can tick.
            foreach (DataRow row in AppTracesHelper.CleanData.Cleaner.Select(msPrograms ? "Group='Windows'" : "Group<>'Windows'", "Name"))
                lstPrograms.Items.Add(((CleanData.CleanerRow)row).Name);
            Controls.Add(lstPrograms);
        }
    }
}
