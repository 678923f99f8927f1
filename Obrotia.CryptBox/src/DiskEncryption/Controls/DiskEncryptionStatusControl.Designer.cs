namespace Obrotia.CryptBox.DiskEncryption.Controls
{
    partial class DiskEncryptionStatusControl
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
            components = new System.ComponentModel.Container();
            this.gridControlDrives = new DevExpress.XtraGrid.GridControl();
            this.volumeBindingSource = new System.Windows.Forms.BindingSource(components);
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.colCheck = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIcon = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colTranslatedDeviceString = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDeviceString = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colStatusDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlDrives
            // 
            this.gridControlDrives.DataSource = this.volumeBindingSource;
            this.gridControlDrives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDrives.Location = new System.Drawing.Point(0, 0);
            this.gridControlDrives.LookAndFeel.SkinName = "iMaginary";
            this.gridControlDrives.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlDrives.MainView = this.advBandedGridView1;
            this.gridControlDrives.Name = "gridControlDrives";
            this.gridControlDrives.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemRadioGroup1});
            this.gridControlDrives.Size = new System.Drawing.Size(647, 249);
            this.gridControlDrives.TabIndex = 2;
            this.gridControlDrives.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // volumeBindingSource
            // 
            this.volumeBindingSource.DataSource = typeof(Obrotia.CryptBox.Framework.Management.DiskEncryption.Volume);
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCheck,
            this.colIcon,
            this.colDeviceString,
            this.colStatusDescription,
            this.colSize,
            this.colTranslatedDeviceString});
            this.advBandedGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.advBandedGridView1.GridControl = this.gridControlDrives;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedGridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.advBandedGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.advBandedGridView1.OptionsView.EnableAppearanceOddRow = true;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.OptionsView.ShowHorzLines = false;
            this.advBandedGridView1.OptionsView.ShowIndicator = false;
            this.advBandedGridView1.OptionsView.ShowVertLines = false;
            this.advBandedGridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDeviceString, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.advBandedGridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.advBandedGridView1_CustomUnboundColumnData);
            this.advBandedGridView1.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.advBandedGridView1_CustomRowFilter);
            this.advBandedGridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.advBandedGridView1_CellValueChanging);
            // 
            // colCheck
            // 
            this.colCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheck.FieldName = "Check";
            this.colCheck.Name = "colCheck";
            this.colCheck.RowCount = 2;
            this.colCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colCheck.Visible = true;
            this.colCheck.Width = 30;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colIcon
            // 
            this.colIcon.Caption = "colIcon";
            this.colIcon.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colIcon.FieldName = "IconUnbound";
            this.colIcon.Name = "colIcon";
            this.colIcon.OptionsColumn.AllowEdit = false;
            this.colIcon.OptionsColumn.AllowFocus = false;
            this.colIcon.RowCount = 2;
            this.colIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colIcon.Visible = true;
            this.colIcon.Width = 40;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemPictureEdit1.ReadOnly = true;
            this.repositoryItemPictureEdit1.ShowMenu = false;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colTranslatedDeviceString
            // 
            this.colTranslatedDeviceString.Caption = "colTranslatedDeviceString";
            this.colTranslatedDeviceString.FieldName = "colTranslatedDeviceString";
            this.colTranslatedDeviceString.Name = "colTranslatedDeviceString";
            this.colTranslatedDeviceString.OptionsColumn.AllowEdit = false;
            this.colTranslatedDeviceString.OptionsColumn.AllowFocus = false;
            this.colTranslatedDeviceString.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colTranslatedDeviceString.Visible = true;
            this.colTranslatedDeviceString.Width = 387;
            // 
            // colDeviceString
            // 
            this.colDeviceString.Caption = "DeviceString";
            this.colDeviceString.FieldName = "DeviceString";
            this.colDeviceString.Name = "colDeviceString";
            this.colDeviceString.OptionsColumn.AllowEdit = false;
            this.colDeviceString.OptionsColumn.AllowFocus = false;
            this.colDeviceString.Width = 387;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.ColumnEdit = this.repositoryItemTextEdit1;
            this.colSize.FieldName = "SizeAsString";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.AllowFocus = false;
            this.colSize.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSize.Visible = true;
            this.colSize.Width = 119;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colStatusDescription
            // 
            this.colStatusDescription.Caption = "Description";
            this.colStatusDescription.FieldName = "StatusDescription";
            this.colStatusDescription.Name = "colStatusDescription";
            this.colStatusDescription.OptionsColumn.AllowEdit = false;
            this.colStatusDescription.OptionsColumn.AllowFocus = false;
            this.colStatusDescription.RowIndex = 1;
            this.colStatusDescription.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colStatusDescription.Visible = true;
            this.colStatusDescription.Width = 492;
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colCheck);
            this.gridBand1.Columns.Add(this.colIcon);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.colTranslatedDeviceString);
            this.gridBand2.Columns.Add(this.colDeviceString);
            this.gridBand2.Columns.Add(this.colSize);
            this.gridBand2.Columns.Add(this.colStatusDescription);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 506;
            // 
            // DiskEncryptionStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlDrives);
            this.Name = "DiskEncryptionStatusControl";
            this.Size = new System.Drawing.Size(647, 249);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private bool hideSystemDisk;
        private bool hideEncryptedDisks;
        private DevExpress.XtraGrid.GridControl gridControlDrives;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDeviceString;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatusDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingSource volumeBindingSource;

        private int? selectedVolumeIndex;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTranslatedDeviceString;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;

        public bool ShowCheckBoxColumn
        {
            get { return colCheck.Visible; }
            set { colCheck.Visible = value; }
        }


        public bool HideSystemDisk
        {
            get
            {
                return hideSystemDisk;
            }
            set
            {
                hideSystemDisk = value;
            }
        }

        public bool HideEncryptedDisks
        {
            get
            {
                return hideEncryptedDisks;
            }
            set
            {
                hideEncryptedDisks = value;
            }
        }
    }
}
