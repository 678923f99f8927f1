namespace Obrotia.Plugins.Reports
{
    partial class ReportsManager
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

    
        /// <summary> 
        /// Dispose elements
        /// </summary> 
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }


        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBoxIndicator = new System.Windows.Forms.PictureBox();
            this.lblWait = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.trvReports = new DevExpress.XtraTreeList.TreeList();
            this.colReportName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colReportTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colReportFileName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colImage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colSpaceFreed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblReportsDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblReportTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteAllProtocols = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteProtocol = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewProtocol = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIndicator)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tabControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(751, 580);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Manage Protocols";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(2, 20);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.xtraTabPage1;
            this.tabControl.Size = new System.Drawing.Size(747, 558);
            this.tabControl.TabIndex = 14;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.tabControl.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panel2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(738, 528);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.Controls.Add(this.pictureBoxIndicator);
            this.panel2.Controls.Add(this.lblWait);
            this.panel2.Location = new System.Drawing.Point(233, 195);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(372, 104);
            this.panel2.TabIndex = 1;
            // 
            // pictureBoxIndicator
            // 
            this.pictureBoxIndicator.Image = Properties.Resources.indicator;
            this.pictureBoxIndicator.Location = new System.Drawing.Point(4, 24);
            this.pictureBoxIndicator.Name = "pictureBoxIndicator";
            this.pictureBoxIndicator.Size = new System.Drawing.Size(31, 50);
            this.pictureBoxIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxIndicator.TabIndex = 1;
            this.pictureBoxIndicator.TabStop = false;
            // 
            // lblWait
            // 
            this.lblWait.Appearance.Options.UseTextOptions = true;
            this.lblWait.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblWait.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblWait.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblWait.Location = new System.Drawing.Point(41, 3);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(309, 93);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Please Wait, searching for protocols...";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.trvReports);
            this.xtraTabPage2.Controls.Add(this.panel1);
            this.xtraTabPage2.Controls.Add(this.pnlBottom);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(738, 528);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // trvReports
            // 
            this.trvReports.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colReportName,
            this.colReportTime,
            this.colReportFileName,
            this.colImage,
            this.colSpaceFreed});
            this.trvReports.CustomizationFormBounds = new System.Drawing.Rectangle(756, 520, 216, 178);
            this.trvReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvReports.Location = new System.Drawing.Point(0, 79);
            this.trvReports.Name = "trvReports";
            this.trvReports.OptionsBehavior.PopulateServiceColumns = true;
            this.trvReports.OptionsView.EnableAppearanceEvenRow = true;
            this.trvReports.OptionsView.EnableAppearanceOddRow = true;
            this.trvReports.OptionsView.ShowIndicator = false;
            this.trvReports.OptionsView.ShowVertLines = false;
            this.trvReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.trvReports.RowHeight = 50;
            this.trvReports.Size = new System.Drawing.Size(738, 391);
            this.trvReports.TabIndex = 3;
            this.trvReports.DoubleClick += new System.EventHandler(this.trvReports_DoubleClick);
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Report Name";
            this.colReportName.FieldName = "ReportName";
            this.colReportName.MinWidth = 38;
            this.colReportName.Name = "colReportName";
            this.colReportName.OptionsColumn.AllowEdit = false;
            this.colReportName.OptionsColumn.AllowFocus = false;
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 1;
            this.colReportName.Width = 201;
            // 
            // colReportTime
            // 
            this.colReportTime.Caption = "Report Time";
            this.colReportTime.FieldName = "ReportTime";
            this.colReportTime.Name = "colReportTime";
            this.colReportTime.OptionsColumn.AllowEdit = false;
            this.colReportTime.OptionsColumn.AllowFocus = false;
            this.colReportTime.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.colReportTime.Visible = true;
            this.colReportTime.VisibleIndex = 3;
            this.colReportTime.Width = 242;
            // 
            // colReportFileName
            // 
            this.colReportFileName.Caption = "ReportFileName";
            this.colReportFileName.FieldName = "ReportFileName";
            this.colReportFileName.Name = "colReportFileName";
            this.colReportFileName.OptionsColumn.AllowEdit = false;
            this.colReportFileName.OptionsColumn.AllowFocus = false;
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
            this.colImage.Width = 37;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colSpaceFreed
            // 
            this.colSpaceFreed.Caption = "treeListColumn1";
            this.colSpaceFreed.FieldName = "colSpaceFreed";
            this.colSpaceFreed.Name = "colSpaceFreed";
            this.colSpaceFreed.OptionsColumn.AllowEdit = false;
            this.colSpaceFreed.OptionsColumn.AllowFocus = false;
            this.colSpaceFreed.Visible = true;
            this.colSpaceFreed.VisibleIndex = 2;
            this.colSpaceFreed.Width = 159;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lblReportsDescription);
            this.panel1.Controls.Add(this.lblReportTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 79);
            this.panel1.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.statistics;
            this.pictureBox1.Location = new System.Drawing.Point(15, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 50);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // lblReportsDescription
            // 
            this.lblReportsDescription.Location = new System.Drawing.Point(76, 43);
            this.lblReportsDescription.Name = "lblReportsDescription";
            this.lblReportsDescription.Size = new System.Drawing.Size(265, 13);
            this.lblReportsDescription.TabIndex = 1;
            this.lblReportsDescription.Text = "Look at the Protocols to see what exactly was cleaned.";
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.Appearance.Options.UseFont = true;
            this.lblReportTitle.Location = new System.Drawing.Point(76, 24);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(61, 16);
            this.lblReportTitle.TabIndex = 0;
            this.lblReportTitle.Text = "Protocols";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnDeleteAllProtocols);
            this.pnlBottom.Controls.Add(this.btnDeleteProtocol);
            this.pnlBottom.Controls.Add(this.btnViewProtocol);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 470);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(738, 58);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnDeleteAllProtocols
            // 
            this.btnDeleteAllProtocols.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteAllProtocols.Image = Properties.Resources.clear24;
            this.btnDeleteAllProtocols.Location = new System.Drawing.Point(569, 21);
            this.btnDeleteAllProtocols.Name = "btnDeleteAllProtocols";
            this.btnDeleteAllProtocols.Size = new System.Drawing.Size(164, 32);
            this.btnDeleteAllProtocols.TabIndex = 2;
            this.btnDeleteAllProtocols.Text = "Delete All Protocols";
            this.btnDeleteAllProtocols.Click += new System.EventHandler(this.btnDeleteAllProtocols_Click);
            // 
            // btnDeleteProtocol
            // 
            this.btnDeleteProtocol.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteProtocol.Image = Properties.Resources.no_24;
            this.btnDeleteProtocol.Location = new System.Drawing.Point(429, 21);
            this.btnDeleteProtocol.Name = "btnDeleteProtocol";
            this.btnDeleteProtocol.Size = new System.Drawing.Size(134, 32);
            this.btnDeleteProtocol.TabIndex = 1;
            this.btnDeleteProtocol.Text = "Delete Protocol";
            this.btnDeleteProtocol.Click += new System.EventHandler(this.btnDeleteProtocol_Click);
            // 
            // btnViewProtocol
            // 
            this.btnViewProtocol.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnViewProtocol.Image = Properties.Resources.statistics_32;
            this.btnViewProtocol.Location = new System.Drawing.Point(5, 6);
            this.btnViewProtocol.Name = "btnViewProtocol";
            this.btnViewProtocol.Size = new System.Drawing.Size(138, 47);
            this.btnViewProtocol.TabIndex = 0;
            this.btnViewProtocol.Text = "View Protocol";
            this.btnViewProtocol.Click += new System.EventHandler(this.btnViewProtocol_Click);
            // 
            // ReportsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "ReportsManager";
            this.Size = new System.Drawing.Size(751, 580);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIndicator)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl lblWait;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnDeleteAllProtocols;
        private DevExpress.XtraEditors.SimpleButton btnDeleteProtocol;
        private DevExpress.XtraEditors.SimpleButton btnViewProtocol;
        private DevExpress.XtraTreeList.TreeList trvReports;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colReportName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colReportTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colReportFileName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblReportsDescription;
        private DevExpress.XtraEditors.LabelControl lblReportTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBoxIndicator;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSpaceFreed;


    }
}
