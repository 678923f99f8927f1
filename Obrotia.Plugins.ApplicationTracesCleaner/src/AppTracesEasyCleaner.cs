/*
 * Provides the easy-clean panel with two checkboxes, one for Microsoft program traces and one for
 * popular applications, whose state is stored through settingsKeeper under the keys
 * AppTracesEasyCleaner.MSPrograms and AppTracesEasyCleaner.KnownPrograms. The constructor builds
 * the controls, loads their checked state from those keys, then replaces the captions with
 * translations. SaveEasyCleanSettings writes the keys back, and the select, deselect and
 * all-selected overrides act only on enabled checkboxes. Hovering a checkbox fills the info panel,
 * and each link opens the supported-programs dialog for its group.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.ApplicationTracesCleaner
{
    public partial class AppTracesEasyCleaner : Obrotia.PluginsFramework.PluginControl
    {
        #region Constructor

        public AppTracesEasyCleaner()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sets Checked on controls that
            // InitializeComponent creates; the stored values also override the design-time
            // EditValue of true on chkKnownPrograms.
            this.ReloadOptions();

            // Each translation call passes a key and an English fallback text.
            this.groupControl1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleaner.groupControl1", "Clean Application Traces");
            this.lblDescription.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleaner.lblDescription", "Cleans the MS Programs and Popular Programs Traces from the system");
            this.groupControl2.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleaner.groupControl2", "Clean Application Traces");
            this.lnkMSPrograms.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleaner.lnkMSPrograms", "View Supported Programs");
            this.chkMSApps.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleaner.chkMSApps", "Remove Traces from MS Programs");
            this.lnkKnownPrograms.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleaner.lnkKnownPrograms", "View Supported Programs");
            this.chkKnownPrograms.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleaner.chkKnownPrograms", "Remove Traces from known Programs");
            this.labelControl8.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ApplicationTracesCleaner.AppTracesEasyCleaner.labelControl8", "Scan for...");
        }

        #endregion

        #region Control events

        /// <summary>
        /// Passing true opens the dialog for the Microsoft group; the known-programs link below
        /// passes false.
        /// </summary>
        private void lnkMSPrograms_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            SupportedPrograms sp = new SupportedPrograms(true);
            sp.ShowDialog();
        }
        private void lnkKnownPrograms_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            SupportedPrograms sp = new SupportedPrograms(false);
            sp.ShowDialog();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// For the Individual suggestion the current checkbox states are saved; for any other
        /// suggestion the defaults that ApplicationSettings returns for that suggestion are saved
        /// instead, whatever the user ticked. The checkboxes themselves are not changed here.
        /// </summary>
        public override void SaveEasyCleanSettings(Obrotia.PluginsFramework.UI.SuggestionEnum suggestionEnum)
        {
            bool runMSApps = chkMSApps.Checked;
            bool runPopularApp = chkKnownPrograms.Checked;

            if (suggestionEnum != PluginsFramework.UI.SuggestionEnum.Individual)
            {
                runMSApps = PluginsFramework.ApplicationSettings.GetDefaultSetting("AppTracesEasyCleaner.MSPrograms", suggestionEnum);
                runPopularApp = PluginsFramework.ApplicationSettings.GetDefaultSetting("AppTracesEasyCleaner.KnownPrograms", suggestionEnum);
            }

            settingsKeeper.SetEntry("AppTracesEasyCleaner.MSPrograms", runMSApps);
            settingsKeeper.SetEntry("AppTracesEasyCleaner.KnownPrograms", runPopularApp);
        }

        /// <summary>
        /// Each checkbox takes the stored value, or the application default for the same key when
        /// nothing is stored. Called from the constructor and again by the plugin description each
        /// time its cached panel is requested.
        /// </summary>
        internal void ReloadOptions()
        {
            this.chkMSApps.Checked = settingsKeeper.GetValue("AppTracesEasyCleaner.MSPrograms", PluginsFramework.ApplicationSettings.GetDefaultSetting("AppTracesEasyCleaner.MSPrograms"));
            this.chkKnownPrograms.Checked = settingsKeeper.GetValue("AppTracesEasyCleaner.KnownPrograms", PluginsFramework.ApplicationSettings.GetDefaultSetting("AppTracesEasyCleaner.KnownPrograms"));
        }

        /// <summary>
        /// Disabled checkboxes keep their state, so a bulk deselect never changes them;
        /// SelectOptions follows the same rule.
        /// </summary>
        public override void DeselectOptions()
        {
            if (this.chkMSApps.Enabled)
            {
                this.chkMSApps.Checked = false;
            }
            if (this.chkKnownPrograms.Enabled)
            {
                this.chkKnownPrograms.Checked = false;
            }
        }

        public override void SelectOptions()
        {
            if (this.chkMSApps.Enabled)
            {
                this.chkMSApps.Checked = true;
            }
            if (this.chkKnownPrograms.Enabled)
            {
                this.chkKnownPrograms.Checked = true;
            }
        }

        /// <summary>
        /// Disabled checkboxes are ignored, so with both disabled the result is true; otherwise it
        /// is false as soon as one enabled box is unchecked.
        /// </summary>
        public override bool AllOptionsSelected()
        {
            if (this.chkMSApps.Enabled && !this.chkMSApps.Checked)
            {
                return false;
            }
            if (this.chkKnownPrograms.Enabled && !this.chkKnownPrograms.Checked)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Infos

        /// <summary>
        /// Shows the Microsoft programs description in the info panel when the pointer enters the
        /// checkbox, using translation keys with English fallbacks.
        /// </summary>
        private void chkMSApps_MouseEnter(object sender, EventArgs e)
        {
            this.infoControl1.ShowInfo("ApplicationTracesCleaner.MSProgramsCleanerPluginDescription.PluginCompleteName", "Microsoft Programs Cleaner", "ApplicationTracesCleaner.MSProgramsCleanerPluginDescription.PluginDescription", "Cleans Microsoft Programs traces");
        }

        private void chkKnownPrograms_MouseEnter(object sender, EventArgs e)
        {
            this.infoControl1.ShowInfo("ApplicationTracesCleaner.KnownProgramsCleanerPluginDescription.PluginCompleteName", "Clean Popular Applications", "ApplicationTracesCleaner.KnownProgramsCleanerPluginDescription.PluginDescription", "Cleans Popular Applications traces");
        }

        #endregion
    }
}
