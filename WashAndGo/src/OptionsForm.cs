using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;

namespace Obrotia.WashAndGo
{
    /// <summary>
    /// The plugins' option pages, one tab each; OK saves every page.
    /// </summary>
    public class OptionsForm : XtraForm
    {
        private readonly List<OptionsControl> pages = new List<OptionsControl>();

        public OptionsForm(List<IPluginDescription> pluginDescriptions)
        {
            Text = LanguageManager.Instance.GetTranslation("MainForm.Options", "Options");
            Size = new System.Drawing.Size(640, 480);
            TabControl tabPages = new TabControl { Dock = DockStyle.Fill };
            foreach (IPluginDescription description in pluginDescriptions)
            {
                // Each opening builds its own page, of the type the description gives: it shows the stored
                // values and is disposed with the form, while the page the description keeps is left alone.
                OptionsControl page = description.OptionsControl == null ? null : (OptionsControl)Activator.CreateInstance(description.OptionsControl.GetType());
                if (page == null)
                    continue;
                pages.Add(page);
                TabPage tab = new TabPage(page.CategoryName + " - " + page.OptionName);
                page.Dock = DockStyle.Fill;
                tab.Controls.Add(page);
                tabPages.TabPages.Add(tab);
            }
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            SimpleButton btnCancel = new SimpleButton { Text = LanguageManager.Instance.GetTranslation("ScanResultsForm.btnCancel", "Cancel"), DialogResult = DialogResult.Cancel };
            SimpleButton btnOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            btnOK.Click += delegate { SaveSettings(); };
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnOK);
            Controls.Add(tabPages);
            Controls.Add(pnlButtons);
        }

        public void SaveSettings()
        {
            foreach (OptionsControl page in pages)
                page.SaveSettings();
        }
    }
}
