/*
 * Builds the invalid links page in code: a group filling the control, holding a label and a button
 * at fixed positions, with translated texts. The button's click calls PerformAction with no
 * argument, unlike the Opera page, which passes an ID.
 */
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.RegistryAndLinksCleaner
{
    /// <summary>
    /// The page of the invalid links cleaner: "Analyze Now!" asks the program to run the
    /// description's LinksProcessor.
    /// </summary>
    public class InvalidLinksCleaner : PluginControl
    {
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private SimpleButton btnCleanNow;

        public InvalidLinksCleaner()
        {
            groupControl1 = new GroupControl();
            labelControl1 = new LabelControl();
            btnCleanNow = new SimpleButton();
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Controls.AddRange(new Control[] { labelControl1, btnCleanNow });
            // AutoSize lets the label grow with the translated text; both controls keep fixed
            // pixel positions inside the group.
            labelControl1.Location = new System.Drawing.Point(14, 30);
            labelControl1.AutoSize = true;
            btnCleanNow.Location = new System.Drawing.Point(14, 60);
            btnCleanNow.Size = new System.Drawing.Size(168, 30);
            btnCleanNow.Click += delegate { PerformAction(); };
            Controls.Add(groupControl1);
            Name = "InvalidLinksCleaner";
            Size = new System.Drawing.Size(725, 544);

            // The texts are set after layout, and each translation key comes with its English text
            // as the second argument.
            groupControl1.Text = LanguageManager.Instance.GetTranslation("RegistryAndLinksCleaner.InvalidLinksCleaner.groupControl1", "Find Incorrect File Links");
            labelControl1.Text = LanguageManager.Instance.GetTranslation("RegistryAndLinksCleaner.InvalidLinksCleaner.labelControl1", "Checks and Cleans the system for invalid Shortcut Links.");
            btnCleanNow.Text = StringConstants.AnalyzeNow;
        }
    }
}
