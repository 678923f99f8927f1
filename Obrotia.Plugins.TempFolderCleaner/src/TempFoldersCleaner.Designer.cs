namespace Obrotia.Plugins.TempFolderCleaner
{
    partial class TempFoldersCleaner
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.grdFolders = new DevExpress.XtraGrid.GridControl();
            this.bindingsourceFolders = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewFolders = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSelected = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFolderImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colFolderPath = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnCleanList = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFolder = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindTempFolders = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCleanNow = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grpDrive = new DevExpress.XtraEditors.GroupControl();
            this.grdDrives = new DevExpress.XtraGrid.GridControl();
            this.bindingsourceDrives = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewDrives = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSelected1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDriveImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colDriveName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblScanProgress = new DevExpress.XtraEditors.LabelControl();
            this.btnStartStan = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourceFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDrive)).BeginInit();
            this.grpDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourceDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tabControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(753, 522);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Extra Temp Folders Cleaner";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(2, 20);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.xtraTabPage1;
            this.tabControl.Size = new System.Drawing.Size(749, 500);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.tabControl.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl4);
            this.xtraTabPage1.Controls.Add(this.pnlBottom);
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(5);
            this.xtraTabPage1.Size = new System.Drawing.Size(740, 470);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.grdFolders);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(5, 73);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(730, 353);
            this.panelControl4.TabIndex = 16;
            // 
            // grdFolders
            // 
            this.grdFolders.DataSource = this.bindingsourceFolders;
            this.grdFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFolders.EmbeddedNavigator.Name = "";
            this.grdFolders.Location = new System.Drawing.Point(0, 0);
            this.grdFolders.MainView = this.grdViewFolders;
            this.grdFolders.Name = "grdFolders";
            this.grdFolders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit5,
            this.repositoryItemPictureEdit9});
            this.grdFolders.Size = new System.Drawing.Size(730, 353);
            this.grdFolders.TabIndex = 6;
            this.grdFolders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewFolders});
            // 
            // bindingsourceFolders
            // 
            this.bindingsourceFolders.DataSource = typeof(Folder);
            // 
            // grdViewFolders
            // 
            this.grdViewFolders.Appearance.FocusedCell.BackColor = System.Drawing.Color.Ivory;
            this.grdViewFolders.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdViewFolders.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.grdViewFolders.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colSelected,
            this.colFolderPath,
            this.colFolderImage});
            this.grdViewFolders.GridControl = this.grdFolders;
            this.grdViewFolders.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdViewFolders.Name = "grdViewFolders";
            this.grdViewFolders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewFolders.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewFolders.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewFolders.OptionsView.ShowBands = false;
            this.grdViewFolders.OptionsView.ShowDetailButtons = false;
            this.grdViewFolders.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewFolders.OptionsView.ShowGroupPanel = false;
            this.grdViewFolders.OptionsView.ShowIndicator = false;
            this.grdViewFolders.OptionsView.ShowVertLines = false;
            this.grdViewFolders.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewFolders_CellValueChanged);
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand1";
            this.gridBand2.Columns.Add(this.colSelected);
            this.gridBand2.Columns.Add(this.colFolderImage);
            this.gridBand2.Columns.Add(this.colFolderPath);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 747;
            // 
            // colSelected
            // 
            this.colSelected.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.colSelected.ColumnEdit = this.repositoryItemCheckEdit5;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.Width = 109;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // colFolderImage
            // 
            this.colFolderImage.ColumnEdit = this.repositoryItemPictureEdit9;
            this.colFolderImage.FieldName = "FolderImage";
            this.colFolderImage.Name = "colFolderImage";
            this.colFolderImage.OptionsColumn.AllowEdit = false;
            this.colFolderImage.OptionsColumn.AllowFocus = false;
            this.colFolderImage.OptionsColumn.ReadOnly = true;
            this.colFolderImage.Visible = true;
            this.colFolderImage.Width = 47;
            // 
            // repositoryItemPictureEdit9
            // 
            this.repositoryItemPictureEdit9.Name = "repositoryItemPictureEdit9";
            this.repositoryItemPictureEdit9.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colFolderPath
            // 
            this.colFolderPath.Caption = "FolderPath";
            this.colFolderPath.FieldName = "FolderPath";
            this.colFolderPath.Name = "colFolderPath";
            this.colFolderPath.OptionsColumn.AllowEdit = false;
            this.colFolderPath.OptionsColumn.AllowFocus = false;
            this.colFolderPath.Visible = true;
            this.colFolderPath.Width = 591;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnCleanList);
            this.pnlBottom.Controls.Add(this.btnAddFolder);
            this.pnlBottom.Controls.Add(this.btnRemove);
            this.pnlBottom.Controls.Add(this.btnFindTempFolders);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(5, 426);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(730, 39);
            this.pnlBottom.TabIndex = 15;
            // 
            // btnCleanList
            // 
            this.btnCleanList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCleanList.Image = global::Obrotia.Plugins.TempFolderCleaner.Properties.Resources.clear24;
            this.btnCleanList.Location = new System.Drawing.Point(605, 3);
            this.btnCleanList.Name = "btnCleanList";
            this.btnCleanList.Size = new System.Drawing.Size(122, 32);
            this.btnCleanList.TabIndex = 11;
            this.btnCleanList.Text = "Clear list";
            this.btnCleanList.Click += new System.EventHandler(this.btnCleanList_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFolder.Image = global::Obrotia.Plugins.TempFolderCleaner.Properties.Resources.edit_add;
            this.btnAddFolder.Location = new System.Drawing.Point(355, 3);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(138, 32);
            this.btnAddFolder.TabIndex = 9;
            this.btnAddFolder.Text = "Add folder";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Image = global::Obrotia.Plugins.TempFolderCleaner.Properties.Resources.no_24;
            this.btnRemove.Location = new System.Drawing.Point(499, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(100, 32);
            this.btnRemove.TabIndex = 10;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnFindTempFolders
            // 
            this.btnFindTempFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFindTempFolders.Image = global::Obrotia.Plugins.TempFolderCleaner.Properties.Resources.automatically_small_24;
            this.btnFindTempFolders.Location = new System.Drawing.Point(3, 3);
            this.btnFindTempFolders.Name = "btnFindTempFolders";
            this.btnFindTempFolders.Size = new System.Drawing.Size(224, 32);
            this.btnFindTempFolders.TabIndex = 12;
            this.btnFindTempFolders.Text = "Automatically find Tempfolders";
            this.btnFindTempFolders.Click += new System.EventHandler(this.btnFindTempFolders_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.btnCleanNow);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(5, 5);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(730, 68);
            this.panelControl2.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(123, 16);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Clean Temp Folders";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(30, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(332, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Remove Extra Temp Folders";
            // 
            // btnCleanNow
            // 
            this.btnCleanNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCleanNow.Image = global::Obrotia.Plugins.TempFolderCleaner.Properties.Resources.yes_middle;
            this.btnCleanNow.Location = new System.Drawing.Point(547, 12);
            this.btnCleanNow.Name = "btnCleanNow";
            this.btnCleanNow.Size = new System.Drawing.Size(174, 44);
            this.btnCleanNow.TabIndex = 13;
            this.btnCleanNow.Text = "Analyze Now!";
            this.btnCleanNow.Click += new System.EventHandler(this.btnCleanNow_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grpDrive);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(5);
            this.xtraTabPage2.Size = new System.Drawing.Size(740, 470);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // grpDrive
            // 
            this.grpDrive.Controls.Add(this.grdDrives);
            this.grpDrive.Controls.Add(this.labelControl3);
            this.grpDrive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDrive.Location = new System.Drawing.Point(5, 5);
            this.grpDrive.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.grpDrive.Name = "grpDrive";
            this.grpDrive.Size = new System.Drawing.Size(730, 411);
            this.grpDrive.TabIndex = 13;
            this.grpDrive.Text = "Select Drive";
            // 
            // grdDrives
            // 
            this.grdDrives.DataSource = this.bindingsourceDrives;
            this.grdDrives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDrives.EmbeddedNavigator.Name = "";
            this.grdDrives.Location = new System.Drawing.Point(2, 20);
            this.grdDrives.MainView = this.grdViewDrives;
            this.grdDrives.Name = "grdDrives";
            this.grdDrives.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit6,
            this.repositoryItemPictureEdit10});
            this.grdDrives.Size = new System.Drawing.Size(726, 389);
            this.grdDrives.TabIndex = 2;
            this.grdDrives.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDrives});
            // 
            // bindingsourceDrives
            // 
            this.bindingsourceDrives.DataSource = typeof(DiskDrive);
            // 
            // grdViewDrives
            // 
            this.grdViewDrives.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grdViewDrives.Appearance.EvenRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(239)))), ((int)(((byte)(251)))));
            this.grdViewDrives.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewDrives.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewDrives.Appearance.FocusedRow.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.grdViewDrives.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.DarkSlateBlue;
            this.grdViewDrives.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewDrives.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdViewDrives.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grdViewDrives.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(198)))));
            this.grdViewDrives.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewDrives.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewDrives.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.grdViewDrives.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colSelected1,
            this.colDriveImage,
            this.colDriveName});
            this.grdViewDrives.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewDrives.GridControl = this.grdDrives;
            this.grdViewDrives.Name = "grdViewDrives";
            this.grdViewDrives.OptionsMenu.EnableFooterMenu = false;
            this.grdViewDrives.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewDrives.OptionsView.ColumnAutoWidth = true;
            this.grdViewDrives.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewDrives.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewDrives.OptionsView.ShowBands = false;
            this.grdViewDrives.OptionsView.ShowColumnHeaders = false;
            this.grdViewDrives.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewDrives.OptionsView.ShowGroupPanel = false;
            this.grdViewDrives.OptionsView.ShowIndicator = false;
            this.grdViewDrives.OptionsView.ShowVertLines = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colSelected1);
            this.gridBand1.Columns.Add(this.colDriveImage);
            this.gridBand1.Columns.Add(this.colDriveName);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 478;
            // 
            // colSelected1
            // 
            this.colSelected1.Caption = "Selected";
            this.colSelected1.ColumnEdit = this.repositoryItemCheckEdit6;
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.OptionsFilter.AllowAutoFilter = false;
            this.colSelected1.OptionsFilter.AllowFilter = false;
            this.colSelected1.RowCount = 2;
            this.colSelected1.Visible = true;
            this.colSelected1.Width = 113;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // colDriveImage
            // 
            this.colDriveImage.Caption = "DriveImage";
            this.colDriveImage.ColumnEdit = this.repositoryItemPictureEdit10;
            this.colDriveImage.FieldName = "DriveImage";
            this.colDriveImage.Name = "colDriveImage";
            this.colDriveImage.OptionsColumn.AllowEdit = false;
            this.colDriveImage.OptionsColumn.AllowFocus = false;
            this.colDriveImage.OptionsColumn.ReadOnly = true;
            this.colDriveImage.OptionsFilter.AllowAutoFilter = false;
            this.colDriveImage.OptionsFilter.AllowFilter = false;
            this.colDriveImage.RowCount = 2;
            this.colDriveImage.Visible = true;
            this.colDriveImage.Width = 94;
            // 
            // repositoryItemPictureEdit10
            // 
            this.repositoryItemPictureEdit10.Name = "repositoryItemPictureEdit10";
            // 
            // colDriveName
            // 
            this.colDriveName.Caption = "DriveName";
            this.colDriveName.FieldName = "DriveName";
            this.colDriveName.Name = "colDriveName";
            this.colDriveName.OptionsColumn.AllowEdit = false;
            this.colDriveName.OptionsColumn.AllowFocus = false;
            this.colDriveName.OptionsFilter.AllowAutoFilter = false;
            this.colDriveName.OptionsFilter.AllowFilter = false;
            this.colDriveName.Visible = true;
            this.colDriveName.Width = 271;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(55, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(152, 0);
            this.labelControl3.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lblScanProgress);
            this.panelControl1.Controls.Add(this.btnStartStan);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(5, 416);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(730, 49);
            this.panelControl1.TabIndex = 11;
            // 
            // lblScanProgress
            // 
            this.lblScanProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScanProgress.AutoEllipsis = true;
            this.lblScanProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblScanProgress.Location = new System.Drawing.Point(4, 18);
            this.lblScanProgress.Name = "lblScanProgress";
            this.lblScanProgress.Size = new System.Drawing.Size(546, 0);
            this.lblScanProgress.TabIndex = 11;
            this.lblScanProgress.SizeChanged += new System.EventHandler(this.lblScanProgress_SizeChanged);
            // 
            // btnStartStan
            // 
            this.btnStartStan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartStan.Image = global::Obrotia.Plugins.TempFolderCleaner.Properties.Resources.yes_middle;
            this.btnStartStan.Location = new System.Drawing.Point(568, 3);
            this.btnStartStan.Name = "btnStartStan";
            this.btnStartStan.Size = new System.Drawing.Size(159, 43);
            this.btnStartStan.TabIndex = 10;
            this.btnStartStan.Text = "Start Scan";
            this.btnStartStan.Click += new System.EventHandler(this.btnStartStan_Click);
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            this.repositoryItemPictureEdit3.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            this.repositoryItemPictureEdit5.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Select a Temp Folder to Clean";
            this.folderBrowserDialog.SelectedPath = "C:\\";
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // TempFoldersCleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "TempFoldersCleaner";
            this.Size = new System.Drawing.Size(753, 522);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFolders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourceFolders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewFolders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDrive)).EndInit();
            this.grpDrive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourceDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bindingsourceFolders;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.GridControl grdFolders;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        protected DevExpress.XtraEditors.SimpleButton btnCleanNow;
        private DevExpress.XtraEditors.SimpleButton btnFindTempFolders;
        private DevExpress.XtraEditors.SimpleButton btnCleanList;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAddFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevExpress.XtraEditors.SimpleButton btnStartStan;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl grpDrive;
        private DevExpress.XtraGrid.GridControl grdDrives;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdViewDrives;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblScanProgress;
        private System.Windows.Forms.BindingSource bindingsourceDrives;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDriveName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSelected1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDriveImage;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdViewFolders;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFolderImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFolderPath;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit10;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
