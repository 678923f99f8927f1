using System.Collections.Generic;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;

namespace Obrotia.WashAndGo
{
    /// <summary>
    /// Asks how EasyClean shall clean: a suggested set, everything, a fast run, or the user's own choices,
    /// which are ticked on the EasyClean plugins' pages, one tab each. OK saves every page with the choice.
    /// </summary>
    public class EasyCleanSetupForm : XtraForm
    {
        private readonly ComboBoxEdit cmbSuggestion = new ComboBoxEdit();
        private readonly List<PluginControl> pages = new List<PluginControl>();

        public EasyCleanSetupForm(List<IPluginDescription> easyCleanDescriptions)
        {
            Text = LanguageManager.Instance.GetTranslation("ApplicationCenter.cmdLnkManual", "Configure EasyClean manually");
            Size = new System.Drawing.Size(640, 520);
            cmbSuggestion.Properties.Items.AddRange(new object[] { SuggestionEnum.suggested, SuggestionEnum.full, SuggestionEnum.fast, SuggestionEnum.manual });
            cmbSuggestion.SelectedIndex = 0;
            cmbSuggestion.Dock = DockStyle.Top;
            TabControl tabPages = new TabControl { Dock = DockStyle.Fill };
            foreach (IPluginDescription description in easyCleanDescriptions)
            {
                PluginControl page = description.PluginControl;
                if (page == null)
                    continue;
                pages.Add(page);
                TabPage tab = new TabPage(description.PluginCompleteName);
                page.Dock = DockStyle.Fill;
                tab.Controls.Add(page);
                tabPages.TabPages.Add(tab);
            }
            // The pages belong to their plugin descriptions, which hand them out again: they leave the
            // form when it closes, so that disposing the form does not dispose them.
            FormClosed += delegate { foreach (TabPage tab in tabPages.TabPages) tab.Controls.Clear(); };

            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            SimpleButton btnCancel = new SimpleButton { Text = LanguageManager.Instance.GetTranslation("ScanResultsForm.btnCancel", "Cancel"), DialogResult = DialogResult.Cancel };
            SimpleButton btnOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            btnOK.Click += delegate { foreach (PluginControl page in pages) page.SaveEasyCleanSettings((SuggestionEnum)cmbSuggestion.SelectedItem); };
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnOK);
            Controls.Add(tabPages);
            Controls.Add(cmbSuggestion);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Shows the set-up; true when it was saved.
        /// </summary>
        public static bool Configure(IWin32Window owner, List<IPluginDescription> easyCleanDescriptions)
        {
            using (EasyCleanSetupForm form = new EasyCleanSetupForm(easyCleanDescriptions))
                return form.ShowDialog(owner) == DialogResult.OK;
        }
    }
}
