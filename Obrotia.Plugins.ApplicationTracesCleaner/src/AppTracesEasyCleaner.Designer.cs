namespace Obrotia.Plugins.ApplicationTracesCleaner
{
    partial class AppTracesEasyCleaner
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit chkMSApps;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private DevExpress.XtraEditors.CheckEdit chkKnownPrograms;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.LinkLabel lnkMSPrograms;
        private System.Windows.Forms.LinkLabel lnkKnownPrograms;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Obrotia.PluginsFramework.InfoControl infoControl1;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppTracesEasyCleaner));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.chkMSApps = new DevExpress.XtraEditors.CheckEdit();
            this.lnkMSPrograms = new System.Windows.Forms.LinkLabel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lnkKnownPrograms = new System.Windows.Forms.LinkLabel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.chkKnownPrograms = new DevExpress.XtraEditors.CheckEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMSApps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKnownPrograms.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.lblDescription);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(10);
            this.groupControl1.Size = new System.Drawing.Size(608, 366);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Clean Application Traces";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.xtraTabControl2);
            this.groupControl2.Controls.Add(this.xtraTabControl1);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(10, 60);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(588, 300);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Clean Application Traces";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(58, 71);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Size = new System.Drawing.Size(418, 94);
            this.xtraTabControl2.TabIndex = 11;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pictureBox6);
            this.xtraTabPage2.Controls.Add(this.chkMSApps);
            this.xtraTabPage2.Controls.Add(this.lnkMSPrograms);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(409, 85);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox6.Enabled = false;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(50, 85);
            this.pictureBox6.TabIndex = 7;
            this.pictureBox6.TabStop = false;
            // 
            // chkMSApps
            // 
            this.chkMSApps.Location = new System.Drawing.Point(70, 29);
            this.chkMSApps.Name = "chkMSApps";
            this.chkMSApps.Properties.Caption = "Remove Traces from MS Programs";
            this.chkMSApps.Size = new System.Drawing.Size(292, 18);
            this.chkMSApps.TabIndex = 5;
            this.chkMSApps.MouseEnter += new System.EventHandler(this.chkMSApps_MouseEnter);
            // 
            // lnkMSPrograms
            // 
            this.lnkMSPrograms.AutoSize = true;
            this.lnkMSPrograms.Location = new System.Drawing.Point(181, 51);
            this.lnkMSPrograms.Name = "lnkMSPrograms";
            this.lnkMSPrograms.Size = new System.Drawing.Size(130, 13);
            this.lnkMSPrograms.TabIndex = 8;
            this.lnkMSPrograms.TabStop = true;
            this.lnkMSPrograms.Text = "View Supported Programs";
            this.lnkMSPrograms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMSPrograms_LinkClicked);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(58, 171);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(418, 94);
            this.xtraTabControl1.TabIndex = 10;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lnkKnownPrograms);
            this.xtraTabPage1.Controls.Add(this.pictureBox5);
            this.xtraTabPage1.Controls.Add(this.chkKnownPrograms);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(409, 85);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // lnkKnownPrograms
            // 
            this.lnkKnownPrograms.AutoSize = true;
            this.lnkKnownPrograms.Location = new System.Drawing.Point(181, 47);
            this.lnkKnownPrograms.Name = "lnkKnownPrograms";
            this.lnkKnownPrograms.Size = new System.Drawing.Size(130, 13);
            this.lnkKnownPrograms.TabIndex = 9;
            this.lnkKnownPrograms.TabStop = true;
            this.lnkKnownPrograms.Text = "View Supported Programs";
            this.lnkKnownPrograms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKnownPrograms_LinkClicked);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox5.Enabled = false;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(50, 85);
            this.pictureBox5.TabIndex = 7;
            this.pictureBox5.TabStop = false;
            // 
            // chkKnownPrograms
            // 
            this.chkKnownPrograms.EditValue = true;
            this.chkKnownPrograms.Location = new System.Drawing.Point(70, 25);
            this.chkKnownPrograms.Name = "chkKnownPrograms";
            this.chkKnownPrograms.Properties.Caption = "Remove Traces from Popular Applications";
            this.chkKnownPrograms.Size = new System.Drawing.Size(301, 18);
            this.chkKnownPrograms.TabIndex = 5;
            this.chkKnownPrograms.MouseEnter += new System.EventHandler(this.chkKnownPrograms_MouseEnter);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(16, 30);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(66, 16);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Scan for...";
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.Options.UseTextOptions = true;
            this.lblDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(10, 28);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(588, 32);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Cleans the MS Programs and Popular Programs Traces from the system";
            // 
            // infoControl1
            // 
            this.infoControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.infoControl1.Location = new System.Drawing.Point(0, 366);
            this.infoControl1.Name = "infoControl1";
            this.infoControl1.Size = new System.Drawing.Size(608, 159);
            this.infoControl1.TabIndex = 2;
            this.infoControl1.Visible = false;
            // 
            // AppTracesEasyCleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.infoControl1);
            this.Name = "AppTracesEasyCleaner";
            this.Size = new System.Drawing.Size(608, 525);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMSApps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKnownPrograms.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
