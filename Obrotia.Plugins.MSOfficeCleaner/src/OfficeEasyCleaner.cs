/*
 * Shows a panel with one checkbox for each Microsoft Works or Office version, to choose which
 * versions' traces are cleaned. The constructor enables a box only when that version's registry
 * key exists for the current user, then loads stored choices through ReloadOptions.
 * SaveEasyCleanSettings writes five flags to settingsKeeper, either the box states or a
 * suggestion's defaults, under the keys ReloadOptions reads back. SelectOptions, DeselectOptions
 * and AllOptionsSelected act only on enabled boxes. Each box's MouseEnter handler passes its title
 * and description to infoControl1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obrotia.PluginsFramework;
using System.Windows.Forms.VisualStyles;
using Obrotia.PluginsFramework.UI;
using Microsoft.Win32;
using AbFlexTrans;


namespace Obrotia.Plugins.MSOfficeCleaner
{
	/// <summary>
	/// Cleaner for removing Microsoft Works and Office traces
	/// </summary>
	public class OfficeEasyCleaner : PluginControl
	{
		/// <summary>
		/// Designer container. Dispose releases it only when disposing is true and it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Within this class the Enabled flags of the five boxes are set only here, so they reflect
        /// the registry at the moment the control is built.
        /// </summary>
        public OfficeEasyCleaner()
        {

            InitializeComponent();
   			// Each box is enabled only when that version's registry key exists under the current
   			// user. This must run before ReloadOptions, which reads Enabled.
   			chkMSWorks.Enabled = RegistryHelper.IsKeyExist(@"HKCU\Software\Microsoft\Works\4.0");
			// The Office boxes probe the Common subkey under a version number, for example 8.0 for
			// the Office 97 box and 12.0 for the Office 2007 box.
			chkOffice97.Enabled = RegistryHelper.IsKeyExist(@"HKCU\Software\Microsoft\Office\8.0\Common");
			chkOfficeXP.Enabled = RegistryHelper.IsKeyExist(@"HKCU\Software\Microsoft\Office\10.0\Common");
			chkOffice2003.Enabled = RegistryHelper.IsKeyExist(@"HKCU\Software\Microsoft\Office\11.0\Common");
            chkOffice2007.Enabled = RegistryHelper.IsKeyExist(@"HKCU\Software\Microsoft\Office\12.0\Common");

            // Loaded after the Enabled flags are set, so boxes for versions not found start
            // unchecked whatever was stored.
            ReloadOptions();

            // Set after InitializeComponent so the translated text replaces the designer captions;
            // the second argument is the fallback text.
            labelControl1.Text = LanguageManager.Instance.GetTranslation("OfficeCleaner.OfficeCleaner.labelControl1", "Clean Office Traces");
            groupControl1.Text = LanguageManager.Instance.GetTranslation("OfficeCleaner.OfficeCleaner.groupControl1", "Office Cleaner");
        
        }


        /// <summary>
        /// Stores one flag per version under the same keys ReloadOptions reads. Renaming a key on
        /// one side only loses the stored choice.
        /// </summary>
        public override void SaveEasyCleanSettings(SuggestionEnum suggestionEnum)
		{
			// Disabled boxes are forced unchecked on load and skipped by SelectOptions. A save
			// without a suggestion therefore stores false for every version not found, replacing
			// any true stored earlier.
			bool msWorks = this.chkMSWorks.Checked;
			bool office97 = this.chkOffice97.Checked;
			bool officeXP = this.chkOfficeXP.Checked;
			bool office2003 = this.chkOffice2003.Checked;
            bool office2007 = this.chkOffice2007.Checked;
			// With a suggestion, the defaults for that suggestion replace the current checkbox
			// states. They are saved even for versions whose box is disabled.
			if(suggestionEnum != SuggestionEnum.NoSuggestion)
			{
				// This overload takes the suggestion. ReloadOptions uses the one-argument default
				// only as the fallback for a missing entry.
				msWorks = ApplicationSettings.GetDefaultSetting("MSOfficeEasyCleaner.MSWorks",suggestionEnum);
				office97 = ApplicationSettings.GetDefaultSetting("MSOfficeEasyCleaner.Office97",suggestionEnum);
				officeXP = ApplicationSettings.GetDefaultSetting("MSOfficeEasyCleaner.OfficeXP",suggestionEnum);
				office2003 = ApplicationSettings.GetDefaultSetting("MSOfficeEasyCleaner.Office2003",suggestionEnum);
			    office2007 = ApplicationSettings.GetDefaultSetting("MSOfficeEasyCleaner.Office2007", suggestionEnum);
			}
			
			// Only the settings are written here and the checkboxes keep their old states. After a
			// save with a suggestion, the panel shows the suggested values only once ReloadOptions
			// runs again.
			this.settingsKeeper.SetEntry("MSOfficeEasyCleaner.MSWorks",msWorks);
			this.settingsKeeper.SetEntry("MSOfficeEasyCleaner.Office97",office97);
			this.settingsKeeper.SetEntry("MSOfficeEasyCleaner.OfficeXP",officeXP);
			this.settingsKeeper.SetEntry("MSOfficeEasyCleaner.Office2003",office2003);
            this.settingsKeeper.SetEntry("MSOfficeEasyCleaner.Office2007", office2007);
		}


		/// <summary>
		/// Reads the five flags into the checkboxes. Example: a stored Office2003 true with the
		/// 11.0 Common key present gives a checked box, while the same stored value with that key
		/// missing gives an unchecked one.
		/// </summary>
		internal void ReloadOptions()
		{
			// A missing entry falls back to the general default. The result is ANDed with Enabled,
			// so a stored true for an uninstalled version still shows unchecked.
			this.chkMSWorks.Checked   = settingsKeeper.GetValue("MSOfficeEasyCleaner.MSWorks",ApplicationSettings.GetDefaultSetting("MSOfficeEasyCleaner.MSWorks")) && this.chkMSWorks.Enabled;
			this.chkOffice97.Checked  = settingsKeeper.GetValue("MSOfficeEasyCleaner.Office97",ApplicationSettings.GetDefaultSetting("MSOfficeEasyCleaner.Office97")) && this.chkOffice97.Enabled;
			this.chkOfficeXP.Checked  = settingsKeeper.GetValue("MSOfficeEasyCleaner.OfficeXP",ApplicationSettings.GetDefaultSetting("MSOfficeEasyCleaner.OfficeXP"))  && this.chkOfficeXP.Enabled;
			this.chkOffice2003.Checked= settingsKeeper.GetValue("MSOfficeEasyCleaner.Office2003",ApplicationSettings.GetDefaultSetting("MSOfficeEasyCleaner.Office2003")) && this.chkOffice2003.Enabled;
			// To add a version, add a line here, a key in SaveEasyCleanSettings, an Enabled probe
			// in the constructor and a check in each of the three selection methods.
			this.chkOffice2007.Checked = settingsKeeper.GetValue("MSOfficeEasyCleaner.Office2007", ApplicationSettings.GetDefaultSetting("MSOfficeEasyCleaner.Office2007")) && this.chkOffice2007.Enabled;
			
		}

		/// <summary>
		/// Deselektiert alle Optionen
		/// </summary>
		public override void DeselectOptions()
		{
			// Only enabled boxes are changed; disabled boxes keep the unchecked state set on load.
			if(this.chkMSWorks.Enabled)
				this.chkMSWorks.Checked = false;
			if(this.chkOffice97.Enabled)
				this.chkOffice97.Checked = false;
			if(this.chkOfficeXP.Enabled)
				this.chkOfficeXP.Checked = false;
			if(this.chkOffice2003.Enabled)
				this.chkOffice2003.Checked = false;
            if(this.chkOffice2007.Enabled)
                this.chkOffice2007.Checked = false;            
		}



		/// <summary>
		/// Selektiert alle Optionen
		/// </summary>
		public override void SelectOptions()
		{
			// Disabled boxes are skipped so options for versions not found are never checked.
			if(this.chkMSWorks.Enabled)
				this.chkMSWorks.Checked = true;
			if(this.chkOffice97.Enabled)
				this.chkOffice97.Checked = true;
			if(this.chkOfficeXP.Enabled)
				this.chkOfficeXP.Checked = true;
			if(this.chkOffice2003.Enabled)
				this.chkOffice2003.Checked = true;
            if(this.chkOffice2007.Enabled)
                this.chkOffice2007.Checked = true;
		}

		/// <summary>
		/// Disabled boxes are ignored, so with only Office 2003 found and checked this returns
		/// true. With no version found it also returns true.
		/// </summary>
		public override bool AllOptionsSelected() 
		{
			// The checks run in box order and return false at the first box that is enabled but
			// unchecked. For example, Works enabled and unchecked returns false before any Office
			// box is looked at.
			if(this.chkMSWorks.Enabled && this.chkMSWorks.Checked != true)
				return false;
			if(this.chkOffice97.Enabled && this.chkOffice97.Checked != true)
				return false;
			if(this.chkOfficeXP.Enabled && this.chkOfficeXP.Checked != true)
				return false;
			if(this.chkOffice2003.Enabled && this.chkOffice2003.Checked != true)
				return false;
            if(this.chkOffice2007.Enabled && this.chkOffice2007.Checked != true)
                return false;
			// Reached only when every enabled box is checked.
			return true;
		}

		/// <summary>
		/// Wired to MouseEnter in InitializeComponent, so the text changes when the pointer moves
		/// onto this box, not when it is clicked.
		/// </summary>
		private void chkMSWorks_MouseEnter(object sender, EventArgs e)
		{
			// Each handler passes translation keys for the title and description, each followed by
			// the English text used as fallback.
			infoControl1.ShowInfo("MSOfficeCleaner.MSWorks.InfoTitle","Cleans Microsoft Works","MSOfficeCleaner.MSWorks.InfoDescription","This cleans traces and unnecessary files from Microsoft Works 4.0");
		}

		private void chkOffice97_MouseEnter(object sender, EventArgs e)
		{
			infoControl1.ShowInfo("MSOfficeCleaner.Office97.InfoTitle","Cleans Office 97","MSOfficeCleaner.Office97.InfoDescription","This cleans traces and other unnecessary files from Microsoft Office 97");
		}

		private void chkOfficeXP_MouseEnter(object sender, EventArgs e)
		{
			infoControl1.ShowInfo("MSOfficeCleaner.OfficeXP.InfoTitle","Cleans Office XP","MSOfficeCleaner.OfficeXP.InfoDescription","This cleans traces and other unnecessary files from Microsoft Office XP");
		}

		private void chkOffice2003_MouseEnter(object sender, EventArgs e)
		{
			infoControl1.ShowInfo("MSOfficeCleaner.Office2003.InfoTitle","Cleans Office 2003","MSOfficeCleaner.Office2003.InfoDescription","This cleans traces and other unnecessary files from Microsoft Office 2003");
		
		}

		private void chkOffice2007_MouseEnter(object sender, EventArgs e)
		{
			infoControl1.ShowInfo("MSOfficeCleaner.Office2007.InfoTitle", "Cleans Office 2007", "MSOfficeCleaner.Office2007.InfoDescription", "This cleans traces and other unnecessary files from Microsoft Office 2007");
		}


		#region Component Designer generated code
		/// <summary>
		/// Created and laid out in InitializeComponent. The five CheckEdit fields are the boxes
		/// that the methods above read and write.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkOffice2007;
		private DevExpress.XtraEditors.CheckEdit chkOffice2003;
		private DevExpress.XtraEditors.CheckEdit chkOfficeXP;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit chkOffice97;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.CheckEdit chkMSWorks;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private InfoControl infoControl1;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When called with false, only the base class runs and components is left alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base control releases its own resources.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.chkOffice2007 = new DevExpress.XtraEditors.CheckEdit();
            this.chkOffice2003 = new DevExpress.XtraEditors.CheckEdit();
            this.chkOfficeXP = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkOffice97 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkMSWorks = new DevExpress.XtraEditors.CheckEdit();
            this.infoControl1 = new Obrotia.PluginsFramework.InfoControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkOffice2007.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOffice2003.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOfficeXP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOffice97.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMSWorks.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkOffice2007
            // 
            this.chkOffice2007.Location = new System.Drawing.Point(106, 145);
            this.chkOffice2007.Name = "chkOffice2007";
            this.chkOffice2007.Properties.Caption = "Office 2007";
            this.chkOffice2007.Size = new System.Drawing.Size(180, 18);
            this.chkOffice2007.TabIndex = 3;
            this.chkOffice2007.MouseEnter += new System.EventHandler(this.chkOffice2007_MouseEnter);
            // 
            // chkOffice2003
            // 
            this.chkOffice2003.Location = new System.Drawing.Point(106, 114);
            this.chkOffice2003.Name = "chkOffice2003";
            this.chkOffice2003.Properties.Caption = "Office 2003";
            this.chkOffice2003.Size = new System.Drawing.Size(180, 18);
            this.chkOffice2003.TabIndex = 2;
            this.chkOffice2003.MouseEnter += new System.EventHandler(this.chkOffice2003_MouseEnter);
            // 
            // chkOfficeXP
            // 
            this.chkOfficeXP.Location = new System.Drawing.Point(106, 85);
            this.chkOfficeXP.Name = "chkOfficeXP";
            this.chkOfficeXP.Properties.Caption = "Office XP";
            this.chkOfficeXP.Size = new System.Drawing.Size(180, 18);
            this.chkOfficeXP.TabIndex = 1;
            this.chkOfficeXP.MouseEnter += new System.EventHandler(this.chkOfficeXP_MouseEnter);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(10, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(448, 32);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Clean Office Traces";
            // 
            // chkOffice97
            // 
            this.chkOffice97.Location = new System.Drawing.Point(106, 56);
            this.chkOffice97.Name = "chkOffice97";
            this.chkOffice97.Properties.Caption = "Office 97";
            this.chkOffice97.Size = new System.Drawing.Size(180, 18);
            this.chkOffice97.TabIndex = 0;
            this.chkOffice97.MouseEnter += new System.EventHandler(this.chkOffice97_MouseEnter);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(10);
            this.groupControl1.Size = new System.Drawing.Size(468, 388);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Office Cleaner";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(448, 215);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pictureBox1);
            this.xtraTabPage1.Controls.Add(this.chkMSWorks);
            this.xtraTabPage1.Controls.Add(this.chkOffice2007);
            this.xtraTabPage1.Controls.Add(this.chkOffice97);
            this.xtraTabPage1.Controls.Add(this.chkOffice2003);
            this.xtraTabPage1.Controls.Add(this.chkOfficeXP);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(439, 206);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Obrotia.Plugins.MSOfficeCleaner.Properties.Resources.ms_office_tweaks;
            this.pictureBox1.Location = new System.Drawing.Point(17, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(67, 60);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // chkMSWorks
            // 
            this.chkMSWorks.Location = new System.Drawing.Point(106, 27);
            this.chkMSWorks.Name = "chkMSWorks";
            this.chkMSWorks.Properties.Caption = "MS Works 4.0";
            this.chkMSWorks.Size = new System.Drawing.Size(180, 18);
            this.chkMSWorks.TabIndex = 4;
            this.chkMSWorks.MouseEnter += new System.EventHandler(this.chkMSWorks_MouseEnter);
            // 
            // infoControl1
            // 
            this.infoControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.infoControl1.Location = new System.Drawing.Point(0, 388);
            this.infoControl1.Name = "infoControl1";
            this.infoControl1.Size = new System.Drawing.Size(468, 119);
            this.infoControl1.TabIndex = 2;
            this.infoControl1.Visible = false;
            // 
            // OfficeEasyCleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.infoControl1);
            this.Name = "OfficeEasyCleaner";
            this.Size = new System.Drawing.Size(468, 507);
            ((System.ComponentModel.ISupportInitialize)(this.chkOffice2007.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOffice2003.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOfficeXP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOffice97.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMSWorks.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
