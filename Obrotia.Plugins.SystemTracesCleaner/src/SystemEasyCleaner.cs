/*
 * A DevExpress plugin panel that shows fourteen checkboxes for choosing which Windows Explorer and
 * system traces to clean, and keeps their states in the settings store under SystemEasyCleaner.*
 * keys. The constructor builds the controls, loads the stored states through ReloadOptions and
 * then applies translated captions. Two master boxes, chkExplorerTraces and chkSystemTraces, copy
 * their state down to four and eight child boxes through CheckedChanged handlers, so the order in
 * which states are assigned decides which value wins. The PluginControl overrides save states for
 * a suggestion level, check or uncheck the enabled boxes, and report whether every enabled box is
 * checked, while hover handlers pass short explanations to infoControl1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obrotia.PluginsFramework.UI;

namespace Obrotia.Plugins.SystemTracesCleaner
{
    /// <summary>
    /// Overrides SaveEasyCleanSettings, DeselectOptions, SelectOptions and AllOptionsSelected from
    /// PluginControl; the internal ReloadOptions lets other code in the assembly push stored
    /// settings back into the boxes, and everything else is private UI wiring.
    /// </summary>
    public class SystemEasyCleaner : Obrotia.PluginsFramework.PluginControl
    {
        /// <summary>
        /// Container for designer components; Dispose only disposes it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Master box for the Explorer group: its CheckedChanged handler copies its state to
        /// chkRecentDocuments, chkRunList, chkSearchAssistant and chkOtherExplorer. It has no hover
        /// text of its own.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkExplorerTraces;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        /// <summary>
        /// Master box for the system group: its CheckedChanged handler copies its state to the
        /// eight system child boxes. Like chkExplorerTraces, it has no hover handler.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSystemTraces;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Static caption under the option panel; only its translated text changes at runtime.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.CheckEdit chkOtherExplorer;
        private DevExpress.XtraEditors.CheckEdit chkSearchAssistant;
        private DevExpress.XtraEditors.CheckEdit chkRunList;
        private DevExpress.XtraEditors.CheckEdit chkRecentDocuments;
        private DevExpress.XtraEditors.CheckEdit chkCheckdiskFileFragments;
        private DevExpress.XtraEditors.CheckEdit chkMemoryDumps;
        private DevExpress.XtraEditors.CheckEdit chkClipboard;
        private DevExpress.XtraEditors.CheckEdit chkWindowCache;
        private DevExpress.XtraEditors.CheckEdit chkHotfixUninstallers;
        private DevExpress.XtraEditors.CheckEdit chkMenuOrderCache;
        /// <summary>
        /// The designer sets this box Visible = false, but it is still loaded, saved, cascaded from
        /// chkSystemTraces and counted by AllOptionsSelected while enabled, because no method here
        /// looks at visibility.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkUserAssistHistory;
        private DevExpress.XtraEditors.CheckEdit chkTrayNotificationCache;
        /// <summary>
        /// Both tab controls hide their headers and hold a single page each, so they act as framed
        /// panels that split the system options from the Explorer options.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Docked at the bottom and hidden by the designer; the MouseEnter handlers send it a title
        /// and a description, each as a key plus English text.
        /// </summary>
        private Obrotia.PluginsFramework.InfoControl infoControl1;

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemEasyCleaner"/> class.
        /// </summary>
        public SystemEasyCleaner()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Must come after InitializeComponent, because the checkboxes and their CheckedChanged
            // handlers only exist once the designer code has run. The master-box cascades
            // therefore fire while stored values load, and ReloadOptions sets each master before
            // its children so that the children's own stored values win.
            ReloadOptions();

            // translation
            groupControl1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.groupControl1",
                                                                                        "Clean System Traces");
            // Like groupControl1 just above, each caption is looked up with a key of the form
            // SystemTracesCleaner.SystemEasyCleaner.<control name>, paired with the same English
            // text the designer assigns. Setting captions after ReloadOptions has no effect on
            // checked states.
            lblDescription.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.lblDescription",
                                                                                        "Cleans the System for Explorer and System traces");
            chkOtherExplorer.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkOtherExplorer",
                                                                                        "Other Explorer MRUs");
            chkSearchAssistant.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkSearchAssistant",
                                                                                        "Search Assistant Autocomplete");
            chkRunList.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkRunList",
                                                                                        "Runlist in Startmenu");
            chkRecentDocuments.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkRecentDocuments",
                                                                                        "Clean Recent Documents list");
            chkExplorerTraces.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkExplorerTraces",
                                                                                        "Windows Explorer Traces");
            chkWindowCache.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkWindowCache",
                                                                                        "Window Size / Location Cache");
            chkHotfixUninstallers.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkHotfixUninstallers",
                                                                                        "Hotfix Uninstallers");
            chkMenuOrderCache.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkMenuOrderCache",
                                                                                        "Menu Order Cache");
            chkUserAssistHistory.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkUserAssistHistory",
                                                                                        "User Assist History");
            chkTrayNotificationCache.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkTrayNotificationCache",
                                                                                        "Tray Notification Cache");
            chkCheckdiskFileFragments.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkCheckdiskFileFragments",
                                                                                        "CheckDisk File Fragments");
            chkMemoryDumps.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkMemoryDumps",
                                                                                        "Memory Dumps");
            chkClipboard.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkClipboard",
                                                                                        "Clipboard");
            chkSystemTraces.Properties.Caption = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.chkSystemTraces",
                                                                                        "System Traces");
            labelControl8.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemEasyCleaner.labelControl8",
                                                                                        "Scan for...");
        }

        /// <summary>
        /// One-way cascade: changing the master sets all four Explorer children to its state, but
        /// changing a child never updates the master. It ignores Enabled, so even a disabled child
        /// follows the master.
        /// </summary>
        private void chkExplorerTraces_CheckedChanged(object sender, EventArgs e)
        {
            // Example: unchecking chkExplorerTraces sets all four children to false, and checking
            // it again sets all four to true, wiping out any mix the user picked. The event only
            // fires when the value actually changes, so setting the master to its current value
            // leaves the children alone.
            chkRecentDocuments.Checked = chkExplorerTraces.Checked;
            chkRunList.Checked = chkExplorerTraces.Checked;
            chkSearchAssistant.Checked = chkExplorerTraces.Checked;
            chkOtherExplorer.Checked = chkExplorerTraces.Checked;
        }

        /// <summary>
        /// Same one-way cascade for the system group, covering eight children, including the hidden
        /// chkUserAssistHistory.
        /// </summary>
        private void chkSystemTraces_CheckedChanged(object sender, EventArgs e)
        {
            chkClipboard.Checked = chkSystemTraces.Checked;
            chkMemoryDumps.Checked = chkSystemTraces.Checked;
            chkCheckdiskFileFragments.Checked = chkSystemTraces.Checked;
            chkMenuOrderCache.Checked = chkSystemTraces.Checked;
            chkTrayNotificationCache.Checked = chkSystemTraces.Checked;
            chkWindowCache.Checked = chkSystemTraces.Checked;
            chkUserAssistHistory.Checked = chkSystemTraces.Checked;
            chkHotfixUninstallers.Checked = chkSystemTraces.Checked;

        }

        /// <summary>
        /// Writes all fourteen options to settingsKeeper for the given suggestion level. With
        /// SuggestionEnum.Low the current checkbox states are saved as they are. Any other level
        /// replaces every value with ApplicationSettings.GetDefaultSetting(key, level) before
        /// saving. The checkboxes themselves are never changed here, so after a non-Low save the UI
        /// shows the old states until ReloadOptions runs.
        /// </summary>
        public override void SaveEasyCleanSettings(SuggestionEnum suggestionEnum)
        {
            // Snapshot of the fourteen checkbox states. These are the values stored when the level
            // is Low and the block below is skipped.
            bool chkExplorerTraces1 = chkExplorerTraces.Checked;
            bool chkRecentDocuments1 = chkRecentDocuments.Checked;
            bool chkRunList1 = chkRunList.Checked;
            bool chkSearchAssistant1 = chkSearchAssistant.Checked;
            bool chkOtherExplorer1 = chkOtherExplorer.Checked;
            bool chkSystemTraces1 = chkSystemTraces.Checked;
            bool chkClipboard1 = chkClipboard.Checked;
            bool chkMemoryDumps1 = chkMemoryDumps.Checked;
            bool chkCheckdiskFileFragments1 = chkCheckdiskFileFragments.Checked;
            bool chkMenuOrderCache1 = chkMenuOrderCache.Checked;
            bool chkTrayNotificationCache1 = chkTrayNotificationCache.Checked;
            bool chkWindowCache1 = chkWindowCache.Checked;
            bool chkUserAssistHistory1 = chkUserAssistHistory.Checked;
            bool chkHotfixUninstallers1 = chkHotfixUninstallers.Checked;
            // standard settings
            if (suggestionEnum != SuggestionEnum.Low)
            {
                // Every local is overwritten from the per-level default, regardless of what the
                // user ticked. Each key must match the key used by SetEntry below and by
                // ReloadOptions, or the saved value will not be read back.
                chkExplorerTraces1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.ExplorerTraces", suggestionEnum);
                chkRecentDocuments1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.CleanRecentDocs", suggestionEnum);
                chkRunList1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.Runlist", suggestionEnum);
                chkSearchAssistant1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.SearchAssistantAutocomplete", suggestionEnum);
                chkOtherExplorer1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.OtherMRUs", suggestionEnum);
                chkSystemTraces1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.SystemTraces", suggestionEnum);
                chkClipboard1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.Clipboard", suggestionEnum);
                chkMemoryDumps1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.Memorydump", suggestionEnum);
                chkCheckdiskFileFragments1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.ChkDiskFragments", suggestionEnum);
                chkMenuOrderCache1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.MenuOrderCache", suggestionEnum);
                chkTrayNotificationCache1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.TrayNotificationCache", suggestionEnum);
                chkWindowCache1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.WindowSizeLocationCache", suggestionEnum);
                chkUserAssistHistory1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.UserAssistHistory", suggestionEnum);
                chkHotfixUninstallers1 = Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.HotfixUninstaller", suggestionEnum);
            }

            // All fourteen entries are written unconditionally, in the same key order as
            // ReloadOptions reads them.
            settingsKeeper.SetEntry("SystemEasyCleaner.ExplorerTraces", chkExplorerTraces1);
            settingsKeeper.SetEntry("SystemEasyCleaner.CleanRecentDocs", chkRecentDocuments1);
            settingsKeeper.SetEntry("SystemEasyCleaner.Runlist", chkRunList1);
            settingsKeeper.SetEntry("SystemEasyCleaner.SearchAssistantAutocomplete", chkSearchAssistant1);
            settingsKeeper.SetEntry("SystemEasyCleaner.OtherMRUs", chkOtherExplorer1);
            settingsKeeper.SetEntry("SystemEasyCleaner.SystemTraces", chkSystemTraces1);
            settingsKeeper.SetEntry("SystemEasyCleaner.Clipboard", chkClipboard1);
            settingsKeeper.SetEntry("SystemEasyCleaner.Memorydump", chkMemoryDumps1);
            settingsKeeper.SetEntry("SystemEasyCleaner.ChkDiskFragments", chkCheckdiskFileFragments1);
            settingsKeeper.SetEntry("SystemEasyCleaner.MenuOrderCache", chkMenuOrderCache1);
            settingsKeeper.SetEntry("SystemEasyCleaner.TrayNotificationCache", chkTrayNotificationCache1);
            settingsKeeper.SetEntry("SystemEasyCleaner.WindowSizeLocationCache", chkWindowCache1);
            settingsKeeper.SetEntry("SystemEasyCleaner.UserAssistHistory", chkUserAssistHistory1);
            settingsKeeper.SetEntry("SystemEasyCleaner.HotfixUninstaller", chkHotfixUninstallers1);
        }

        /// <summary>
        /// Loads every checkbox from settingsKeeper, passing
        /// ApplicationSettings.GetDefaultSetting(key) as the fallback argument of GetValue. Each
        /// master is assigned before its children: its cascade may overwrite the children, and the
        /// child lines that follow then restore each child's own stored value. If the children were
        /// loaded first, the master's cascade could replace their saved states.
        /// </summary>
        internal void ReloadOptions()
        {
            // Example: if ExplorerTraces is stored false while the control shows true, the cascade
            // clears all four Explorer children, and then the next four lines set each child from
            // its own stored value.
            chkExplorerTraces.Checked = settingsKeeper.GetValue("SystemEasyCleaner.ExplorerTraces", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.ExplorerTraces"));

            chkRecentDocuments.Checked = settingsKeeper.GetValue("SystemEasyCleaner.CleanRecentDocs", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.CleanRecentDocs"));

            chkRunList.Checked = settingsKeeper.GetValue("SystemEasyCleaner.Runlist", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.Runlist"));

            chkSearchAssistant.Checked = settingsKeeper.GetValue("SystemEasyCleaner.SearchAssistantAutocomplete", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.SearchAssistantAutocomplete"));

            chkOtherExplorer.Checked = settingsKeeper.GetValue("SystemEasyCleaner.OtherMRUs", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.OtherMRUs"));

            // The system master comes before its eight children for the same reason; moving it
            // below them would let its cascade replace their stored values.
            chkSystemTraces.Checked = settingsKeeper.GetValue("SystemEasyCleaner.SystemTraces", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.SystemTraces"));

            chkClipboard.Checked = settingsKeeper.GetValue("SystemEasyCleaner.Clipboard", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.Clipboard"));

            chkMemoryDumps.Checked = settingsKeeper.GetValue("SystemEasyCleaner.Memorydump", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.Memorydump"));

            chkCheckdiskFileFragments.Checked = settingsKeeper.GetValue("SystemEasyCleaner.ChkDiskFragments", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.ChkDiskFragments"));

            chkMenuOrderCache.Checked = settingsKeeper.GetValue("SystemEasyCleaner.MenuOrderCache", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.MenuOrderCache"));

            chkTrayNotificationCache.Checked = settingsKeeper.GetValue("SystemEasyCleaner.TrayNotificationCache", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.TrayNotificationCache"));

            chkWindowCache.Checked = settingsKeeper.GetValue("SystemEasyCleaner.WindowSizeLocationCache", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.WindowSizeLocationCache"));

            chkUserAssistHistory.Checked = settingsKeeper.GetValue("SystemEasyCleaner.UserAssistHistory", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.UserAssistHistory"));

            chkHotfixUninstallers.Checked = settingsKeeper.GetValue("SystemEasyCleaner.HotfixUninstaller", Obrotia.PluginsFramework.ApplicationSettings.GetDefaultSetting("SystemEasyCleaner.HotfixUninstaller"));
        }

        /// <summary>
        /// Unchecks every enabled box and skips disabled ones. The masters are cleared first, so
        /// their cascades already uncheck their children, including disabled ones, because the
        /// cascade does not check Enabled; the later per-child lines then only affect children
        /// whose master was disabled or already false.
        /// </summary>
        public override void DeselectOptions()
        {
            // Example: if chkRunList is disabled and the master is true, unchecking the master
            // still clears chkRunList through the cascade, even though the chkRunList block here
            // is skipped.
            if (chkExplorerTraces.Enabled)
            {
                chkExplorerTraces.Checked = false;
            }

            if (chkRecentDocuments.Enabled)
            {
                chkRecentDocuments.Checked = false;
            }

            if (chkRunList.Enabled)
            {
                chkRunList.Checked = false;
            }

            if (chkSearchAssistant.Enabled)
            {
                chkSearchAssistant.Checked = false;
            }

            if (chkOtherExplorer.Enabled)
            {
                chkOtherExplorer.Checked = false;
            }

            if (chkSystemTraces.Enabled)
            {
                chkSystemTraces.Checked = false;
            }

            if (chkClipboard.Enabled)
            {
                chkClipboard.Checked = false;
            }

            if (chkMemoryDumps.Enabled)
            {
                chkMemoryDumps.Checked = false;
            }

            if (chkCheckdiskFileFragments.Enabled)
            {
                chkCheckdiskFileFragments.Checked = false;
            }

            if (chkMenuOrderCache.Enabled)
            {
                chkMenuOrderCache.Checked = false;
            }

            if (chkTrayNotificationCache.Enabled)
            {
                chkTrayNotificationCache.Checked = false;
            }

            if (chkWindowCache.Enabled)
            {
                chkWindowCache.Checked = false;
            }

            if (chkUserAssistHistory.Enabled)
            {
                chkUserAssistHistory.Checked = false;
            }

            if (chkHotfixUninstallers.Enabled)
            {
                chkHotfixUninstallers.Checked = false;
            }

            
        }

        /// <summary>
        /// Mirror of DeselectOptions: checks every enabled box, masters first, so their cascades
        /// check the children, including disabled ones, before the per-child lines run.
        /// </summary>
        public override void SelectOptions()
        {
            // If the master is already checked, no CheckedChanged event fires, so the per-child
            // lines below are what check any children left unchecked.
            if (chkExplorerTraces.Enabled)
            {
                chkExplorerTraces.Checked = true;
            }

            if (chkRecentDocuments.Enabled)
            {
                chkRecentDocuments.Checked = true;
            }

            if (chkRunList.Enabled)
            {
                chkRunList.Checked = true;
            }

            if (chkSearchAssistant.Enabled)
            {
                chkSearchAssistant.Checked = true;
            }

            if (chkOtherExplorer.Enabled)
            {
                chkOtherExplorer.Checked = true;
            }

            if (chkSystemTraces.Enabled)
            {
                chkSystemTraces.Checked = true;
            }

            if (chkClipboard.Enabled)
            {
                chkClipboard.Checked = true;
            }

            if (chkMemoryDumps.Enabled)
            {
                chkMemoryDumps.Checked = true;
            }

            if (chkCheckdiskFileFragments.Enabled)
            {
                chkCheckdiskFileFragments.Checked = true;
            }

            if (chkMenuOrderCache.Enabled)
            {
                chkMenuOrderCache.Checked = true;
            }

            if (chkTrayNotificationCache.Enabled)
            {
                chkTrayNotificationCache.Checked = true;
            }

            if (chkWindowCache.Enabled)
            {
                chkWindowCache.Checked = true;
            }

            if (chkUserAssistHistory.Enabled)
            {
                chkUserAssistHistory.Checked = true;
            }

            if (chkHotfixUninstallers.Enabled)
            {
                chkHotfixUninstallers.Checked = true;
            }
        }

        /// <summary>
        /// Returns false at the first box that is enabled but unchecked, testing in the same order
        /// as the other methods; disabled boxes are ignored. With every box disabled it returns
        /// true, since no test can fail.
        /// </summary>
        public override bool AllOptionsSelected()
        {
            // The two masters are tested like any other box, so a checked master with an unchecked
            // enabled child still gives false.
            if (chkExplorerTraces.Enabled && !chkExplorerTraces.Checked)
            {
                return false;
            }

            if (chkRecentDocuments.Enabled && !chkRecentDocuments.Checked)
            {
                return false;
            }

            if (chkRunList.Enabled && !chkRunList.Checked)
            {
                return false;
            }

            if (chkSearchAssistant.Enabled && !chkSearchAssistant.Checked)
            {
                return false;
            }

            if (chkOtherExplorer.Enabled && !chkOtherExplorer.Checked)
            {
                return false;
            }

            if (chkSystemTraces.Enabled && !chkSystemTraces.Checked)
            {
                return false;
            }

            if (chkClipboard.Enabled && !chkClipboard.Checked)
            {
                return false;
            }

            if (chkMemoryDumps.Enabled && !chkMemoryDumps.Checked)
            {
                return false;
            }

            if (chkCheckdiskFileFragments.Enabled && !chkCheckdiskFileFragments.Checked)
            {
                return false;
            }

            if (chkMenuOrderCache.Enabled && !chkMenuOrderCache.Checked)
            {
                return false;
            }

            if (chkTrayNotificationCache.Enabled && !chkTrayNotificationCache.Checked)
            {
                return false;
            }

            if (chkWindowCache.Enabled && !chkWindowCache.Checked)
            {
                return false;
            }

            if (chkUserAssistHistory.Enabled && !chkUserAssistHistory.Checked)
            {
                return false;
            }

            if (chkHotfixUninstallers.Enabled && !chkHotfixUninstallers.Checked)
            {
                return false;
            }

            // Reached only when every enabled box, hidden ones included, is checked.
            return true;
        }

        /// <summary>
        /// Each hover handler calls ShowInfo with a title key, English title text, a description
        /// key and English description text, the same key-plus-text pairing used for the captions.
        /// These handlers are attached in InitializeComponent with MouseEnter.
        /// </summary>
        private void chkClipboard_MouseEnter(object sender, EventArgs e)
        {
            // System-group hover texts use keys under the SystemCleaner prefix, not the
            // SystemTracesCleaner.SystemEasyCleaner prefix used for captions.
            infoControl1.ShowInfo("SystemCleaner.Clipboard.InfoTitle",
                                                       "Cleans clipboard",
                                                       "SystemCleaner.Clipboard.InfoDescription",
                "This removes the current clipboard content.");
        }

        private void chkMemoryDumps_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("SystemCleaner.MemoryDump.InfoTitle",
                                                                             "Cleans Windows Memory Dumps",
                                                                             "SystemCleaner.MemoryDump.InfoDescription",
"When your system crashes, Windows writes the entire contents of your memory into a file called memory.dmp. When s invoked during a fatal system error which writes the entire contents of memory to the system paging file.");
        }

        private void chkCheckdiskFileFragments_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("SystemCleaner.FileFragments.InfoTitle",
                                                       "Cleans CheckDisk Filefragments",
                                                       "SystemCleaner.FileFragments.InfoDescription",
        "If CheckDisk tries to repair fragments of your harddisk, it backups these fragments on your disk before. But these files are never deleted.");
        }

        private void chkMenuOrderCache_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("SystemCleaner.MenuOrder.InfoTitle",
                                                       "Cleans the Windows Menu Order Cache",
                                                       "SystemCleaner.MenuOrder.InfoDescription",
"Windows saves the order of entries in your startmenu within the Registry. If you want to rearrange the entries alphabetically, select this option.");
        }

        private void chkTrayNotificationCache_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("SystemCleaner.TrayCache.InfoTitle",
                                                       "Cleans the Tray Cache",
                                                       "SystemCleaner.TrayCache.InfoDescription",
"Cleans the list of every program, which lay down an icon into the Windows Tray. This only works if you restart your explorer.exe immediately after it, cause the Cache is being rewritten by Windows quickly. Please read the manual for that.");
        }

        private void chkWindowCache_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("SystemCleaner.WindowCache.InfoTitle",
                                           "Cleans the Window size and location Cache",
                                           "SystemCleaner.WindowCache.InfoDescription",
"Windows saves the position and size of every program you started. Delete this cache to let programs start with the default size and position. This does not work with every program.");

        }

        private void chkUserAssistHistory_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("SystemCleaner.UserAssist.InfoTitle",
                                                    "Cleans traces of personal usage of your computer",
                                                    "SystemCleaner.UserAssist.InfoDescription",
"Windows saves a lot about the usage of the computer. For example, if you run a Control Panel Applet, it will be saved in the Registry. You should delete such traces.");

        }

        /// <summary>
        /// This handler and the window-cache, user-assist and tray-cache handlers above follow the
        /// same ShowInfo pattern; the user-assist handler can only fire if chkUserAssistHistory is
        /// made visible.
        /// </summary>
        private void chkHotfixUninstallers_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("SystemCleaner.Hotfix.InfoTitle",
                                                    "Removes Windows Hotfix Uninstallers",
                                                    "SystemCleaner.Hotfix.InfoDescription",
"There is an Uninstaller created for every Update and Hotfix of your Windows System. Remove them to get more free space, cause when do you need to uninstall an update?");
        }

        /// <summary>
        /// Explorer-group hover texts use keys under the ExplorerCleaner prefix, one handler per
        /// child box; the master chkExplorerTraces has no hover text.
        /// </summary>
        private void chkRecentDocuments_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("ExplorerCleaner.Recent.InfoTitle",
                                                    "Cleans Recent Documents",
                                                    "ExplorerCleaner.Recent.InfoDescription",
"This cleans the list with your recently opened documents and files. You can find it in your Startmenu. Clean it to avoid other people seeing on what you was working.");
        }

        private void chkRunList_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("ExplorerCleaner.Runlist.InfoTitle",
                                                    "Cleans Startmenu Runlist",
                                                    "ExplorerCleaner.Runlist.InfoDescription",
"Cleans the list integrated into the startmenu which contains recently started programs.");
        }

        private void chkSearchAssistant_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("ExplorerCleaner.Search.InfoTitle",
                                                    "Cleans Search Autocomplete List",
                                                    "Explorer.Search.InfoDescription",
"This cleans the autocompletition list which appears when you use the windows search. It lists recently used search phrases.");
        }

        private void chkOtherExplorer_MouseEnter(object sender, EventArgs e)
        {
            infoControl1.ShowInfo("ExplorerCleaner.OtherMRU.InfoTitle",
                                                    "Cleans other traces in Windows Explorer",
                                                    "ExplorerCleaner.OtherMRU.InfoDescription",
"This cleans other traces and entries which Windows saves in the Registry-Database.");
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed components container is disposed on the disposing path; the child
            // controls are added to Controls and are disposed through the base call.
            if (disposing)
                if (components != null)
                    components.Dispose();
            // Always runs, for both the disposing and finalizer paths, so the base control
            // releases its own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemEasyCleaner));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.chkWindowCache = new DevExpress.XtraEditors.CheckEdit();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.chkHotfixUninstallers = new DevExpress.XtraEditors.CheckEdit();
            this.chkMenuOrderCache = new DevExpress.XtraEditors.CheckEdit();
            this.chkSystemTraces = new DevExpress.XtraEditors.CheckEdit();
            this.chkUserAssistHistory = new DevExpress.XtraEditors.CheckEdit();
            this.chkClipboard = new DevExpress.XtraEditors.CheckEdit();
            this.chkTrayNotificationCache = new DevExpress.XtraEditors.CheckEdit();
            this.chkMemoryDumps = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheckdiskFileFragments = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chkOtherExplorer = new DevExpress.XtraEditors.CheckEdit();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.chkSearchAssistant = new DevExpress.XtraEditors.CheckEdit();
            this.chkExplorerTraces = new DevExpress.XtraEditors.CheckEdit();
            this.chkRunList = new DevExpress.XtraEditors.CheckEdit();
            this.chkRecentDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.infoControl1 = new Obrotia.PluginsFramework.InfoControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWindowCache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHotfixUninstallers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMenuOrderCache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSystemTraces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserAssistHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClipboard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrayNotificationCache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemoryDumps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckdiskFileFragments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOtherExplorer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchAssistant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExplorerTraces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecentDocuments.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblDescription);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(10);
            this.groupControl1.Size = new System.Drawing.Size(689, 554);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Clean System Traces";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.xtraTabControl2);
            this.groupControl2.Controls.Add(this.xtraTabControl1);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(10, 28);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(669, 359);
            this.groupControl2.TabIndex = 1;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(330, 49);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Size = new System.Drawing.Size(337, 308);
            this.xtraTabControl2.TabIndex = 3;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.chkWindowCache);
            this.xtraTabPage2.Controls.Add(this.pictureBox5);
            this.xtraTabPage2.Controls.Add(this.chkHotfixUninstallers);
            this.xtraTabPage2.Controls.Add(this.chkMenuOrderCache);
            this.xtraTabPage2.Controls.Add(this.chkSystemTraces);
            this.xtraTabPage2.Controls.Add(this.chkUserAssistHistory);
            this.xtraTabPage2.Controls.Add(this.chkClipboard);
            this.xtraTabPage2.Controls.Add(this.chkTrayNotificationCache);
            this.xtraTabPage2.Controls.Add(this.chkMemoryDumps);
            this.xtraTabPage2.Controls.Add(this.chkCheckdiskFileFragments);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(328, 299);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // chkWindowCache
            // 
            this.chkWindowCache.EditValue = true;
            this.chkWindowCache.Location = new System.Drawing.Point(56, 194);
            this.chkWindowCache.Name = "chkWindowCache";
            this.chkWindowCache.Properties.Caption = "Window Size / Location Cache";
            this.chkWindowCache.Size = new System.Drawing.Size(269, 18);
            this.chkWindowCache.TabIndex = 13;
            this.chkWindowCache.MouseEnter += new System.EventHandler(this.chkWindowCache_MouseEnter);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox5.Enabled = false;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(50, 299);
            this.pictureBox5.TabIndex = 7;
            this.pictureBox5.TabStop = false;
            // 
            // chkHotfixUninstallers
            // 
            this.chkHotfixUninstallers.EditValue = true;
            this.chkHotfixUninstallers.Location = new System.Drawing.Point(56, 221);
            this.chkHotfixUninstallers.Name = "chkHotfixUninstallers";
            this.chkHotfixUninstallers.Properties.Caption = "Hotfix Uninstallers";
            this.chkHotfixUninstallers.Size = new System.Drawing.Size(269, 18);
            this.chkHotfixUninstallers.TabIndex = 15;
            this.chkHotfixUninstallers.MouseEnter += new System.EventHandler(this.chkHotfixUninstallers_MouseEnter);
            // 
            // chkMenuOrderCache
            // 
            this.chkMenuOrderCache.EditValue = true;
            this.chkMenuOrderCache.Location = new System.Drawing.Point(56, 140);
            this.chkMenuOrderCache.Name = "chkMenuOrderCache";
            this.chkMenuOrderCache.Properties.Caption = "Menu Order Cache";
            this.chkMenuOrderCache.Size = new System.Drawing.Size(269, 18);
            this.chkMenuOrderCache.TabIndex = 11;
            this.chkMenuOrderCache.MouseEnter += new System.EventHandler(this.chkMenuOrderCache_MouseEnter);
            // 
            // chkSystemTraces
            // 
            this.chkSystemTraces.EditValue = true;
            this.chkSystemTraces.Location = new System.Drawing.Point(56, 17);
            this.chkSystemTraces.Name = "chkSystemTraces";
            this.chkSystemTraces.Properties.Caption = "System Traces";
            this.chkSystemTraces.Size = new System.Drawing.Size(190, 18);
            this.chkSystemTraces.TabIndex = 5;
            this.chkSystemTraces.CheckedChanged += new System.EventHandler(this.chkSystemTraces_CheckedChanged);
            // 
            // chkUserAssistHistory
            // 
            this.chkUserAssistHistory.EditValue = true;
            this.chkUserAssistHistory.Location = new System.Drawing.Point(56, 249);
            this.chkUserAssistHistory.Name = "chkUserAssistHistory";
            this.chkUserAssistHistory.Properties.Caption = "User Assist History";
            this.chkUserAssistHistory.Size = new System.Drawing.Size(269, 18);
            this.chkUserAssistHistory.TabIndex = 14;
            this.chkUserAssistHistory.Visible = false;
            this.chkUserAssistHistory.MouseEnter += new System.EventHandler(this.chkUserAssistHistory_MouseEnter);
            // 
            // chkClipboard
            // 
            this.chkClipboard.EditValue = true;
            this.chkClipboard.Location = new System.Drawing.Point(56, 59);
            this.chkClipboard.Name = "chkClipboard";
            this.chkClipboard.Properties.Caption = "Clipboard";
            this.chkClipboard.Size = new System.Drawing.Size(269, 18);
            this.chkClipboard.TabIndex = 8;
            this.chkClipboard.MouseEnter += new System.EventHandler(this.chkClipboard_MouseEnter);
            // 
            // chkTrayNotificationCache
            // 
            this.chkTrayNotificationCache.EditValue = true;
            this.chkTrayNotificationCache.Location = new System.Drawing.Point(56, 167);
            this.chkTrayNotificationCache.Name = "chkTrayNotificationCache";
            this.chkTrayNotificationCache.Properties.Caption = "Tray Notification Cache";
            this.chkTrayNotificationCache.Size = new System.Drawing.Size(269, 18);
            this.chkTrayNotificationCache.TabIndex = 12;
            this.chkTrayNotificationCache.MouseEnter += new System.EventHandler(this.chkTrayNotificationCache_MouseEnter);
            // 
            // chkMemoryDumps
            // 
            this.chkMemoryDumps.EditValue = true;
            this.chkMemoryDumps.Location = new System.Drawing.Point(56, 86);
            this.chkMemoryDumps.Name = "chkMemoryDumps";
            this.chkMemoryDumps.Properties.Caption = "Memory Dumps";
            this.chkMemoryDumps.Size = new System.Drawing.Size(269, 18);
            this.chkMemoryDumps.TabIndex = 9;
            this.chkMemoryDumps.MouseEnter += new System.EventHandler(this.chkMemoryDumps_MouseEnter);
            // 
            // chkCheckdiskFileFragments
            // 
            this.chkCheckdiskFileFragments.EditValue = true;
            this.chkCheckdiskFileFragments.Location = new System.Drawing.Point(56, 113);
            this.chkCheckdiskFileFragments.Name = "chkCheckdiskFileFragments";
            this.chkCheckdiskFileFragments.Properties.Caption = "CheckDisk File Fragments";
            this.chkCheckdiskFileFragments.Size = new System.Drawing.Size(269, 18);
            this.chkCheckdiskFileFragments.TabIndex = 10;
            this.chkCheckdiskFileFragments.MouseEnter += new System.EventHandler(this.chkCheckdiskFileFragments_MouseEnter);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 49);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(328, 308);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chkOtherExplorer);
            this.xtraTabPage1.Controls.Add(this.pictureBox6);
            this.xtraTabPage1.Controls.Add(this.chkSearchAssistant);
            this.xtraTabPage1.Controls.Add(this.chkExplorerTraces);
            this.xtraTabPage1.Controls.Add(this.chkRunList);
            this.xtraTabPage1.Controls.Add(this.chkRecentDocuments);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(319, 299);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // chkOtherExplorer
            // 
            this.chkOtherExplorer.Location = new System.Drawing.Point(56, 140);
            this.chkOtherExplorer.Name = "chkOtherExplorer";
            this.chkOtherExplorer.Properties.Caption = "Other Explorer MRUs";
            this.chkOtherExplorer.Size = new System.Drawing.Size(260, 18);
            this.chkOtherExplorer.TabIndex = 11;
            this.chkOtherExplorer.MouseEnter += new System.EventHandler(this.chkOtherExplorer_MouseEnter);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox6.Enabled = false;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(50, 299);
            this.pictureBox6.TabIndex = 7;
            this.pictureBox6.TabStop = false;
            // 
            // chkSearchAssistant
            // 
            this.chkSearchAssistant.Location = new System.Drawing.Point(56, 113);
            this.chkSearchAssistant.Name = "chkSearchAssistant";
            this.chkSearchAssistant.Properties.Caption = "Search Assistant Autocomplete";
            this.chkSearchAssistant.Size = new System.Drawing.Size(260, 18);
            this.chkSearchAssistant.TabIndex = 10;
            this.chkSearchAssistant.MouseEnter += new System.EventHandler(this.chkSearchAssistant_MouseEnter);
            // 
            // chkExplorerTraces
            // 
            this.chkExplorerTraces.EditValue = true;
            this.chkExplorerTraces.Location = new System.Drawing.Point(56, 17);
            this.chkExplorerTraces.Name = "chkExplorerTraces";
            this.chkExplorerTraces.Properties.Caption = "Windows Explorer Traces";
            this.chkExplorerTraces.Size = new System.Drawing.Size(189, 18);
            this.chkExplorerTraces.TabIndex = 5;
            this.chkExplorerTraces.CheckedChanged += new System.EventHandler(this.chkExplorerTraces_CheckedChanged);
            // 
            // chkRunList
            // 
            this.chkRunList.Location = new System.Drawing.Point(56, 86);
            this.chkRunList.Name = "chkRunList";
            this.chkRunList.Properties.Caption = "Runlist in Startmenu";
            this.chkRunList.Size = new System.Drawing.Size(260, 18);
            this.chkRunList.TabIndex = 9;
            this.chkRunList.MouseEnter += new System.EventHandler(this.chkRunList_MouseEnter);
            // 
            // chkRecentDocuments
            // 
            this.chkRecentDocuments.Location = new System.Drawing.Point(56, 59);
            this.chkRecentDocuments.Name = "chkRecentDocuments";
            this.chkRecentDocuments.Properties.Caption = "Clean Recent Documents list";
            this.chkRecentDocuments.Size = new System.Drawing.Size(260, 18);
            this.chkRecentDocuments.TabIndex = 8;
            this.chkRecentDocuments.MouseEnter += new System.EventHandler(this.chkRecentDocuments_MouseEnter);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl8.Location = new System.Drawing.Point(2, 20);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl8.Size = new System.Drawing.Size(665, 29);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Scan for...";
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.Options.UseTextOptions = true;
            this.lblDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(10, 387);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(669, 32);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Cleans the System for Explorer and System traces";
            // 
            // infoControl1
            // 
            this.infoControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.infoControl1.Location = new System.Drawing.Point(0, 435);
            this.infoControl1.Name = "infoControl1";
            this.infoControl1.Size = new System.Drawing.Size(689, 119);
            this.infoControl1.TabIndex = 1;
            this.infoControl1.Visible = false;
            // 
            // SystemEasyCleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infoControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "SystemEasyCleaner";
            this.Size = new System.Drawing.Size(689, 554);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWindowCache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHotfixUninstallers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMenuOrderCache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSystemTraces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserAssistHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClipboard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrayNotificationCache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemoryDumps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckdiskFileFragments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOtherExplorer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchAssistant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExplorerTraces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecentDocuments.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
