/*
 * A plugin panel that offers five system maintenance actions, each shown as a button with a title
 * and description on its own single-page DevExpress tab control inside a scrolling group box. The
 * constructor builds the designer layout first and then replaces every caption with text from
 * LanguageManager. It then re-captions the defrag and check-disk entries when StartExternPrograms
 * reports the alternative tools as installed. Each click handler starts its tool: the recycle bin
 * through shell32, sfc, msinfo32 and chkdsk as processes, and defragmentation through
 * JetDriveInstallCheck. Four handlers catch and log launch exceptions, so a failed start leaves
 * the panel usable.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Obrotia.PluginsFramework;
using Obrotia.Logging;
using DevExpress.Utils;
using AbFlexTrans;
using Obrotia.Plugins.WindowsTools.Properties;

namespace Obrotia.Plugins.WindowsTools
{
	/// <summary>
	/// Summary description for WindowsTools.
	/// </summary>
	public class WindowsTools :  Obrotia.PluginsFramework.PluginControl
	{
        /// <summary>
        /// taken out of the windows header files
        /// </summary>
        #region Enums and Delegates
        private delegate void mySimpleDelegate();
        /// <summary>
        /// Bit flags for the dwFlags argument of SHEmptyRecycleBin; they can be OR-combined, though
        /// the handler passes only SHERB_NOPROGRESSUI.
        /// </summary>
        private enum RecycleFlags : uint
        {
            SHERB_NOCONFIRMATION = 0x00000001,
            SHERB_NOPROGRESSUI = 0x00000002,
            SHERB_NOSOUND = 0x00000004
        }
        #endregion
        #region P/Invoked

        /// <summary>
        /// Failures come back as the integer HRESULT rather than as an exception, so the handler's
        /// catch only sees errors such as the DLL or entry point failing to load.
        /// </summary>
        [DllImport("shell32.dll")]
        static extern int SHEmptyRecycleBin(IntPtr hWnd, string pszRootPath, uint dwFlags);
		#endregion
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fills the whole control and hosts the scrollable panel; its caption is replaced by a
        /// translation in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl        groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSystemInfo;
        private DevExpress.XtraEditors.SimpleButton btnScanDisk;
        private DevExpress.XtraEditors.SimpleButton btnDefrag;
        private DevExpress.XtraEditors.SimpleButton btnRecyclebin;
        /// <summary>
        /// Five tab controls (1 to 5), each holding exactly one page that groups a button with its
        /// title and description labels.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl lblDefragDescription;
        private DevExpress.XtraEditors.LabelControl lblDefragTitle;
        private DevExpress.XtraEditors.LabelControl lblSystemInfoDescription;
        private DevExpress.XtraEditors.LabelControl lblSystemInfoTitle;
        private DevExpress.XtraEditors.LabelControl lblEmptyRecycleTitle;
        private DevExpress.XtraEditors.LabelControl lblEmptyRecycleDescription;
        private DevExpress.XtraEditors.LabelControl lblScanDiskDescription;
        private DevExpress.XtraEditors.LabelControl lblScanDiskTitle;
        /// <summary>
        /// Sits at the same position (199, 55) as lblEmptyRecycleDescription, and the constructor
        /// gives both the same translation key.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblRecycleBinDescription;
        /// <summary>
        /// AutoScrollMinSize has a height of 600 because the lowest tab control ends at 469 + 107 =
        /// 576, so scroll bars appear whenever the visible area is shorter than that.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;    
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.LabelControl lblCheckDiskDescription;
        private DevExpress.XtraEditors.LabelControl lblCheckDiskTitle;
        private DevExpress.XtraEditors.SimpleButton btnCheckDrive;


		/// <summary>
		/// Construtor of the <see cref="WindowsTools"/> class.
		/// </summary>
		public WindowsTools()
		{
            // Must run first: it creates every control that the following lines assign text to,
            // and without it those assignments would throw NullReferenceException.
            InitializeComponent();

            // Each GetTranslation call pairs a lookup key with English text that matches the
            // designer's own default for that control.
            this.groupControl1.Text = LanguageManager.Instance.GetTranslation("WindowsTools.WindowsTools.groupControl1", "Windows Tools");

            btnRecyclebin.Text = LanguageManager.Instance.GetTranslation("WindowsTools.WindowsTools.btnRecyclebin", "Empty Recycle Bin");
            btnDefrag.Text = LanguageManager.Instance.GetTranslation("WindowsTools.WindowsTools.btnDefrag", "Launch Defrag");
            this.btnScanDisk.Text = LanguageManager.Instance.GetTranslation("WindowsTools.WindowsTools.btnScanDisk", "Launch ScanDisk");
            this.btnSystemInfo.Text = LanguageManager.Instance.GetTranslation("WindowsTools.WindowsTools.btnSystemInfo", "Launch System Info Tool");

            lblDefragTitle.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblDefragTitle", "Launch Defragmentation");
            lblDefragDescription.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblDefragDescription", "Defragmentation speeds up your disk! Test our DefragmentationSuite JetDrive which is much faster and more efficient, than the normal Windows Defragmentation.");
            lblEmptyRecycleTitle.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblEmptyRecycleTitle", "Empty Recycle Bin");
            lblEmptyRecycleDescription.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblEmptyRecycleDescription", "Empties the recycle bin.");
            // Reuses the key of the line above, so both recycle-bin description labels always show
            // identical text.
            lblRecycleBinDescription.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblEmptyRecycleDescription", "Empties the recycle bin.");
            lblScanDiskTitle.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblScanDiskTitle", "Microsoft SFC-Tool");
            lblScanDiskDescription.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblScanDiskDescription", "Check and repair your System with the Microsoft SFC-Tool. Windows holds a cache with important systemfiles. If one of them is damaged, you can repair it with this tool. Be sure you have your Windows CD/DVD ready to hand.");
            lblSystemInfoTitle.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblSystemInfoTitle", "Launch System Info Tool");
            lblSystemInfoDescription.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblSystemInfoDescription", "Launches the SystemInfo Tool which shows you a lot of information about your PC.");

            lblCheckDiskTitle.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblCheckDiskTitle", "Launches CheckDisk");
            lblCheckDiskDescription.Text = LanguageManager.Instance.GetTranslation("WindowsTools.lblCheckDiskDescription", "Launch CheckDisk");


           
            // Runs after the generic captions so it can overwrite them; if JetDrive is present,
            // btnDefrag reads "Launch JetDrive" with the jetdrive_small image, and otherwise it
            // keeps the translated "Launch Defrag" and the designer's defrag_small image.
            if(StartExternPrograms.IsJetDriveInstalled())
            {
                lblDefragTitle.Text = LanguageManager.Instance.GetTranslation("WindowsTools.JetDriveTitle", "Launch JetDrive");
                lblDefragDescription.Text = LanguageManager.Instance.GetTranslation("WindowsTools.JetDriveDescription", "Defragments your harddrives with JetDrive.");
                btnDefrag.Text = LanguageManager.Instance.GetTranslation("WindowsTools.ButtonJetDrive", "Launch JetDrive");
                btnDefrag.Image = Resources.jetdrive_small;   
            }
            // Same overwrite pattern for the check-disk tab; this result only affects captions,
            // because the click handler checks the installation again when it runs.
            if(StartExternPrograms.IsCheckDriveInstalled())
            {
                lblCheckDiskTitle.Text = LanguageManager.Instance.GetTranslation("WindowsTools.CheckDriveTitle", "Launch CheckDrive");
                lblCheckDiskDescription.Text = LanguageManager.Instance.GetTranslation("WindowSTools.CheckDriveDescription", "Checks your harddrives for errors and corrects them if necessary.");
                btnCheckDrive.Text = LanguageManager.Instance.GetTranslation("WindowsTools.ButtonCheckDrive", "Launch CheckDrive");
                btnCheckDrive.Image = Resources.Analzye_Large;
            }

            
        }


        #region Overrides
        /// <summary>
        /// Empties the recycle-bin
        /// </summary>
        /// <param name="sender">interaction source of event</param>
        /// <param name="e">event arguments</param>
        private void btnRecyclebin_Click(object sender, System.EventArgs e)
        {
            try
            {                
                // A null root path means the recycle bins on all drives are emptied;
                // SHERB_NOCONFIRMATION is not set, so Windows still asks for confirmation,
                // parented to this control's window handle.
                SHEmptyRecycleBin(this.Handle, null, (uint)(RecycleFlags.SHERB_NOPROGRESSUI));
            }
            catch(System.Exception ex)
            {
                Logger.LogError("WindowsTools.RecycleBin", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens a console window for sfc-tool
        /// </summary>
        /// <param name="sender">interaction source of event</param>
        /// <param name="e">event arguments</param>
        private void btnScanDisk_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Process.Start returns as soon as the process launches, so the scan runs in its
                // own console while the panel stays responsive.
                System.Diagnostics.Process.Start("sfc", "/scannow");
            }
            catch(System.Exception ex)
            {
                Logger.LogError("WindowsTools.ScanDisk", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs JetDrive or the Windows defrag
        /// </summary>
        /// <param name="sender">interaction source of event</param>
        /// <param name="e">event arguments</param>
        private void btnDefrag_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The choice between tools is left to RunJetdriveOrWindowsDefrag on a fresh
                // instance; anything it throws is logged under the WindowsTools.Defrag source.
                JetDriveInstallCheck defragCheck = new JetDriveInstallCheck();
                defragCheck.RunJetdriveOrWindowsDefrag();

            }
            catch(System.Exception ex)
            {
                Logger.LogError("WindowsTools.Defrag", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens msinfo32
        /// </summary>
        /// <param name="sender">interaction source of event</param>
        /// <param name="e">event arguments</param>
        private void btnSystemInfo_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Launched by executable name, so it is resolved by the system search path; a
                // missing tool throws Win32Exception, which is logged.
                System.Diagnostics.Process.Start("msinfo32.exe");
            }
            catch(System.Exception ex)
            {
                Logger.LogError("WindowsTools.SystemInfo", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Launch Checkdrive if installed, Windows CheckDisk if not
        /// </summary>
        /// <param name="sender">interaction source of event</param>
        /// <param name="e">event arguments</param>
        private void btnCheckDrive_Click(object sender, System.EventArgs e)
        {
            // Checked at click time rather than reusing the constructor's result, so a tool
            // installed after the panel was built is launched even though the caption may still
            // read CheckDisk.
            if(StartExternPrograms.IsCheckDriveInstalled())
            {
                // Sits outside any try block, so an exception from StartCheckDrive propagates to
                // whoever raised the Click event.
                StartExternPrograms.StartCheckDrive();
            }
            else
            {
                try
                {
                    // Starts chkdsk with no arguments; a start failure is discarded without a log
                    // entry, unlike the other handlers.
                    System.Diagnostics.Process.Start("chkdsk");
                }
                catch
                {
                }
            }
        }
        #endregion


        #region AutoGenerated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call, which is the only time the
			// managed designer components are released; finalizer calls skip them.
			if( disposing )
			{
                if(components != null)
                {
				    components.Dispose();
                }
			}
			// Called on both paths so the base control always releases its own resources.
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsTools));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.lblCheckDiskDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckDiskTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnCheckDrive = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lblDefragDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblDefragTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnDefrag = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.lblSystemInfoDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblSystemInfoTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnSystemInfo = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.lblScanDiskDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblScanDiskTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnScanDisk = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.lblRecycleBinDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblEmptyRecycleTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblEmptyRecycleDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnRecyclebin = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).BeginInit();
            this.xtraTabControl5.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xtraScrollableControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(725, 544);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Windows Tools";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 600);
            this.xtraScrollableControl1.Controls.Add(this.xtraTabControl5);
            this.xtraScrollableControl1.Controls.Add(this.xtraTabControl1);
            this.xtraScrollableControl1.Controls.Add(this.xtraTabControl4);
            this.xtraScrollableControl1.Controls.Add(this.xtraTabControl2);
            this.xtraScrollableControl1.Controls.Add(this.xtraTabControl3);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 20);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(721, 522);
            this.xtraScrollableControl1.TabIndex = 8;
            // 
            // xtraTabControl5
            // 
            this.xtraTabControl5.Location = new System.Drawing.Point(14, 130);
            this.xtraTabControl5.Name = "xtraTabControl5";
            this.xtraTabControl5.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl5.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl5.Size = new System.Drawing.Size(681, 107);
            this.xtraTabControl5.TabIndex = 8;
            this.xtraTabControl5.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4});
            this.xtraTabControl5.Text = "xtraTabControl5";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.lblCheckDiskDescription);
            this.xtraTabPage4.Controls.Add(this.lblCheckDiskTitle);
            this.xtraTabPage4.Controls.Add(this.btnCheckDrive);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(672, 98);
            this.xtraTabPage4.Text = "xtraTabPage4";
            // 
            // lblCheckDiskDescription
            // 
            this.lblCheckDiskDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCheckDiskDescription.Location = new System.Drawing.Point(199, 42);
            this.lblCheckDiskDescription.Name = "lblCheckDiskDescription";
            this.lblCheckDiskDescription.Size = new System.Drawing.Size(421, 26);
            this.lblCheckDiskDescription.TabIndex = 4;
            this.lblCheckDiskDescription.Text = "CheckDisk checks your whole disk for errors and trys to repair them. Try our new " +
                " CheckDrive for a better looking, easier to handle and more informative program." +
                "";
            // 
            // lblCheckDiskTitle
            // 
            this.lblCheckDiskTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCheckDiskTitle.Appearance.Options.UseFont = true;
            this.lblCheckDiskTitle.Location = new System.Drawing.Point(199, 23);
            this.lblCheckDiskTitle.Name = "lblCheckDiskTitle";
            this.lblCheckDiskTitle.Size = new System.Drawing.Size(64, 16);
            this.lblCheckDiskTitle.TabIndex = 3;
            this.lblCheckDiskTitle.Text = "CheckDisk";
            // 
            // btnCheckDrive
            // 
            this.btnCheckDrive.Image = global::Obrotia.Plugins.WindowsTools.Properties.Resources.checkdisk_small;
            this.btnCheckDrive.Location = new System.Drawing.Point(14, 19);
            this.btnCheckDrive.Name = "btnCheckDrive";
            this.btnCheckDrive.Size = new System.Drawing.Size(168, 62);
            this.btnCheckDrive.TabIndex = 2;
            this.btnCheckDrive.Text = "CheckDisk";
            this.btnCheckDrive.Click += new System.EventHandler(this.btnCheckDrive_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(14, 17);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(681, 107);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lblDefragDescription);
            this.xtraTabPage1.Controls.Add(this.lblDefragTitle);
            this.xtraTabPage1.Controls.Add(this.btnDefrag);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(672, 98);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // lblDefragDescription
            // 
            this.lblDefragDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDefragDescription.Location = new System.Drawing.Point(199, 51);
            this.lblDefragDescription.Name = "lblDefragDescription";
            this.lblDefragDescription.Size = new System.Drawing.Size(421, 26);
            this.lblDefragDescription.TabIndex = 3;
            this.lblDefragDescription.Text = "Defragmentation speeds up your disk! Test our DefragmentationSuite JetDrive which" +
                " is much faster and more efficient, than the normal Windows Defragmentation.";
            // 
            // lblDefragTitle
            // 
            this.lblDefragTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefragTitle.Appearance.Options.UseFont = true;
            this.lblDefragTitle.Location = new System.Drawing.Point(199, 29);
            this.lblDefragTitle.Name = "lblDefragTitle";
            this.lblDefragTitle.Size = new System.Drawing.Size(160, 16);
            this.lblDefragTitle.TabIndex = 2;
            this.lblDefragTitle.Text = "Launch Defragmentation";
            // 
            // btnDefrag
            // 
            this.btnDefrag.Image = global::Obrotia.Plugins.WindowsTools.Properties.Resources.defrag_small;
            this.btnDefrag.Location = new System.Drawing.Point(14, 18);
            this.btnDefrag.Name = "btnDefrag";
            this.btnDefrag.Size = new System.Drawing.Size(168, 62);
            this.btnDefrag.TabIndex = 1;
            this.btnDefrag.Text = "Launch Defrag";
            this.btnDefrag.Click += new System.EventHandler(this.btnDefrag_Click);
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Location = new System.Drawing.Point(14, 469);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl4.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl4.Size = new System.Drawing.Size(681, 107);
            this.xtraTabControl4.TabIndex = 7;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7});
            this.xtraTabControl4.Text = "xtraTabControl4";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.lblSystemInfoDescription);
            this.xtraTabPage7.Controls.Add(this.lblSystemInfoTitle);
            this.xtraTabPage7.Controls.Add(this.btnSystemInfo);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(672, 98);
            this.xtraTabPage7.Text = "xtraTabPage7";
            // 
            // lblSystemInfoDescription
            // 
            this.lblSystemInfoDescription.Location = new System.Drawing.Point(199, 56);
            this.lblSystemInfoDescription.Name = "lblSystemInfoDescription";
            this.lblSystemInfoDescription.Size = new System.Drawing.Size(399, 13);
            this.lblSystemInfoDescription.TabIndex = 6;
            this.lblSystemInfoDescription.Text = "Launches the SystemInfo Tool which shows you a lot of information about your PC." +
                "";
            // 
            // lblSystemInfoTitle
            // 
            this.lblSystemInfoTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSystemInfoTitle.Appearance.Options.UseFont = true;
            this.lblSystemInfoTitle.Location = new System.Drawing.Point(199, 34);
            this.lblSystemInfoTitle.Name = "lblSystemInfoTitle";
            this.lblSystemInfoTitle.Size = new System.Drawing.Size(158, 16);
            this.lblSystemInfoTitle.TabIndex = 5;
            this.lblSystemInfoTitle.Text = "Launch System Info Tool";
            // 
            // btnSystemInfo
            // 
            this.btnSystemInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnSystemInfo.Image")));
            this.btnSystemInfo.Location = new System.Drawing.Point(14, 19);
            this.btnSystemInfo.Name = "btnSystemInfo";
            this.btnSystemInfo.Size = new System.Drawing.Size(168, 62);
            this.btnSystemInfo.TabIndex = 3;
            this.btnSystemInfo.Text = "Launch System Info Tool";
            this.btnSystemInfo.Click += new System.EventHandler(this.btnSystemInfo_Click);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(14, 243);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl2.Size = new System.Drawing.Size(681, 107);
            this.xtraTabControl2.TabIndex = 5;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            this.xtraTabControl2.Text = "xtraTabControl2";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.lblScanDiskDescription);
            this.xtraTabPage3.Controls.Add(this.lblScanDiskTitle);
            this.xtraTabPage3.Controls.Add(this.btnScanDisk);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(672, 98);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // lblScanDiskDescription
            // 
            this.lblScanDiskDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblScanDiskDescription.Location = new System.Drawing.Point(199, 42);
            this.lblScanDiskDescription.Name = "lblScanDiskDescription";
            this.lblScanDiskDescription.Size = new System.Drawing.Size(421, 39);
            this.lblScanDiskDescription.TabIndex = 4;
            this.lblScanDiskDescription.Text = resources.GetString("lblScanDiskDescription.Text");
            // 
            // lblScanDiskTitle
            // 
            this.lblScanDiskTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScanDiskTitle.Appearance.Options.UseFont = true;
            this.lblScanDiskTitle.Location = new System.Drawing.Point(199, 23);
            this.lblScanDiskTitle.Name = "lblScanDiskTitle";
            this.lblScanDiskTitle.Size = new System.Drawing.Size(119, 16);
            this.lblScanDiskTitle.TabIndex = 3;
            this.lblScanDiskTitle.Text = "Microsoft SFC-Tool";
            // 
            // btnScanDisk
            // 
            this.btnScanDisk.Image = ((System.Drawing.Image)(resources.GetObject("btnScanDisk.Image")));
            this.btnScanDisk.Location = new System.Drawing.Point(14, 19);
            this.btnScanDisk.Name = "btnScanDisk";
            this.btnScanDisk.Size = new System.Drawing.Size(168, 62);
            this.btnScanDisk.TabIndex = 2;
            this.btnScanDisk.Text = "SFC-Tool";
            this.btnScanDisk.Click += new System.EventHandler(this.btnScanDisk_Click);
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Location = new System.Drawing.Point(14, 356);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage6;
            this.xtraTabControl3.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl3.Size = new System.Drawing.Size(681, 107);
            this.xtraTabControl3.TabIndex = 6;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage6});
            this.xtraTabControl3.Text = "xtraTabControl3";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.lblRecycleBinDescription);
            this.xtraTabPage6.Controls.Add(this.lblEmptyRecycleTitle);
            this.xtraTabPage6.Controls.Add(this.lblEmptyRecycleDescription);
            this.xtraTabPage6.Controls.Add(this.btnRecyclebin);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(672, 98);
            this.xtraTabPage6.Text = "xtraTabPage6";
            // 
            // lblRecycleBinDescription
            // 
            this.lblRecycleBinDescription.Location = new System.Drawing.Point(199, 55);
            this.lblRecycleBinDescription.Name = "lblRecycleBinDescription";
            this.lblRecycleBinDescription.Size = new System.Drawing.Size(114, 13);
            this.lblRecycleBinDescription.TabIndex = 7;
            this.lblRecycleBinDescription.Text = "Empties the recycle bin.";
            // 
            // lblEmptyRecycleTitle
            // 
            this.lblEmptyRecycleTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmptyRecycleTitle.Appearance.Options.UseFont = true;
            this.lblEmptyRecycleTitle.Location = new System.Drawing.Point(199, 33);
            this.lblEmptyRecycleTitle.Name = "lblEmptyRecycleTitle";
            this.lblEmptyRecycleTitle.Size = new System.Drawing.Size(117, 16);
            this.lblEmptyRecycleTitle.TabIndex = 6;
            this.lblEmptyRecycleTitle.Text = "Empty Recycle Bin";
            // 
            // lblEmptyRecycleDescription
            // 
            this.lblEmptyRecycleDescription.Location = new System.Drawing.Point(199, 55);
            this.lblEmptyRecycleDescription.Name = "lblEmptyRecycleDescription";
            this.lblEmptyRecycleDescription.Size = new System.Drawing.Size(0, 13);
            this.lblEmptyRecycleDescription.TabIndex = 5;
            // 
            // btnRecyclebin
            // 
            this.btnRecyclebin.Image = ((System.Drawing.Image)(resources.GetObject("btnRecyclebin.Image")));
            this.btnRecyclebin.Location = new System.Drawing.Point(14, 19);
            this.btnRecyclebin.Name = "btnRecyclebin";
            this.btnRecyclebin.Size = new System.Drawing.Size(168, 62);
            this.btnRecyclebin.TabIndex = 0;
            this.btnRecyclebin.Text = "Empty Recycle Bin";
            this.btnRecyclebin.Click += new System.EventHandler(this.btnRecyclebin_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(486, 108);
            this.xtraTabPage2.Text = "xtraTabPage1";
            // 
            // WindowsTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "WindowsTools";
            this.Size = new System.Drawing.Size(725, 544);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).EndInit();
            this.xtraTabControl5.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
            this.xtraTabControl4.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
