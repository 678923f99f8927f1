/*
 * Lets the user pick which system traces to clean and stores each choice as a "1"/"0" setting.
 * When the clean button is pressed with at least one item ticked, it calls the base plugin's
 * PerformAction. The constructor builds the designer layout, restores the nine check boxes from
 * settingsKeeper, then localizes the captions. The Advanced box drives five child boxes through
 * its CheckedChanged handler, and each item's MouseEnter handler sends a title and description to
 * the info panel docked at the bottom. Settings are read only in the constructor and written only
 * in the button handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obrotia.PluginsFramework;
using AbFlexTrans;

namespace Obrotia.Plugins.SystemTracesCleaner
{
    /// <summary>
    /// settingsKeeper and PerformAction are inherited from PluginControl. This class reads and
    /// writes settings keys under the SystemCleaner. prefix and decides when PerformAction is
    /// called.
    /// </summary>
    public class SystemCleaner : PluginControl
    {
        /// <summary>
        /// Designer container released in Dispose; nothing here assigns it, so it stays null unless
        /// set elsewhere, and Dispose checks for that.
        /// </summary>
        IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public SystemCleaner()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Runs after InitializeComponent, so stored values replace the designer default of
            // every box checked. A missing entry or any value other than exactly "1" gives
            // unchecked, so with no saved settings all boxes start cleared.
            AbSettingsKeeper.SettingEntry sEntry = settingsKeeper.GetEntry("SystemCleaner.Clipboard");
            this.chkClipboard.Checked = (sEntry != null ? sEntry.Value == "1" : false);
            sEntry = settingsKeeper.GetEntry("SystemCleaner.Memorydump");
            this.chkMemoryDumps.Checked = (sEntry != null ? sEntry.Value == "1" : false);
            sEntry = settingsKeeper.GetEntry("SystemCleaner.ChkDiskFragments");
            this.chkCheckdiskFileFragments.Checked = (sEntry != null ? sEntry.Value == "1" : false);
            // Advanced is restored before its five child boxes. If this assignment changes its
            // state, chkAdvanced_CheckedChanged overwrites all five children, and the loads below
            // then put back each child's own stored value. Example: Advanced stored "0" and Window
            // cache stored "1": the handler unchecks Window cache, then the load for
            // WindowSizeLocationCache checks it again.
            sEntry = settingsKeeper.GetEntry("SystemCleaner.Advanced");
            this.chkAdvanced.Checked = (sEntry != null ? sEntry.Value == "1" : false);
            sEntry = settingsKeeper.GetEntry("SystemCleaner.MenuOrderCache");
            this.chkMenuOrderCache.Checked = (sEntry != null ? sEntry.Value == "1" : false);
            sEntry = settingsKeeper.GetEntry("SystemCleaner.TrayNotificationCache");
            this.chkTrayNotificationCache.Checked = (sEntry != null ? sEntry.Value == "1" : false);
            sEntry = settingsKeeper.GetEntry("SystemCleaner.WindowSizeLocationCache");
            this.chkWindowCache.Checked = (sEntry != null ? sEntry.Value == "1" : false);
            sEntry = settingsKeeper.GetEntry("SystemCleaner.UserAssistHistory");
            this.chkUserAssistHistory.Checked = (sEntry != null ? sEntry.Value == "1" : false);
            sEntry = settingsKeeper.GetEntry("SystemCleaner.HotfixUninstaller");
            this.chkHotfixUninstallers.Checked = (sEntry != null ? sEntry.Value == "1" : false);

            // Each caption is looked up by a key under SystemTracesCleaner.SystemCleaner, with the
            // designer text passed along with the key.
            this.chkMenuOrderCache.Properties.Caption = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.chkMenuOrderCache", this.chkMenuOrderCache.Properties.Caption);
            this.chkUserAssistHistory.Properties.Caption = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.chkUserAssistHistory", this.chkUserAssistHistory.Properties.Caption);
            // Advanced differs from the other boxes: it uses the groupControl2 key and the literal
            // "Advanced Options" instead of its own designer caption.
            this.chkAdvanced.Properties.Caption = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.groupControl2", "Advanced Options");
            this.chkTrayNotificationCache.Properties.Caption = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.chkTrayNotificationCache", this.chkTrayNotificationCache.Properties.Caption);
            this.chkHotfixUninstallers.Properties.Caption = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.chkHotfixUninstallers", this.chkHotfixUninstallers.Properties.Caption);
            this.chkCheckdiskFileFragments.Properties.Caption = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.chkCheckdiskFileFragments", this.chkCheckdiskFileFragments.Properties.Caption);
            this.chkMemoryDumps.Properties.Caption = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.chkMemoryDumps", this.chkMemoryDumps.Properties.Caption);
            this.chkClipboard.Properties.Caption = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.chkClipboard", this.chkClipboard.Properties.Caption);
            this.labelControl1.Text = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.labelControl1", this.labelControl1.Text);
            this.chkWindowCache.Properties.Caption = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.chkWindowCache", this.chkWindowCache.Properties.Caption);
            this.groupControl1.Text = 
                LanguageManager.Instance.GetTranslation("SystemTracesCleaner.SystemCleaner.groupControl1", this.groupControl1.Text);
            // Replaces the designer's button text with a shared constant instead of a translation
            // lookup.
            this.btnCleanNow.Text = StringConstants.AnalyzeNow;
        }

        #region Methoden

        /// <summary>
        /// All nine choices are saved first, so they persist even when nothing is selected and no
        /// action runs.
        /// </summary>
        private void btnCleanNow_Click(object sender, EventArgs e)
        {
            settingsKeeper.SetEntry("SystemCleaner.Clipboard", (this.chkClipboard.Checked ? "1" : "0"));
            settingsKeeper.SetEntry("SystemCleaner.Memorydump", (this.chkMemoryDumps.Checked? "1" : "0"));
            settingsKeeper.SetEntry("SystemCleaner.ChkDiskFragments", (this.chkCheckdiskFileFragments.Checked ? "1" : "0"));
            settingsKeeper.SetEntry("SystemCleaner.Advanced", (this.chkAdvanced.Checked ? "1" : "0"));
            settingsKeeper.SetEntry("SystemCleaner.MenuOrderCache", (this.chkMenuOrderCache.Checked ? "1" : "0"));
            settingsKeeper.SetEntry("SystemCleaner.TrayNotificationCache", (this.chkTrayNotificationCache.Checked ? "1" : "0"));
            settingsKeeper.SetEntry("SystemCleaner.WindowSizeLocationCache", (this.chkWindowCache.Checked ? "1" : "0"));
            settingsKeeper.SetEntry("SystemCleaner.UserAssistHistory", (this.chkUserAssistHistory.Checked ? "1" : "0"));
            settingsKeeper.SetEntry("SystemCleaner.HotfixUninstaller", (this.chkHotfixUninstallers.Checked ? "1" : "0"));

            // Only the eight item boxes are tested; Advanced on its own does not trigger
            // PerformAction. Example: Advanced checked, its five children unchecked by hand and
            // the three basic items off: settings are saved and nothing else happens.
            if (this.chkClipboard.Checked || this.chkMemoryDumps.Checked || this.chkCheckdiskFileFragments.Checked
                || this.chkMenuOrderCache.Checked || this.chkTrayNotificationCache.Checked || this.chkWindowCache.Checked
                || this.chkUserAssistHistory.Checked || this.chkHotfixUninstallers.Checked)
            {
                this.PerformAction();
            }
        }

        /// <summary>
        /// The cascade runs one way. The five children, including the hidden User Assist box,
        /// follow Advanced, but changing a child never updates Advanced, so Advanced can stay
        /// checked while some children are not.
        /// </summary>
        private void chkAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            this.chkMenuOrderCache.Checked = this.chkAdvanced.Checked;
            this.chkTrayNotificationCache.Checked = this.chkAdvanced.Checked;
            this.chkWindowCache.Checked = this.chkAdvanced.Checked;
            this.chkUserAssistHistory.Checked = this.chkAdvanced.Checked;
            this.chkHotfixUninstallers.Checked = this.chkAdvanced.Checked;
        }

        /// <summary>
        /// Each MouseEnter handler passes a title key, a default title, a description key and a
        /// default description to infoControl1.
        /// </summary>
        private void chkClipboard_MouseEnter(object sender, EventArgs e)
        {
            this.infoControl1.ShowInfo(
                "SystemCleaner.Clipboard.InfoTitle",
                "Cleans clipboard",
                "SystemCleaner.Clipboard.InfoDescription",
                "This removes the current clipboard content.");
        }

        /// <summary>
        /// The info key SystemCleaner.MemoryDump is separate from the settings key
        /// SystemCleaner.Memorydump; the two are never looked up together.
        /// </summary>
        private void chkMemoryDumps_MouseEnter(object sender, EventArgs e)
        {
            this.infoControl1.ShowInfo(
                "SystemCleaner.MemoryDump.InfoTitle",
                "Cleans Windows Memory Dumps",
                "SystemCleaner.MemoryDump.InfoDescription",
                "When your system crashes, Windows writes the entire contents of your memory into a file called memory.dmp. When s invoked during a fatal system error which writes the entire contents of memory to the system paging file.");
        }

        private void chkCheckdiskFileFragments_MouseEnter(object sender, EventArgs e)
        {
            this.infoControl1.ShowInfo(
                "SystemCleaner.FileFragments.InfoTitle",
                "Cleans CheckDisk Filefragments",
                "SystemCleaner.FileFragments.InfoDescription",
                "If CheckDisk tries to repair fragments of your harddisk, it backups these fragments on your disk before. But these files are never deleted.");
        }

        private void chkMenuOrderCache_MouseEnter(object sender, EventArgs e)
        {
            this.infoControl1.ShowInfo(
                "SystemCleaner.MenuOrder.InfoTitle",
                "Cleans the Windows Menu Order Cache",
                "SystemCleaner.MenuOrder.InfoDescription",
                "Windows saves the order of entries in your startmenu within the Registry. If you want to rearrange the entries alphabetically, select this option.");
        }

        private void chkTrayNotificationCache_MouseEnter(object sender, EventArgs e)
        {
            this.infoControl1.ShowInfo(
                "SystemCleaner.TrayCache.InfoTitle",
                "Cleans the Tray Cache",
                "SystemCleaner.TrayCache.InfoDescription",
                "Cleans the list of every program, which lay down an icon into the Windows Tray. This only works if you restart your explorer.exe immediately after it, cause the Cache is being rewritten by Windows quickly. Please read the manual for that.");
        }

        private void chkWindowCache_MouseEnter(object sender, EventArgs e)
        {
            this.infoControl1.ShowInfo(
                "SystemCleaner.WindowCache.InfoTitle",
                "Cleans the Window size and location Cache",
                "SystemCleaner.WindowCache.InfoDescription",
                "Windows saves the position and size of every program you started. Delete this cache to let programs start with the default size and position. This does not work with every program.");
        }

        /// <summary>
        /// The designer sets this box's Visible to false, and a hidden control receives no
        /// MouseEnter, so this text appears only if the box is made visible.
        /// </summary>
        private void chkUserAssistHistory_MouseEnter(object sender, EventArgs e)
        {
            this.infoControl1.ShowInfo(
                "SystemCleaner.UserAssist.InfoTitle",
                "Cleans traces of personal usage of your computer",
                "SystemCleaner.UserAssist.InfoDescription",
                "Windows saves a lot about the usage of the computer. For example, if you run a Control Panel Applet, it will be saved in the Registry. You should delete such traces.");
        }

        private void chkHotfixUninstallers_MouseEnter(object sender, EventArgs e)
        {
            this.infoControl1.ShowInfo(
                "SystemCleaner.Hotfix.InfoTitle",
                "Removes Windows Hotfix Uninstallers",
                "SystemCleaner.Hotfix.InfoDescription",
                "There is an Uninstaller created for every Update and Hotfix of your Windows System. Remove them to get more free space, cause when do you need to uninstall an update?");
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only when disposing is true. The base call runs in
            // both cases so the base class gets its own dispose step.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Vom Designer generierter Code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkMenuOrderCache = new DevExpress.XtraEditors.CheckEdit();
            this.chkUserAssistHistory = new DevExpress.XtraEditors.CheckEdit();
            this.chkAdvanced = new DevExpress.XtraEditors.CheckEdit();
            this.chkTrayNotificationCache = new DevExpress.XtraEditors.CheckEdit();
            this.chkHotfixUninstallers = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheckdiskFileFragments = new DevExpress.XtraEditors.CheckEdit();
            this.chkMemoryDumps = new DevExpress.XtraEditors.CheckEdit();
            this.chkClipboard = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkWindowCache = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnCleanNow = new DevExpress.XtraEditors.SimpleButton();
            this.infoControl1 = new Obrotia.PluginsFramework.InfoControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkMenuOrderCache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserAssistHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdvanced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrayNotificationCache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHotfixUninstallers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckdiskFileFragments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemoryDumps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClipboard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWindowCache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // chkMenuOrderCache
            // 
            this.chkMenuOrderCache.EditValue = true;
            this.chkMenuOrderCache.Location = new System.Drawing.Point(92, 93);
            this.chkMenuOrderCache.Name = "chkMenuOrderCache";
            this.chkMenuOrderCache.Properties.Caption = "Menu Order Cache";
            this.chkMenuOrderCache.Size = new System.Drawing.Size(192, 19);
            this.chkMenuOrderCache.TabIndex = 4;
            this.chkMenuOrderCache.MouseEnter += new System.EventHandler(this.chkMenuOrderCache_MouseEnter);
            // 
            // chkUserAssistHistory
            // 
            this.chkUserAssistHistory.EditValue = true;
            this.chkUserAssistHistory.Location = new System.Drawing.Point(92, 240);
            this.chkUserAssistHistory.Name = "chkUserAssistHistory";
            this.chkUserAssistHistory.Properties.Caption = "User Assist History";
            this.chkUserAssistHistory.Size = new System.Drawing.Size(192, 19);
            this.chkUserAssistHistory.TabIndex = 8;
            this.chkUserAssistHistory.Visible = false;
            this.chkUserAssistHistory.MouseEnter += new System.EventHandler(this.chkUserAssistHistory_MouseEnter);
            // 
            // chkAdvanced
            // 
            this.chkAdvanced.EditValue = true;
            this.chkAdvanced.Location = new System.Drawing.Point(92, 36);
            this.chkAdvanced.Name = "chkAdvanced";
            this.chkAdvanced.Properties.Caption = "Advanced";
            this.chkAdvanced.Size = new System.Drawing.Size(147, 19);
            this.chkAdvanced.TabIndex = 5;
            this.chkAdvanced.CheckedChanged += new System.EventHandler(this.chkAdvanced_CheckedChanged);
            // 
            // chkTrayNotificationCache
            // 
            this.chkTrayNotificationCache.EditValue = true;
            this.chkTrayNotificationCache.Location = new System.Drawing.Point(92, 131);
            this.chkTrayNotificationCache.Name = "chkTrayNotificationCache";
            this.chkTrayNotificationCache.Properties.Caption = "Tray Notification Cache";
            this.chkTrayNotificationCache.Size = new System.Drawing.Size(192, 19);
            this.chkTrayNotificationCache.TabIndex = 6;
            this.chkTrayNotificationCache.MouseEnter += new System.EventHandler(this.chkTrayNotificationCache_MouseEnter);
            // 
            // chkHotfixUninstallers
            // 
            this.chkHotfixUninstallers.EditValue = true;
            this.chkHotfixUninstallers.Location = new System.Drawing.Point(92, 203);
            this.chkHotfixUninstallers.Name = "chkHotfixUninstallers";
            this.chkHotfixUninstallers.Properties.Caption = "Hotfix Uninstallers";
            this.chkHotfixUninstallers.Size = new System.Drawing.Size(192, 19);
            this.chkHotfixUninstallers.TabIndex = 9;
            this.chkHotfixUninstallers.MouseEnter += new System.EventHandler(this.chkHotfixUninstallers_MouseEnter);
            // 
            // chkCheckdiskFileFragments
            // 
            this.chkCheckdiskFileFragments.EditValue = true;
            this.chkCheckdiskFileFragments.Location = new System.Drawing.Point(76, 21);
            this.chkCheckdiskFileFragments.Name = "chkCheckdiskFileFragments";
            this.chkCheckdiskFileFragments.Properties.Caption = "CheckDisk File Fragments";
            this.chkCheckdiskFileFragments.Size = new System.Drawing.Size(179, 19);
            this.chkCheckdiskFileFragments.TabIndex = 3;
            this.chkCheckdiskFileFragments.MouseEnter += new System.EventHandler(this.chkCheckdiskFileFragments_MouseEnter);
            // 
            // chkMemoryDumps
            // 
            this.chkMemoryDumps.EditValue = true;
            this.chkMemoryDumps.Location = new System.Drawing.Point(76, 20);
            this.chkMemoryDumps.Name = "chkMemoryDumps";
            this.chkMemoryDumps.Properties.Caption = "Memory Dumps";
            this.chkMemoryDumps.Size = new System.Drawing.Size(179, 19);
            this.chkMemoryDumps.TabIndex = 2;
            this.chkMemoryDumps.MouseEnter += new System.EventHandler(this.chkMemoryDumps_MouseEnter);
            // 
            // chkClipboard
            // 
            this.chkClipboard.EditValue = true;
            this.chkClipboard.Location = new System.Drawing.Point(76, 22);
            this.chkClipboard.Name = "chkClipboard";
            this.chkClipboard.Properties.Caption = "Clipboard";
            this.chkClipboard.Size = new System.Drawing.Size(179, 19);
            this.chkClipboard.TabIndex = 1;
            this.chkClipboard.MouseEnter += new System.EventHandler(this.chkClipboard_MouseEnter);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(20, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(134, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Clean System Traces";
            // 
            // chkWindowCache
            // 
            this.chkWindowCache.EditValue = true;
            this.chkWindowCache.Location = new System.Drawing.Point(92, 167);
            this.chkWindowCache.Name = "chkWindowCache";
            this.chkWindowCache.Properties.Caption = "Window Size / Location Cache";
            this.chkWindowCache.Size = new System.Drawing.Size(192, 19);
            this.chkWindowCache.TabIndex = 7;
            this.chkWindowCache.MouseEnter += new System.EventHandler(this.chkWindowCache_MouseEnter);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xtraTabControl4);
            this.groupControl1.Controls.Add(this.xtraTabControl3);
            this.groupControl1.Controls.Add(this.xtraTabControl2);
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnCleanNow);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(700, 415);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "System Traces";
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Location = new System.Drawing.Point(344, 75);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl4.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl4.Size = new System.Drawing.Size(317, 300);
            this.xtraTabControl4.TabIndex = 18;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.pictureBox1);
            this.xtraTabPage4.Controls.Add(this.chkWindowCache);
            this.xtraTabPage4.Controls.Add(this.chkTrayNotificationCache);
            this.xtraTabPage4.Controls.Add(this.chkHotfixUninstallers);
            this.xtraTabPage4.Controls.Add(this.chkAdvanced);
            this.xtraTabPage4.Controls.Add(this.chkMenuOrderCache);
            this.xtraTabPage4.Controls.Add(this.chkUserAssistHistory);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(308, 291);
            this.xtraTabPage4.Text = "xtraTabPage4";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Obrotia.Plugins.SystemTracesCleaner.Properties.Resources.Vista__260_;
            this.pictureBox1.Location = new System.Drawing.Point(13, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(73, 57);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Location = new System.Drawing.Point(64, 219);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl3.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl3.Size = new System.Drawing.Size(264, 66);
            this.xtraTabControl3.TabIndex = 17;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.chkCheckdiskFileFragments);
            this.xtraTabPage3.Controls.Add(this.pictureBox3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(255, 57);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Obrotia.Plugins.SystemTracesCleaner.Properties.Resources.memory_defragmentation;
            this.pictureBox3.Location = new System.Drawing.Point(12, 7);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(41, 45);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 13;
            this.pictureBox3.TabStop = false;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(64, 147);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl2.Size = new System.Drawing.Size(264, 66);
            this.xtraTabControl2.TabIndex = 16;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.chkMemoryDumps);
            this.xtraTabPage2.Controls.Add(this.pictureBox4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(255, 57);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Obrotia.Plugins.SystemTracesCleaner.Properties.Resources.memory_optimization;
            this.pictureBox4.Location = new System.Drawing.Point(12, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(41, 45);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 14;
            this.pictureBox4.TabStop = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(64, 75);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(264, 66);
            this.xtraTabControl1.TabIndex = 15;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chkClipboard);
            this.xtraTabPage1.Controls.Add(this.pictureBox2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(255, 57);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Obrotia.Plugins.SystemTracesCleaner.Properties.Resources.folder_with_file;
            this.pictureBox2.Location = new System.Drawing.Point(12, 7);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(41, 45);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            // 
            // btnCleanNow
            // 
            this.btnCleanNow.Image = global::Obrotia.Plugins.SystemTracesCleaner.Properties.Resources.yes;
            this.btnCleanNow.Location = new System.Drawing.Point(64, 309);
            this.btnCleanNow.Name = "btnCleanNow";
            this.btnCleanNow.Size = new System.Drawing.Size(191, 56);
            this.btnCleanNow.TabIndex = 11;
            this.btnCleanNow.Text = "Analyze Now!";
            this.btnCleanNow.Click += new System.EventHandler(this.btnCleanNow_Click);
            // 
            // infoControl1
            // 
            this.infoControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.infoControl1.Location = new System.Drawing.Point(0, 415);
            this.infoControl1.Name = "infoControl1";
            this.infoControl1.Size = new System.Drawing.Size(700, 129);
            this.infoControl1.TabIndex = 2;
            this.infoControl1.Visible = false;
            // 
            // SystemCleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.infoControl1);
            this.Name = "SystemCleaner";
            this.Size = new System.Drawing.Size(700, 544);
            ((System.ComponentModel.ISupportInitialize)(this.chkMenuOrderCache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserAssistHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdvanced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrayNotificationCache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHotfixUninstallers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckdiskFileFragments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemoryDumps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClipboard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWindowCache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
            this.xtraTabControl4.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.CheckEdit chkMenuOrderCache;
        /// <summary>
        /// Hidden by the designer, but it is restored, saved and cascaded from Advanced like the
        /// visible boxes, so it can still make the button call PerformAction.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkUserAssistHistory;
        /// <summary>
        /// Master switch for the five boxes on xtraTabPage4; its own saved value is stored under a
        /// separate key.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAdvanced;
        private DevExpress.XtraEditors.CheckEdit chkTrayNotificationCache;
        private DevExpress.XtraEditors.CheckEdit chkHotfixUninstallers;
        private DevExpress.XtraEditors.CheckEdit chkCheckdiskFileFragments;
        private DevExpress.XtraEditors.CheckEdit chkMemoryDumps;
        private DevExpress.XtraEditors.CheckEdit chkClipboard;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkWindowCache;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Wired to btnCleanNow_Click in InitializeComponent and placed in groupControl1 below the
        /// three basic item panels.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCleanNow;
        /// <summary>
        /// Docked at the bottom below groupControl1 and not visible at start; every MouseEnter
        /// handler sends its text here.
        /// </summary>
        private Obrotia.PluginsFramework.InfoControl infoControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Holds the Advanced box, its five children and an image. Each of the other three tab
        /// controls holds one basic item and its icon.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    }
}
