/*
 * Shows a plugin page with one check box per OpenOffice release (1.1.4, 2.0, 2.1, 2.4, 3.0), and a
 * box is enabled only when that release is detected on this machine. The constructor builds the
 * controls, enables the boxes from a folder or registry check, restores each box from a
 * settingsKeeper entry and applies translated captions. Clicking the button writes every box back
 * to the same keys as "1" or "0", then runs PerformAction if any box is checked.
 * OpenOfficeCleanerPluginDescription reads these same keys to pick the Common.xcu files to clean,
 * so the key names must match in both files.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Obrotia.PluginsFramework;
using AbSettingsKeeper;
using AbFlexTrans;

namespace Obrotia.Plugins.OpenOfficeCleaner {
	/// <summary>
	/// Hosted through OpenOfficeCleanerPluginDescription.PluginControl, which creates one instance
	/// and assigns its PluginID.
	/// </summary>
	public class OpenOfficeCleaner : PluginControl {
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.CheckEdit chkOpenOffice1_14;
		private DevExpress.XtraEditors.CheckEdit chkOpenOffice2_1;
		private DevExpress.XtraEditors.CheckEdit chkOpenOffice2_4;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit chkOpenOffice2_0;
		private DevExpress.XtraEditors.SimpleButton btnCleanNow;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private InfoControl infoControl1;
		private DevExpress.XtraEditors.CheckEdit chkOpenOffice3;

		/// <summary>
		/// InitializeComponent must run first. It creates every control used below and leaves all
		/// five boxes disabled until the checks enable them.
		/// </summary>
		public OpenOfficeCleaner() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Check if we can select the options
			chkOpenOffice1_14.Enabled = FileHelper.IsDirExist(@"%ProgramFiles%\OpenOffice.org1.1.4");
			// Release 1.1.4 is detected by its install folder, while 2.0 onward is detected by a
			// key under HKLM\SOFTWARE\OpenOffice.org\OpenOffice.org. The description's
			// LastSuccessfulRunDate repeats these five checks.
			chkOpenOffice2_0.Enabled = RegistryHelper.IsKeyExist(@"HKLM\SOFTWARE\OpenOffice.org\OpenOffice.org\2.0");
			chkOpenOffice2_1.Enabled = RegistryHelper.IsKeyExist(@"HKLM\SOFTWARE\OpenOffice.org\OpenOffice.org\2.1");
			chkOpenOffice2_4.Enabled = RegistryHelper.IsKeyExist(@"HKLM\SOFTWARE\OpenOffice.org\OpenOffice.org\2.4");
			chkOpenOffice3.Enabled = RegistryHelper.IsKeyExist(@"HKLM\SOFTWARE\OpenOffice.org\OpenOffice.org\3");

			// Load Options meanwhile!
			SettingEntry entry = settingsKeeper.GetEntry("OpenOfficeCleaner.OpenOffice1_14");
			// Only an entry whose value is exactly "1" checks the box. A missing entry or any
			// other value, such as "0", leaves it unchecked.
			chkOpenOffice1_14.Checked = (entry != null)&&(entry.Value=="1");
			
			entry = settingsKeeper.GetEntry("OpenOfficeCleaner.OpenOffice2_0");
			chkOpenOffice2_0.Checked = (entry != null)&&(entry.Value=="1");
			
			entry = settingsKeeper.GetEntry("OpenOfficeCleaner.OpenOffice2_1");
			chkOpenOffice2_1.Checked = (entry != null)&&(entry.Value=="1");
			
			entry = settingsKeeper.GetEntry("OpenOfficeCleaner.OpenOffice2_4");
			chkOpenOffice2_4.Checked = (entry != null)&&(entry.Value=="1");

			entry = settingsKeeper.GetEntry("OpenOfficeCleaner.OpenOffice3");
			chkOpenOffice3.Checked = (entry != null)&&(entry.Value=="1");

			
			#region Translations
			labelControl1.Text = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeCleaner.labelControl1", "Clean OpenOffice Traces");
			// Replaces the designer caption "Analyze Now!" with the shared constant.
			btnCleanNow.Text = StringConstants.AnalyzeNow;
			groupControl1.Text = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeCleaner.groupControl1", "OpenOffice Cleaner");
			#endregion
		}

		/// <summary>
		/// Persists all five boxes, checked or not, before acting, so an unchecked box overwrites
		/// an earlier "1".
		/// </summary>
		private void btnCleanNow_Click(object sender, System.EventArgs e) {
			settingsKeeper.SetEntry("OpenOfficeCleaner.OpenOffice1_14", chkOpenOffice1_14.Checked?"1":"0");
			settingsKeeper.SetEntry("OpenOfficeCleaner.OpenOffice2_0", chkOpenOffice2_0.Checked?"1":"0");
			settingsKeeper.SetEntry("OpenOfficeCleaner.OpenOffice2_1", chkOpenOffice2_1.Checked?"1":"0");
			settingsKeeper.SetEntry("OpenOfficeCleaner.OpenOffice2_4", chkOpenOffice2_4.Checked?"1":"0");
			settingsKeeper.SetEntry("OpenOfficeCleaner.OpenOffice3", chkOpenOffice3.Checked?"1":"0");

			// With no box checked, the choices are still saved but nothing runs.
			if(chkOpenOffice1_14.Checked || chkOpenOffice2_0.Checked || chkOpenOffice2_1.Checked || chkOpenOffice2_4.Checked || chkOpenOffice3.Checked) {
				PerformAction();
			}
		}

		/// <summary>
		/// Each MouseEnter handler passes infoControl1 a translation key and fallback text for a
		/// title and a description. The five handlers differ only in the release.
		/// </summary>
		private void chkOpenOffice1_14_MouseEnter(object sender, System.EventArgs e) {
			infoControl1.ShowInfo("OpenOfficeCleaner.114.InfoTitle", "Cleans traces from OpenOffice 1.14",
				"OpenOfficeCleaner.114.InfoDescription", "This cleans traces and unnecessary files from OpenOffice 1.14");
		}

		private void chkOpenOffice2_0_MouseEnter(object sender, System.EventArgs e) {
			infoControl1.ShowInfo("OpenOfficeCleaner.200.InfoTitle", "Cleans traces from OpenOffice 2.0",
				"OpenOfficeCleaner.200.InfoDescription", "This cleans traces and unnecessary files from OpenOffice 2.0");		
		}

		private void chkOpenOffice2_1_MouseEnter(object sender, System.EventArgs e) {
			infoControl1.ShowInfo("OpenOfficeCleaner.210.InfoTitle", "Cleans traces from OpenOffice 2.1",
				"OpenOfficeCleaner.210.InfoDescription", "This cleans traces and unnecessary files from OpenOffice 2.1");		
		}

		private void chkOpenOffice2_4_MouseEnter(object sender, System.EventArgs e) {
			infoControl1.ShowInfo("OpenOfficeCleaner.240.InfoTitle", "Cleans traces from OpenOffice 2.4",
				"OpenOfficeCleaner.240.InfoDescription", "This cleans traces and unnecessary files from OpenOffice 2.4");		
		}

		private void chkOpenOffice3_MouseEnter(object sender, System.EventArgs e) {
			infoControl1.ShowInfo("OpenOfficeCleaner.300.InfoTitle", "Cleans traces from OpenOffice 3.0",
				"OpenOfficeCleaner.300.InfoDescription", "This cleans traces and unnecessary files from OpenOffice 3.0");		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components is released only on an explicit Dispose, when disposing is true.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.chkOpenOffice1_14 = new DevExpress.XtraEditors.CheckEdit();
			this.chkOpenOffice2_1 = new DevExpress.XtraEditors.CheckEdit();
			this.chkOpenOffice2_4 = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.chkOpenOffice2_0 = new DevExpress.XtraEditors.CheckEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnCleanNow = new DevExpress.XtraEditors.SimpleButton();
			this.infoControl1 = new Obrotia.PluginsFramework.InfoControl();
			this.chkOpenOffice3 = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpenOffice1_14.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpenOffice2_1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpenOffice2_4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpenOffice2_0.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpenOffice3.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// chkOpenOffice1_14
			// 
			this.chkOpenOffice1_14.Enabled = false;
			this.chkOpenOffice1_14.Location = new System.Drawing.Point(102, 32);
			this.chkOpenOffice1_14.Name = "chkOpenOffice1_14";
			this.chkOpenOffice1_14.Properties.Caption = "OpenOffice 1.14";
			this.chkOpenOffice1_14.Size = new System.Drawing.Size(170, 19);
			this.chkOpenOffice1_14.TabIndex = 4;
			this.chkOpenOffice1_14.MouseEnter += new System.EventHandler(this.chkOpenOffice1_14_MouseEnter);
			// 
			// chkOpenOffice2_1
			// 
			this.chkOpenOffice2_1.Enabled = false;
			this.chkOpenOffice2_1.Location = new System.Drawing.Point(102, 112);
			this.chkOpenOffice2_1.Name = "chkOpenOffice2_1";
			this.chkOpenOffice2_1.Properties.Caption = "OpenOffice 2.1";
			this.chkOpenOffice2_1.Size = new System.Drawing.Size(170, 19);
			this.chkOpenOffice2_1.TabIndex = 1;
			this.chkOpenOffice2_1.MouseEnter += new System.EventHandler(this.chkOpenOffice2_1_MouseEnter);
			// 
			// chkOpenOffice2_4
			// 
			this.chkOpenOffice2_4.Enabled = false;
			this.chkOpenOffice2_4.Location = new System.Drawing.Point(102, 151);
			this.chkOpenOffice2_4.Name = "chkOpenOffice2_4";
			this.chkOpenOffice2_4.Properties.Caption = "OpenOffice 2.4";
			this.chkOpenOffice2_4.Size = new System.Drawing.Size(170, 19);
			this.chkOpenOffice2_4.TabIndex = 1;
			this.chkOpenOffice2_4.MouseEnter += new System.EventHandler(this.chkOpenOffice2_4_MouseEnter);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(20, 40);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(156, 16);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Clean OpenOffice Traces";
			// 
			// chkOpenOffice2_0
			// 
			this.chkOpenOffice2_0.Enabled = false;
			this.chkOpenOffice2_0.Location = new System.Drawing.Point(102, 72);
			this.chkOpenOffice2_0.Name = "chkOpenOffice2_0";
			this.chkOpenOffice2_0.Properties.Caption = "OpenOffice 2.0";
			this.chkOpenOffice2_0.Size = new System.Drawing.Size(170, 19);
			this.chkOpenOffice2_0.TabIndex = 0;
			this.chkOpenOffice2_0.MouseEnter += new System.EventHandler(this.chkOpenOffice2_0_MouseEnter);
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.xtraTabControl1);
			this.groupControl1.Controls.Add(this.btnCleanNow);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(700, 481);
			this.groupControl1.TabIndex = 1;
			this.groupControl1.Text = "OpenOffice Cleaner";
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Location = new System.Drawing.Point(41, 78);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
			this.xtraTabControl1.Size = new System.Drawing.Size(415, 257);
			this.xtraTabControl1.TabIndex = 8;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																							this.xtraTabPage1});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.chkOpenOffice3);
			this.xtraTabPage1.Controls.Add(this.pictureBox1);
			this.xtraTabPage1.Controls.Add(this.chkOpenOffice1_14);
			this.xtraTabPage1.Controls.Add(this.chkOpenOffice2_0);
			this.xtraTabPage1.Controls.Add(this.chkOpenOffice2_1);
			this.xtraTabPage1.Controls.Add(this.chkOpenOffice2_4);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(406, 248);
			this.xtraTabPage1.Text = "xtraTabPage1";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Obrotia.Plugins.OpenOfficeCleaner.Properties.Resources.uninstall;
			this.pictureBox1.Location = new System.Drawing.Point(16, 11);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(49, 52);
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// btnCleanNow
			// 
			this.btnCleanNow.Image = global::Obrotia.Plugins.OpenOfficeCleaner.Properties.Resources.yes;
			this.btnCleanNow.Location = new System.Drawing.Point(282, 341);
			this.btnCleanNow.Name = "btnCleanNow";
			this.btnCleanNow.Size = new System.Drawing.Size(174, 64);
			this.btnCleanNow.TabIndex = 6;
			this.btnCleanNow.Text = "Analyze Now!";
			this.btnCleanNow.Click += new System.EventHandler(this.btnCleanNow_Click);
			// 
			// infoControl1
			// 
			this.infoControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.infoControl1.Location = new System.Drawing.Point(0, 481);
			this.infoControl1.Name = "infoControl1";
			this.infoControl1.Size = new System.Drawing.Size(700, 119);
			this.infoControl1.TabIndex = 2;
			this.infoControl1.Visible = false;
			// 
			// chkOpenOffice3
			// 
			this.chkOpenOffice3.Enabled = false;
			this.chkOpenOffice3.Location = new System.Drawing.Point(102, 188);
			this.chkOpenOffice3.Name = "chkOpenOffice3";
			this.chkOpenOffice3.Properties.Caption = "OpenOffice 3.0";
			this.chkOpenOffice3.Size = new System.Drawing.Size(170, 19);
			this.chkOpenOffice3.TabIndex = 6;
			this.chkOpenOffice3.MouseEnter += new System.EventHandler(this.chkOpenOffice3_MouseEnter);
			// 
			// OpenOfficeCleaner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.infoControl1);
			this.Name = "OpenOfficeCleaner";
			this.Size = new System.Drawing.Size(700, 600);
			((System.ComponentModel.ISupportInitialize)(this.chkOpenOffice1_14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpenOffice2_1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpenOffice2_4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpenOffice2_0.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpenOffice3.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
