namespace Obrotia.Plugins.MSOfficeCleaner
{
    partial class OfficeCleaner
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            this.chkMSWorks = new DevExpress.XtraEditors.CheckEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnCleanNow = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.chkMSWorks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // chkOffice2007
            // 
            this.chkOffice2007.Location = new System.Drawing.Point(103, 151);
            this.chkOffice2007.Name = "chkOffice2007";
            this.chkOffice2007.Properties.Caption = "Office 2007";
            this.chkOffice2007.Size = new System.Drawing.Size(211, 18);
            this.chkOffice2007.TabIndex = 3;
            this.chkOffice2007.MouseEnter += new System.EventHandler(this.chkOffice2007_MouseEnter);
            // 
            // chkOffice2003
            // 
            this.chkOffice2003.Location = new System.Drawing.Point(103, 117);
            this.chkOffice2003.Name = "chkOffice2003";
            this.chkOffice2003.Properties.Caption = "Office 2003";
            this.chkOffice2003.Size = new System.Drawing.Size(211, 18);
            this.chkOffice2003.TabIndex = 2;
            this.chkOffice2003.MouseEnter += new System.EventHandler(this.chkOffice2003_MouseEnter);
            // 
            // chkOfficeXP
            // 
            this.chkOfficeXP.Location = new System.Drawing.Point(103, 83);
            this.chkOfficeXP.Name = "chkOfficeXP";
            this.chkOfficeXP.Properties.Caption = "Office XP";
            this.chkOfficeXP.Size = new System.Drawing.Size(211, 18);
            this.chkOfficeXP.TabIndex = 1;
            this.chkOfficeXP.MouseEnter += new System.EventHandler(this.chkOfficeXP_MouseEnter);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(20, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(123, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Clean Office Traces";
            // 
            // chkOffice97
            // 
            this.chkOffice97.Location = new System.Drawing.Point(103, 50);
            this.chkOffice97.Name = "chkOffice97";
            this.chkOffice97.Properties.Caption = "Office 97";
            this.chkOffice97.Size = new System.Drawing.Size(211, 18);
            this.chkOffice97.TabIndex = 0;
            this.chkOffice97.MouseEnter += new System.EventHandler(this.chkOffice97_MouseEnter);
            // 
            // groupControl1
            // 
            this.groupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Controls.Add(this.btnCleanNow);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(700, 471);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Office Cleaner";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(38, 73);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(415, 199);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chkMSWorks);
            this.xtraTabPage1.Controls.Add(this.pictureBox1);
            this.xtraTabPage1.Controls.Add(this.chkOffice2007);
            this.xtraTabPage1.Controls.Add(this.chkOffice2003);
            this.xtraTabPage1.Controls.Add(this.chkOffice97);
            this.xtraTabPage1.Controls.Add(this.chkOfficeXP);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(406, 190);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // chkMSWorks
            // 
            this.chkMSWorks.Location = new System.Drawing.Point(103, 17);
            this.chkMSWorks.Name = "chkMSWorks";
            this.chkMSWorks.Properties.Caption = "MS Works 4.0";
            this.chkMSWorks.Size = new System.Drawing.Size(211, 18);
            this.chkMSWorks.TabIndex = 4;
            this.chkMSWorks.MouseEnter += new System.EventHandler(this.chkMSWorks_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Obrotia.Plugins.MSOfficeCleaner.Properties.Resources.ms_office_tweaks;
            this.pictureBox1.Location = new System.Drawing.Point(16, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 57);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(406, 190);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // btnCleanNow
            // 
            this.btnCleanNow.Image = global::Obrotia.Plugins.MSOfficeCleaner.Properties.Resources.yes;
            this.btnCleanNow.Location = new System.Drawing.Point(279, 297);
            this.btnCleanNow.Name = "btnCleanNow";
            this.btnCleanNow.Size = new System.Drawing.Size(174, 64);
            this.btnCleanNow.TabIndex = 2;
            this.btnCleanNow.Text = "Analyze Now!";
            this.btnCleanNow.Click += new System.EventHandler(this.btnCleanNow_Click);
            // 
            // infoControl1
            // 
            this.infoControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.infoControl1.Location = new System.Drawing.Point(0, 471);
            this.infoControl1.Name = "infoControl1";
            this.infoControl1.Size = new System.Drawing.Size(700, 129);
            this.infoControl1.TabIndex = 2;
            this.infoControl1.Visible = false;
            // 
            // OfficeCleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.infoControl1);
            this.Name = "OfficeCleaner";
            this.Size = new System.Drawing.Size(700, 600);
            ((System.ComponentModel.ISupportInitialize)(this.chkOffice2007.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOffice2003.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOfficeXP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOffice97.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMSWorks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkOffice2007;
        private DevExpress.XtraEditors.CheckEdit chkOffice2003;
        private DevExpress.XtraEditors.CheckEdit chkOfficeXP;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkOffice97;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCleanNow;
        private DevExpress.XtraEditors.CheckEdit chkMSWorks;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Obrotia.PluginsFramework.InfoControl infoControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    }
}
