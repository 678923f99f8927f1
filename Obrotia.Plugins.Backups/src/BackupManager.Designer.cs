namespace Obrotia.Plugins.Backups
{
    partial class BackupManager
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWait = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxIndicator = new System.Windows.Forms.PictureBox();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.trvBackups = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBackupRestoreTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colImage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnClearAllBackups = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteBackup = new DevExpress.XtraEditors.SimpleButton();
            this.btnRevertBackup = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblBackupDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblBackupTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIndicator)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvBackups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tabControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(660, 546);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Backup Center";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(2, 20);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.xtraTabPage1;
            this.tabControl.Size = new System.Drawing.Size(656, 524);
            this.tabControl.TabIndex = 14;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panel2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(647, 493);
            this.xtraTabPage1.Text = "xtraTabPage1";
            this.xtraTabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage1_Paint);
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.Controls.Add(this.lblWait);
            this.panel2.Controls.Add(this.pictureBoxIndicator);
            this.panel2.Location = new System.Drawing.Point(189, 203);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(307, 100);
            this.panel2.TabIndex = 2;
            // 
            // lblWait
            // 
            this.lblWait.Appearance.Options.UseTextOptions = true;
            this.lblWait.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblWait.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblWait.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWait.Location = new System.Drawing.Point(40, 3);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(260, 94);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Please Wait, searching for backups...";
            // 
            // pictureBoxIndicator
            // 
            this.pictureBoxIndicator.Image = global::Obrotia.Plugins.Backups.Properties.Resources.indicator;
            this.pictureBoxIndicator.Location = new System.Drawing.Point(4, 25);
            this.pictureBoxIndicator.Name = "pictureBoxIndicator";
            this.pictureBoxIndicator.Size = new System.Drawing.Size(30, 50);
            this.pictureBoxIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxIndicator.TabIndex = 1;
            this.pictureBoxIndicator.TabStop = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.trvBackups);
            this.xtraTabPage2.Controls.Add(this.pnlBottom);
            this.xtraTabPage2.Controls.Add(this.panel1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(647, 493);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // trvBackups
            // 
            this.trvBackups.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnName,
            this.treeListColumnDate,
            this.treeListColumnNumber,
            this.colBackupRestoreTime,
            this.colImage});
            this.trvBackups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvBackups.Location = new System.Drawing.Point(0, 79);
            this.trvBackups.Name = "trvBackups";
            this.trvBackups.OptionsView.EnableAppearanceEvenRow = true;
            this.trvBackups.OptionsView.EnableAppearanceOddRow = true;
            this.trvBackups.OptionsView.ShowIndicator = false;
            this.trvBackups.OptionsView.ShowPreview = true;
            this.trvBackups.OptionsView.ShowVertLines = false;
            this.trvBackups.PreviewFieldName = "colBackupRestoreTime";
            this.trvBackups.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.trvBackups.RowHeight = 50;
            this.trvBackups.Size = new System.Drawing.Size(647, 358);
            this.trvBackups.TabIndex = 2;
            // 
            // treeListColumnName
            // 
            this.treeListColumnName.Caption = "Name";
            this.treeListColumnName.FieldName = "treeListColumn1";
            this.treeListColumnName.MinWidth = 38;
            this.treeListColumnName.Name = "treeListColumnName";
            this.treeListColumnName.OptionsColumn.AllowEdit = false;
            this.treeListColumnName.OptionsColumn.AllowFocus = false;
            this.treeListColumnName.Visible = true;
            this.treeListColumnName.VisibleIndex = 1;
            this.treeListColumnName.Width = 170;
            // 
            // treeListColumnDate
            // 
            this.treeListColumnDate.Caption = "Date";
            this.treeListColumnDate.FieldName = "treeListColumn2";
            this.treeListColumnDate.Format.FormatString = "f";
            this.treeListColumnDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.treeListColumnDate.Name = "treeListColumnDate";
            this.treeListColumnDate.OptionsColumn.AllowEdit = false;
            this.treeListColumnDate.OptionsColumn.AllowFocus = false;
            this.treeListColumnDate.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.treeListColumnDate.Visible = true;
            this.treeListColumnDate.VisibleIndex = 2;
            this.treeListColumnDate.Width = 169;
            // 
            // treeListColumnNumber
            // 
            this.treeListColumnNumber.Caption = "Number of files";
            this.treeListColumnNumber.FieldName = "treeListColumn3";
            this.treeListColumnNumber.Format.FormatString = "Number Of Files : {0}";
            this.treeListColumnNumber.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            this.treeListColumnNumber.Name = "treeListColumnNumber";
            this.treeListColumnNumber.OptionsColumn.AllowEdit = false;
            this.treeListColumnNumber.OptionsColumn.AllowFocus = false;
            this.treeListColumnNumber.Visible = true;
            this.treeListColumnNumber.VisibleIndex = 3;
            this.treeListColumnNumber.Width = 169;
            // 
            // colBackupRestoreTime
            // 
            this.colBackupRestoreTime.Caption = "Restored on";
            this.colBackupRestoreTime.FieldName = "colBackupRestoreTime";
            this.colBackupRestoreTime.Name = "colBackupRestoreTime";
            this.colBackupRestoreTime.OptionsColumn.AllowEdit = false;
            this.colBackupRestoreTime.OptionsColumn.AllowFocus = false;
            this.colBackupRestoreTime.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            // 
            // colImage
            // 
            this.colImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colImage.FieldName = "colImage";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowEdit = false;
            this.colImage.OptionsColumn.AllowFocus = false;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 0;
            this.colImage.Width = 49;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClearAllBackups);
            this.pnlBottom.Controls.Add(this.btnDeleteBackup);
            this.pnlBottom.Controls.Add(this.btnRevertBackup);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 437);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(647, 56);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnClearAllBackups
            // 
            this.btnClearAllBackups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearAllBackups.Image = global::Obrotia.Plugins.Backups.Properties.Resources.clear24;
            this.btnClearAllBackups.Location = new System.Drawing.Point(498, 20);
            this.btnClearAllBackups.Name = "btnClearAllBackups";
            this.btnClearAllBackups.Size = new System.Drawing.Size(144, 32);
            this.btnClearAllBackups.TabIndex = 2;
            this.btnClearAllBackups.Text = "Delete All Backups";
            this.btnClearAllBackups.Click += new System.EventHandler(this.btnClearAllBackups_Click);
            // 
            // btnDeleteBackup
            // 
            this.btnDeleteBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteBackup.Image = global::Obrotia.Plugins.Backups.Properties.Resources.no_24;
            this.btnDeleteBackup.Location = new System.Drawing.Point(355, 20);
            this.btnDeleteBackup.Name = "btnDeleteBackup";
            this.btnDeleteBackup.Size = new System.Drawing.Size(137, 32);
            this.btnDeleteBackup.TabIndex = 1;
            this.btnDeleteBackup.Text = "Delete Backup";
            this.btnDeleteBackup.Click += new System.EventHandler(this.btnDeleteBackup_Click);
            // 
            // btnRevertBackup
            // 
            this.btnRevertBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRevertBackup.Image = global::Obrotia.Plugins.Backups.Properties.Resources.restore32;
            this.btnRevertBackup.Location = new System.Drawing.Point(5, 5);
            this.btnRevertBackup.Name = "btnRevertBackup";
            this.btnRevertBackup.Size = new System.Drawing.Size(172, 47);
            this.btnRevertBackup.TabIndex = 0;
            this.btnRevertBackup.Text = "Restore Backup";
            this.btnRevertBackup.Click += new System.EventHandler(this.btnRevertBackup_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lblBackupDescription);
            this.panel1.Controls.Add(this.lblBackupTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(647, 79);
            this.panel1.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Obrotia.Plugins.Backups.Properties.Resources.restore;
            this.pictureBox1.Location = new System.Drawing.Point(15, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 50);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // lblBackupDescription
            // 
            this.lblBackupDescription.Location = new System.Drawing.Point(76, 43);
            this.lblBackupDescription.Name = "lblBackupDescription";
            this.lblBackupDescription.Size = new System.Drawing.Size(291, 13);
            this.lblBackupDescription.TabIndex = 1;
            this.lblBackupDescription.Text = "All Backups are stored here. You can restore or delete them.";
            // 
            // lblBackupTitle
            // 
            this.lblBackupTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackupTitle.Appearance.Options.UseFont = true;
            this.lblBackupTitle.Location = new System.Drawing.Point(76, 24);
            this.lblBackupTitle.Name = "lblBackupTitle";
            this.lblBackupTitle.Size = new System.Drawing.Size(94, 16);
            this.lblBackupTitle.TabIndex = 0;
            this.lblBackupTitle.Text = "Backup Center";
            // 
            // BackupManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "BackupManager";
            this.Size = new System.Drawing.Size(660, 546);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIndicator)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvBackups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl lblWait;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTreeList.TreeList trvBackups;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDate;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnClearAllBackups;
        private DevExpress.XtraEditors.SimpleButton btnDeleteBackup;
        private DevExpress.XtraEditors.SimpleButton btnRevertBackup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBackupRestoreTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblBackupDescription;
        private DevExpress.XtraEditors.LabelControl lblBackupTitle;
        private System.Windows.Forms.PictureBox pictureBoxIndicator;
        private System.Windows.Forms.Panel panel2;
    }
}
