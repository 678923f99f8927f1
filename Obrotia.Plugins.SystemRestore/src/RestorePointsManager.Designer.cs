using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obrotia.Plugins.SystemRestore
{
    partial class RestorePointsManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source, which was created with this.components. Child
            // controls are released by base.Dispose.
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
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWait = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdRestorePoints = new DevExpress.XtraGrid.GridControl();
            this.bindingsourceSysrestore = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewRestorePoints = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreationTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSequenceNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateRestorePoint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRestorePoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourceSysrestore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRestorePoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.xtraTabPage1;
            this.tabControl.Size = new System.Drawing.Size(745, 573);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(736, 542);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.Controls.Add(this.lblWait);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Location = new System.Drawing.Point(189, 221);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 97);
            this.panel1.TabIndex = 3;
            // 
            // lblWait
            // 
            this.lblWait.Appearance.Options.UseTextOptions = true;
            this.lblWait.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblWait.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblWait.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWait.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lblWait.Location = new System.Drawing.Point(63, 28);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(336, 45);
            this.lblWait.TabIndex = 1;
            this.lblWait.Text = "Please Wait, searching for Restore Points...";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Obrotia.Plugins.SystemRestore.Properties.Resources.indicator;
            this.pictureBox2.Location = new System.Drawing.Point(20, 37);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(37, 27);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdRestorePoints);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Controls.Add(this.pnlBottom);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(736, 542);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // grdRestorePoints
            // 
            this.grdRestorePoints.DataSource = this.bindingsourceSysrestore;
            this.grdRestorePoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRestorePoints.Location = new System.Drawing.Point(0, 74);
            this.grdRestorePoints.MainView = this.grdViewRestorePoints;
            this.grdRestorePoints.Name = "grdRestorePoints";
            this.grdRestorePoints.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.grdRestorePoints.Size = new System.Drawing.Size(736, 409);
            this.grdRestorePoints.TabIndex = 19;
            this.grdRestorePoints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewRestorePoints});
            // 
            // bindingsourceSysrestore
            // 
            this.bindingsourceSysrestore.DataSource = typeof(Obrotia.Plugins.SystemRestore.RestorePoint);
            // 
            // grdViewRestorePoints
            // 
            this.grdViewRestorePoints.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.grdViewRestorePoints.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCreationTime,
            this.colSequenceNumber,
            this.colDescription,
            this.colImage});
            this.grdViewRestorePoints.GridControl = this.grdRestorePoints;
            this.grdViewRestorePoints.Name = "grdViewRestorePoints";
            this.grdViewRestorePoints.OptionsView.ColumnAutoWidth = true;
            this.grdViewRestorePoints.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewRestorePoints.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewRestorePoints.OptionsView.ShowBands = false;
            this.grdViewRestorePoints.OptionsView.ShowColumnHeaders = false;
            this.grdViewRestorePoints.OptionsView.ShowDetailButtons = false;
            this.grdViewRestorePoints.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewRestorePoints.OptionsView.ShowGroupPanel = false;
            this.grdViewRestorePoints.OptionsView.ShowIndicator = false;
            this.grdViewRestorePoints.OptionsView.ShowVertLines = false;
            this.grdViewRestorePoints.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grdViewRestorePoints_CustomUnboundColumnData);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colImage);
            this.gridBand1.Columns.Add(this.colDescription);
            this.gridBand1.Columns.Add(this.colCreationTime);
            this.gridBand1.Columns.Add(this.colSequenceNumber);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 682;
            // 
            // colImage
            // 
            this.colImage.Caption = "colImage";
            this.colImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colImage.FieldName = "colImage";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowEdit = false;
            this.colImage.OptionsColumn.AllowFocus = false;
            this.colImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colImage.Visible = true;
            this.colImage.Width = 38;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.AllowFocused = false;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowFocus = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.Width = 336;
            // 
            // colCreationTime
            // 
            this.colCreationTime.Caption = "CreationTime";
            this.colCreationTime.DisplayFormat.FormatString = "f";
            this.colCreationTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreationTime.FieldName = "CreationTime";
            this.colCreationTime.Name = "colCreationTime";
            this.colCreationTime.OptionsColumn.AllowEdit = false;
            this.colCreationTime.OptionsColumn.AllowFocus = false;
            this.colCreationTime.OptionsColumn.ReadOnly = true;
            this.colCreationTime.Visible = true;
            this.colCreationTime.Width = 308;
            // 
            // colSequenceNumber
            // 
            this.colSequenceNumber.Caption = "SequenceNumber";
            this.colSequenceNumber.FieldName = "SequenceNumber";
            this.colSequenceNumber.Name = "colSequenceNumber";
            this.colSequenceNumber.OptionsColumn.AllowEdit = false;
            this.colSequenceNumber.OptionsColumn.AllowFocus = false;
            this.colSequenceNumber.OptionsColumn.ReadOnly = true;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.pictureBox1);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(736, 74);
            this.panelControl2.TabIndex = 18;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Obrotia.Plugins.SystemRestore.Properties.Resources.backup;
            this.pictureBox1.Location = new System.Drawing.Point(14, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 50);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(69, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(151, 16);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Manage Restore Points";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(69, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(332, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Create Restore Points or Restore your computer";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnRestore);
            this.pnlBottom.Controls.Add(this.btnCreateRestorePoint);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 483);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(736, 59);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestore.Image = global::Obrotia.Plugins.SystemRestore.Properties.Resources.restore32;
            this.btnRestore.Location = new System.Drawing.Point(595, 7);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(136, 47);
            this.btnRestore.TabIndex = 2;
            this.btnRestore.Text = "Restore";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnCreateRestorePoint
            // 
            this.btnCreateRestorePoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCreateRestorePoint.Image = global::Obrotia.Plugins.SystemRestore.Properties.Resources.backup_32;
            this.btnCreateRestorePoint.Location = new System.Drawing.Point(5, 7);
            this.btnCreateRestorePoint.Name = "btnCreateRestorePoint";
            this.btnCreateRestorePoint.Size = new System.Drawing.Size(230, 47);
            this.btnCreateRestorePoint.TabIndex = 0;
            this.btnCreateRestorePoint.Text = "Create Restore Point";
            this.btnCreateRestorePoint.Click += new System.EventHandler(this.btnCreateRestorePoint_Click);
            // 
            // RestorePointsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "RestorePointsManager";
            this.Size = new System.Drawing.Size(745, 573);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRestorePoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourceSysrestore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRestorePoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl;
        /// <summary>
        /// xtraTabPage1 is index 0 and holds the searching message. xtraTabPage2 is index 1 and
        /// holds the list.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl lblWait;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnCreateRestorePoint;

        /// <summary>
        /// The designer types this source as RestorePoint so that columns resolve by field name.
        /// The constructor then sets the live list as DataSource.
        /// </summary>
        private BindingSource bindingsourceSysrestore;
        private DevExpress.XtraGrid.GridControl grdRestorePoints;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdViewRestorePoints;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreationTime;
        /// <summary>
        /// Not set visible, so it stays hidden. The restore handler reads the sequence number from
        /// the list, not from the grid.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSequenceNumber;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Unbound Object column. CustomUnboundColumnData supplies its value for every row.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Panel panel1;
    }
}
