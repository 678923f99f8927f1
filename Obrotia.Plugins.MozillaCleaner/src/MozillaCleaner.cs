/*
 * A plugin panel with three sections for cleaning the Firefox cache, cookies and history. The
 * constructor restores the history checkboxes from the inherited settingsKeeper and applies
 * translated captions. Each button first refuses to go on while Firefox is active, then hands its
 * own identifier to the inherited PerformAction. The history button also stores the checkbox
 * states, which the constructor reads back on the next load. Two change handlers keep the "All"
 * box and the password box's enabled state consistent with the others.
 */
using System;
using Obrotia.PluginsFramework;
using DevExpress.XtraEditors;

namespace Obrotia.Plugins.MozillaCleaner
{
    public partial class MozillaCleaner : PluginControl
    {
        /// <summary>
        /// Each button passes only its own identifier to PerformAction.
        /// </summary>
        private const string guidMozillaCacheCleaner = "{16C76C54-6AE4-4772-B62C-8731E8FECC1C}";
        private const string guidMozillaCookieCleaner = "{6643EC9C-31B3-4437-AE3E-901D70210533}";
        private const string guidMozillaHistoryCleaner = "{C0EEA353-CA56-4e7e-98AB-ECA2CB098967}";

        /// <summary>
        /// InitializeComponent must run first because it creates the controls and wires their
        /// handlers. chkAll is restored before the other boxes, so any values its handler pushes
        /// onto them are then replaced by their own saved values.
        /// </summary>
        public MozillaCleaner()
        {
            InitializeComponent();

            // A missing entry, or any value other than "1", leaves the box unchecked. For example,
            // if no "MozillaHistoryCleaner.All" entry is stored, chkAll starts as false.
            AbSettingsKeeper.SettingEntry entry = settingsKeeper.GetEntry("MozillaHistoryCleaner.All");
            chkAll.Checked = (entry != null && entry.Value == "1");
            entry = settingsKeeper.GetEntry("MozillaHistoryCleaner.InternetHistory");
            chkInternetHistory.Checked = (entry != null && entry.Value == "1");
            entry = settingsKeeper.GetEntry("MozillaHistoryCleaner.DownloadHistory");
            chkDownloadHistory.Checked = (entry != null && entry.Value == "1");
            entry = settingsKeeper.GetEntry("MozillaHistoryCleaner.SavedFormInfo");
            chkSavedFormInfo.Checked = (entry != null && entry.Value == "1");
            entry = settingsKeeper.GetEntry("MozillaHistoryCleaner.SavedPasswords");
            chkSavedPasswords.Checked = (entry != null && entry.Value == "1");
            // Set explicitly because the form-info handler only runs when its value changes. If
            // form info stays unchecked, no event fires and nothing else would set this.
            chkSavedPasswords.Enabled = chkSavedFormInfo.Checked;

            // Each text is looked up by key, with the designer's English wording passed as the
            // second argument.
            lblDescriptionCache.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCacheCleaner.labelControl2", "This cleans Firefox cache");
            lblTitleCache.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCacheCleaner.labelControl1", "Firefox Cache Cleaner");
            groupControl1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCacheCleaner.groupControl1", "Internet Cache Cleaner");
            btnCleanNowCache.Text = StringConstants.AnalyzeNow;
            btnCleanNowCookie.Text = StringConstants.AnalyzeNow;
            lblDescriptionCookie.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCookieCleaner.labelControl2", "Files stored on your computer by websites to save preferences such as login information.");
            lblTitleCookie.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaCookieCleaner.labelControl1", "Firefox Cookie Cleaner");
            chkDownloadHistory.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleaner.chkDownloadHistory", "Download History");
            chkInternetHistory.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleaner.chkInternetHistory", "Internet History");
            lblTitleHistory.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleaner.labelControl1", "Firefox History Cleaner");
            chkAll.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleaner.chkAll", "All");
            chkSavedFormInfo.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleaner.chkSavedFormInfo", "Saved Form Information");
            chkSavedPasswords.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.MozillaHistoryCleaner.chkSavedPasswords", "Saved Passwords");
            btnCleanNowHistory.Text = StringConstants.AnalyzeNow;
        }

        /// <summary>
        /// If Firefox is active, shows a warning and returns without performing the cache action.
        /// </summary>
        private void btnCleanNowCache_Click(object sender, EventArgs e)
        {
            if (AbProcessManager.ProcessChecker.IsActive(AbProcessManager.KnownProcess.Firefox))
            {
                XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.WarningStillRunning", "Firefox is still running. Please close Firefox before cleaning it."), AbFlexTrans.LanguageManager.Instance.GetTranslation("WarningStillRunning.Title", "Close program"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            this.PerformAction(guidMozillaCacheCleaner);
        }

        /// <summary>
        /// Same running-process guard as the cache button, but requests the cookie action.
        /// </summary>
        private void btnCleanNowCookie_Click(object sender, EventArgs e)
        {
            if (AbProcessManager.ProcessChecker.IsActive(AbProcessManager.KnownProcess.Firefox))
            {
                XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.WarningStillRunning", "Firefox is still running. Please close Firefox before cleaning it."), AbFlexTrans.LanguageManager.Instance.GetTranslation("WarningStillRunning.Title", "Close program"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            this.PerformAction(guidMozillaCookieCleaner);
        }

        /// <summary>
        /// After the running-process guard, all five states are stored as "1" or "0", the format
        /// the constructor reads back. They are saved even when no action follows.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (AbProcessManager.ProcessChecker.IsActive(AbProcessManager.KnownProcess.Firefox))
            {
                XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("MozillaCleaner.WarningStillRunning", "Firefox is still running. Please close Firefox before cleaning it."), AbFlexTrans.LanguageManager.Instance.GetTranslation("WarningStillRunning.Title", "Close program"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            this.settingsKeeper.SetEntry("MozillaHistoryCleaner.All", chkAll.Checked ? "1" : "0");
            this.settingsKeeper.SetEntry("MozillaHistoryCleaner.InternetHistory", chkInternetHistory.Checked ? "1" : "0");
            this.settingsKeeper.SetEntry("MozillaHistoryCleaner.DownloadHistory", chkDownloadHistory.Checked ? "1" : "0");
            this.settingsKeeper.SetEntry("MozillaHistoryCleaner.SavedFormInfo", chkSavedFormInfo.Checked ? "1" : "0");
            this.settingsKeeper.SetEntry("MozillaHistoryCleaner.SavedPasswords", chkSavedPasswords.Checked ? "1" : "0");

            // Saved passwords is not part of this test. If only chkSavedPasswords is checked, the
            // settings are saved but no action is performed.
            if (chkInternetHistory.Checked || chkSavedFormInfo.Checked || chkDownloadHistory.Checked)
                this.PerformAction(guidMozillaHistoryCleaner);
        }

        /// <summary>
        /// Copies the "All" state onto the four boxes, so unchecking it clears every one of them.
        /// Changing a single box does not update chkAll.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            chkDownloadHistory.Checked = chkAll.Checked;
            chkInternetHistory.Checked = chkAll.Checked;
            chkSavedFormInfo.Checked = chkAll.Checked;
            chkSavedPasswords.Checked = chkAll.Checked;
        }

        /// <summary>
        /// The password box can only be changed while form info is checked. Disabling it keeps its
        /// current checked value, and that value is still saved.
        /// </summary>
        private void chkSavedFormInfo_CheckedChanged(object sender, EventArgs e)
        {
            chkSavedPasswords.Enabled = chkSavedFormInfo.Checked;
        }
    }
}
