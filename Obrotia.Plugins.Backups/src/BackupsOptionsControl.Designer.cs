namespace Obrotia.Plugins.Backups
{
    partial class BackupsOptionsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControlBackups = new DevExpress.XtraEditors.GroupControl();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblDays = new DevExpress.XtraEditors.LabelControl();
            this.lblBackupDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblFileLimit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cboKeepBackupsDuration = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkRemoveBackupsAutomatically = new DevExpress.XtraEditors.CheckEdit();
            this.chkKeepBackups = new DevExpress.XtraEditors.CheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBackups)).BeginInit();
            this.groupControlBackups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboKeepBackupsDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveBackupsAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepBackups.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlBackups
            // 
            this.groupControlBackups.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupControlBackups.Controls.Add(this.comboBox1);
            this.groupControlBackups.Controls.Add(this.lblDays);
            this.groupControlBackups.Controls.Add(this.lblBackupDescription);
            this.groupControlBackups.Controls.Add(this.lblFileLimit);
            this.groupControlBackups.Controls.Add(this.labelControl1);
            this.groupControlBackups.Controls.Add(this.labelControl3);
            this.groupControlBackups.Controls.Add(this.cboKeepBackupsDuration);
            this.groupControlBackups.Controls.Add(this.chkRemoveBackupsAutomatically);
            this.groupControlBackups.Controls.Add(this.chkKeepBackups);
            this.groupControlBackups.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlBackups.Location = new System.Drawing.Point(10, 35);
            this.groupControlBackups.Name = "groupControlBackups";
            this.groupControlBackups.Size = new System.Drawing.Size(475, 322);
            this.groupControlBackups.TabIndex = 1;
            this.groupControlBackups.Text = "Backups";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(21, 283);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(249, 21);
            this.comboBox1.TabIndex = 10;
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(380, 157);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(24, 13);
            this.lblDays.TabIndex = 9;
            this.lblDays.Text = "Days";
            // 
            // lblBackupDescription
            // 
            this.lblBackupDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBackupDescription.Location = new System.Drawing.Point(21, 36);
            this.lblBackupDescription.Name = "lblBackupDescription";
            this.lblBackupDescription.Size = new System.Drawing.Size(416, 13);
            this.lblBackupDescription.TabIndex = 8;
            this.lblBackupDescription.Text = "For security reasons we temporarily backup any file before we clean it.";
            // 
            // lblFileLimit
            // 
            this.lblFileLimit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFileLimit.Location = new System.Drawing.Point(21, 205);
            this.lblFileLimit.Name = "lblFileLimit";
            this.lblFileLimit.Size = new System.Drawing.Size(369, 26);
            this.lblFileLimit.TabIndex = 7;
            this.lblFileLimit.Text = "Some files to be cleaned are simply to big. Type in here the maximum file size for saving a backup-copy of it.";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 260);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(135, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Maximum File Size to backup";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(21, 105);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(396, 26);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "When this option is activated, WashAndGo will keep all deleted files. You can restore these files under BackupCenter.";
            // 
            // cboKeepBackupsDuration
            // 
            this.cboKeepBackupsDuration.Location = new System.Drawing.Point(298, 154);
            this.cboKeepBackupsDuration.Name = "cboKeepBackupsDuration";
            this.cboKeepBackupsDuration.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboKeepBackupsDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKeepBackupsDuration.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboKeepBackupsDuration.Size = new System.Drawing.Size(76, 20);
            this.cboKeepBackupsDuration.TabIndex = 2;
            // 
            // chkRemoveBackupsAutomatically
            // 
            this.chkRemoveBackupsAutomatically.Location = new System.Drawing.Point(19, 155);
            this.chkRemoveBackupsAutomatically.Name = "chkRemoveBackupsAutomatically";
            this.chkRemoveBackupsAutomatically.Properties.Caption = "Remove Backups automatically after ";
            this.chkRemoveBackupsAutomatically.Size = new System.Drawing.Size(251, 19);
            this.chkRemoveBackupsAutomatically.TabIndex = 1;
            // 
            // chkKeepBackups
            // 
            this.chkKeepBackups.EditValue = true;
            this.chkKeepBackups.Location = new System.Drawing.Point(19, 80);
            this.chkKeepBackups.Name = "chkKeepBackups";
            this.chkKeepBackups.Properties.Caption = "Create Backups";
            this.chkKeepBackups.Size = new System.Drawing.Size(173, 19);
            this.chkKeepBackups.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 25);
            this.panel1.TabIndex = 2;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(87, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Backup Options";
            // 
            // BackupsOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlBackups);
            this.Controls.Add(this.panel1);
            this.Name = "BackupsOptionsControl";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(495, 447);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBackups)).EndInit();
            this.groupControlBackups.ResumeLayout(false);
            this.groupControlBackups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboKeepBackupsDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveBackupsAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepBackups.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControlBackups;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cboKeepBackupsDuration;
        private DevExpress.XtraEditors.CheckEdit chkRemoveBackupsAutomatically;
        private DevExpress.XtraEditors.CheckEdit chkKeepBackups;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblBackupDescription;
        private DevExpress.XtraEditors.LabelControl lblFileLimit;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblDays;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
