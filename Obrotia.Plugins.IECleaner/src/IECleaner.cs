/*
 * Builds one docked section per Internet Explorer cleaning action, each with a title, a
 * description and an Analyze button. Clicking that button hands a fixed plugin id to
 * PerformAction. The history section adds four check boxes loaded from settingsKeeper and writes
 * their state back before its action runs. Run blocks every action with a warning while
 * ProcessChecker reports Internet Explorer as active.
 */
using System;
using System.Windows.Forms;
using AbFlexTrans;
using AbProcessManager;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.IECleaner
{
    /// <summary>
    /// Page of the IE cache, cookie and history plugins. The history section saves its
    /// IEHistoryCleaner.* boxes as "1"/"0" before it runs; nothing runs while Internet Explorer does.
    /// </summary>
    public class IECleaner : PluginControl
    {
        /// <summary>
        /// Ids passed to PerformAction to pick the cache, cookie and history actions.
        /// </summary>
        private const string guidIECacheCleaner = "{F9445E58-A38E-42e4-A254-3D2F4D99B333}";
        private const string guidIECookieCleaner = "{AF7B4C25-6F8E-4dbb-9476-F736CF1B47CF}";
        private const string guidIEHistoryCleaner = "{053D8C36-FD6D-4ce7-9F2F-58F09D4B4637}";
        /// <summary>
        /// Each name serves as a setting suffix after IEHistoryCleaner., as a translation key and
        /// as the fallback caption; historyBoxes[i] belongs to historyOptions[i].
        /// </summary>
        private static readonly string[] historyOptions = { "History", "RecentURLS", "LastDownloadLocation", "AutocompleteHistory" };
        private readonly CheckEdit[] historyBoxes = new CheckEdit[historyOptions.Length];

        public IECleaner()
        {
            // Added in reverse: the last docked to the top shows first.
            GroupControl history = AddSection(LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleanerPluginDescription.PluginCompleteName", "IE History Cleaner"),
                LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleanerPluginDescription.PluginDescription", "Cleans browsing history."), btnCleanNowHistory_Click);
            for (int i = historyOptions.Length - 1; i >= 0; i--)
            {
                historyBoxes[i] = new CheckEdit();
                historyBoxes[i].Dock = DockStyle.Top;
                historyBoxes[i].Properties.Caption = LanguageManager.Instance.GetTranslation("IECleaner.IEHistoryCleaner." + historyOptions[i], historyOptions[i]);
                AbSettingsKeeper.SettingEntry entry = settingsKeeper.GetEntry("IEHistoryCleaner." + historyOptions[i]);
                // A missing entry, or any value other than "1", leaves the box clear.
                historyBoxes[i].Checked = entry != null && entry.Value == "1";
                history.Controls.Add(historyBoxes[i]);
                historyBoxes[i].BringToFront();
            }
            // Each box adds 25 pixels to the 90 set by AddSection: 90 + 25 * 4 = 190.
            history.Height += 25 * historyOptions.Length;
            AddSection(LanguageManager.Instance.GetTranslation("IECleaner.IECookieCleanerPluginDescription.PluginCompleteName", "IE Cookie Cleaner"),
                LanguageManager.Instance.GetTranslation("IECleaner.IECookieCleanerPluginDescription.PluginDescription", "Files stored on your computer by websites to save preferences such as login information."),
                delegate { Run(guidIECookieCleaner); });
            AddSection(LanguageManager.Instance.GetTranslation("IECleaner.IECacheCleanerPluginDescription.PluginCompleteName", "IE Cache Cleaner"),
                LanguageManager.Instance.GetTranslation("IECleaner.IECacheCleanerPluginDescription.PluginDescription", "Cleans Temporary Internet files and Index.dat files."),
                delegate { Run(guidIECacheCleaner); });
        }

        /// <summary>
        /// Each section is docked to the top of the page, with its description at the top and its
        /// button at the bottom. The caller's handler runs on click, and the group is returned so
        /// more controls can be added to it.
        /// </summary>
        private GroupControl AddSection(string title, string description, EventHandler analyze)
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
            group.Controls.Add(label);
            group.Controls.Add(button);
            Controls.Add(group);
            return group;
        }

        private void Run(string pluginID)
        {
            if (ProcessChecker.IsActive(KnownProcess.InternetExplorer))
            {
                // The message falls back to its own key when no translation exists.
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("IECleaner.WarningStillRunning", "IECleaner.WarningStillRunning"), LanguageManager.Instance.GetTranslation("WarningStillRunning.Title", "Close program"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PerformAction(pluginID);
        }

        /// <summary>
        /// All four options are saved before Run, even when Run then stops because Internet
        /// Explorer is open.
        /// </summary>
        private void btnCleanNowHistory_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < historyOptions.Length; i++)
                settingsKeeper.SetEntry("IEHistoryCleaner." + historyOptions[i], historyBoxes[i].Checked ? "1" : "0");
            Run(guidIEHistoryCleaner);
        }
    }
}
