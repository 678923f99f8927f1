/*
 * Gathers every scan result of the given plugins into one checked list. Each mark starts from the
 * result's Selected flag and is written back to that same ScanResult when it changes. Review shows
 * the list modally and tells whether Clean closed it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;

namespace Obrotia.WashAndGo
{
    /// <summary>
    /// The results of an analysis, each with its Selected box; Clean cleans the ones left selected.
    /// </summary>
    public class ScanResultsForm : XtraForm
    {
        private readonly CheckedListBox lstResults = new CheckedListBox();
        /// <summary>
        /// Filled in the same order as the list's items, so an item's index is also its result's
        /// index here.
        /// </summary>
        private readonly List<ScanResult> results = new List<ScanResult>();

        public ScanResultsForm(List<PluginToScan> plugins)
        {
            Text = StringConstants.ApplicationTitle;
            Size = new System.Drawing.Size(760, 480);
            lstResults.Dock = DockStyle.Fill;
            lstResults.CheckOnClick = true;
            foreach (PluginToScan plugin in plugins)
            {
                foreach (ScanResult result in plugin.ScanResults)
                {
                    results.Add(result);
                    lstResults.Items.Add(string.Format("{0}: {1}  ({2})", plugin.PluginCompleteName, result.Name, result.Description), result.Selected);
                }
            }
            // ItemCheck is raised before the mark changes, hence NewValue; each change is stored
            // at once, so closing with Cancel keeps marks already changed.
            lstResults.ItemCheck += delegate(object s, ItemCheckEventArgs e) { results[e.Index].Selected = e.NewValue == CheckState.Checked; };

            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            // Its OK result closes the dialog with the value Review tests.
            SimpleButton btnClean = new SimpleButton { Text = LanguageManager.Instance.GetTranslation("ScanResultsForm.btnClean", "Clean"), DialogResult = DialogResult.OK };
            SimpleButton btnCancel = new SimpleButton { Text = LanguageManager.Instance.GetTranslation("ScanResultsForm.btnCancel", "Cancel"), DialogResult = DialogResult.Cancel };
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnClean);
            Controls.Add(lstResults);
            // Added last so it docks first and the Fill list takes only the space above it.
            Controls.Add(pnlButtons);
            AcceptButton = btnClean;
            CancelButton = btnCancel;
        }

        public static bool Review(List<PluginToScan> plugins)
        {
            using (ScanResultsForm form = new ScanResultsForm(plugins))
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
