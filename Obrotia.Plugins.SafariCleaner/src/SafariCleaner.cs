/*
 * A user control with three panels (cache, cookies, history), each holding a button that starts
 * one Safari cleaning action through the inherited PerformAction call, keyed by a fixed GUID
 * string. The constructor enables the buttons only when the Safari local data folder is found and
 * replaces the designer's texts with translated ones. Each click handler first checks whether
 * Safari is running; if so, it shows a warning and does nothing else.
 */
using System;
using Obrotia.PluginsFramework;
using AbFlexTrans;
using DevExpress.XtraEditors;

namespace Obrotia.Plugins.SafariCleaner
{
    public partial class SafariCleaner : PluginControl
    {
        /// <summary>
        /// Each GUID picks which cleaning action PerformAction runs: cache, cookies or history, one
        /// per button handler.
        /// </summary>
        const string guidSafariCacheCleaner = "{8AB6B65B-0304-4b5b-9A93-F176B59CD082}";
        const string guidSafariCookieCleaner = "{22070366-8547-485e-9CFD-57819A2E0D79}";
        const string guidSafariHistoryCleaner = "{BEF845F4-EA0B-4671-A1CF-024FCB9E8DE7}";

        /// <summary>
        /// InitializeComponent must run first because it creates every control that the lines below
        /// read or change; calling them earlier would throw a NullReferenceException.
        /// </summary>
        public SafariCleaner()
        {
            InitializeComponent();

            // One folder check sets all three buttons together: when the folder is missing, none
            // of the actions can be started from this control.
            bool dirExists = FileHelper.IsDirExist("%LOCALAPPDATA%\\Apple Computer\\Safari");
            this.btnCleanNowCache.Enabled = dirExists;
            this.btnCleanNowCookie.Enabled = dirExists;
            this.btnCleanNowHistory.Enabled = dirExists;

            // Each GetTranslation call takes a key and a default text. The group caption's default
            // here, "Internet Cleaner", differs from the designer's "Internet Cache Cleaner", so
            // the designer text never appears once this has run.
            lblDescriptionCache.Text = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCacheCleaner.labelControl2", "This cleans Safari cache");
            lblTitleCache.Text = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCacheCleaner.labelControl1", "Safari Cache Cleaner");
            groupControl1.Text = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCacheCleaner.groupControl1", "Internet Cleaner");
            btnCleanNowCache.Text = StringConstants.AnalyzeNow;

            btnCleanNowCookie.Text = StringConstants.AnalyzeNow;
            lblDescriptionCookie.Text = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCookieCleaner.labelControl2",
                                                                               "Files stored on your computer by websites to save preferences such as login information.");
            lblTitleCookie.Text = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariCookieCleaner.labelControl1",
                                                                               "Safari Cookie Cleaner");
            lblTitleHistory.Text =
                LanguageManager.Instance.GetTranslation("SafariCleaner.SafariHistoryCleaner.labelControl1", "Safari History Cleaner");
            btnCleanNowHistory.Text = StringConstants.AnalyzeNow;
            lblDescriptionHistory.Text = LanguageManager.Instance.GetTranslation("SafariCleaner.SafariHistoryCleanerPluginDescription.PluginDescription",
                                                                            "Files stored on your computer by websites to save preferences such as login information.");

        }

        /// <summary>
        /// The running check is made on every click and not at load time, so closing Safari later
        /// makes the same button work without reopening the control.
        /// </summary>
        private void btnCleanNowCache_Click(object sender, EventArgs e)
        {
            if (AbProcessManager.ProcessChecker.IsActive(AbProcessManager.KnownProcess.Safari))
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("SafariCleaner.WarningStillRunning",
                                                                            "Safari is still running. Please close Safari before cleaning it."),
                                    LanguageManager.Instance.GetTranslation("WarningStillRunning.Title", "Close program"),
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            else
                PerformAction(guidSafariCacheCleaner);
        }

        /// <summary>
        /// Same guard and message as the cache handler; only the GUID passed to PerformAction
        /// differs.
        /// </summary>
        private void btnCleanNowCookie_Click(object sender, EventArgs e)
        {
            if (AbProcessManager.ProcessChecker.IsActive(AbProcessManager.KnownProcess.Safari))
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("SafariCleaner.WarningStillRunning",
                                                                            "Safari is still running. Please close Safari before cleaning it."),
                                    LanguageManager.Instance.GetTranslation("WarningStillRunning.Title", "Close program"),
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            else
                PerformAction(guidSafariCookieCleaner);
        }

        /// <summary>
        /// Same guard again, passing the history GUID.
        /// </summary>
        private void btnCleanNowHistory_Click(object sender, EventArgs e)
        {
            if (AbProcessManager.ProcessChecker.IsActive(AbProcessManager.KnownProcess.Safari))
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("SafariCleaner.WarningStillRunning",
                                                                            "Safari is still running. Please close Safari before cleaning it."),
                                    LanguageManager.Instance.GetTranslation("WarningStillRunning.Title", "Close program"),
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            else
                PerformAction(guidSafariHistoryCleaner);
        }

    }
}
