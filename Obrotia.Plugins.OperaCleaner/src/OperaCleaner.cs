/*
 * Builds the Opera page from two stacked sections, cache and cookies. Each is a titled group with
 * a description and an "Analyze Now!" button whose click calls PerformAction with that section's
 * constant.
 */
using System;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.OperaCleaner
{
    /// <summary>
    /// Page of the Opera cache and cookie plugins: each section's "Analyze Now!" runs the one
    /// description whose PluginID it passes.
    /// </summary>
    public class OperaCleaner : PluginControl
    {
        /// <summary>
        /// These IDs are what the buttons pass to PerformAction, so they have to equal the
        /// PluginIDs of the Opera descriptions.
        /// </summary>
        private const string guidOperaCacheCleaner = "{B83E3EFF-4711-4222-A38D-BCC9032E7531}";
        private const string guidOperaCookieCleaner = "{14ABDCB6-F7C2-47a7-BA9E-E123F47BCC60}";

        public OperaCleaner()
        {
            // Added in reverse: the last docked to the top shows first.
            AddSection(LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCookieCleanerPluginDescription.PluginCompleteName", "Opera Cookie Cleaner"),
                LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCookieCleanerPluginDescription.PluginDescription", "Files stored on your computer by websites to save preferences such as login information."),
                delegate { PerformAction(guidOperaCookieCleaner); });
            AddSection(LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCacheCleanerPluginDescription.PluginCompleteName", "Opera Cache Cleaner"),
                LanguageManager.Instance.GetTranslation("OperaCleaner.OperaCacheCleanerPluginDescription.PluginDescription", "Clean Opera cache."),
                delegate { PerformAction(guidOperaCacheCleaner); });
        }

        /// <summary>
        /// Each section is a group 90 pixels high docked to the top, with its text docked to the
        /// group's top and its button to the group's bottom. The handler passed in is wired to the
        /// button's Click.
        /// </summary>
        private void AddSection(string title, string description, EventHandler analyze)
        {
            GroupControl group = new GroupControl();
            group.Dock = DockStyle.Top;
            group.Height = 90;
            group.Text = title;
            LabelControl label = new LabelControl();
            label.Dock = DockStyle.Top;
            label.Text = description;
            SimpleButton button = new SimpleButton();
            button.Dock = DockStyle.Bottom;
            button.Text = StringConstants.AnalyzeNow;
            button.Click += analyze;
            // Each call adds one more group to the page, so the order of the calls in the
            // constructor sets the order on screen.
            group.Controls.Add(label);
            group.Controls.Add(button);
            Controls.Add(group);
        }
    }
}
