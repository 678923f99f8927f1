namespace Obrotia.WashAndGo
{
    partial class ApplicationCenter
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
            this.components = new System.ComponentModel.Container();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.tpStatus = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdTasks = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceTasks = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewTasks = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTaskImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTaskName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTaskStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTaskAlarmImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colTaskLink = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colIsVisible = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.goLabel = new System.Windows.Forms.Label();
            this.configLabel = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblWashAndGoDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblProgramVersionValue = new DevExpress.XtraEditors.LabelControl();
            this.lblProgramVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblLastUpdateValue = new DevExpress.XtraEditors.LabelControl();
            this.lblLastUpdate = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomeText = new DevExpress.XtraEditors.LabelControl();
            this.lblMain = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picBoxJetDog = new System.Windows.Forms.PictureBox();
            this.tpDetails = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdLoadedPlugins = new DevExpress.XtraGrid.GridControl();
            this.bindingsourcePluginsLoaded = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewPluginsLoaded = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPluginImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPluginDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPluginCompleteName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAlarmImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnGoToPlugin = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxJetDog)).BeginInit();
            this.tpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLoadedPlugins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourcePluginsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPluginsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.tpStatus;
            this.tabMain.Size = new System.Drawing.Size(774, 549);
            this.tabMain.TabIndex = 0;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpStatus,
            this.tpDetails});
            // 
            // tpStatus
            // 
            this.tpStatus.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tpStatus.Appearance.PageClient.Options.UseBackColor = true;
            this.tpStatus.Controls.Add(this.panelControl2);
            this.tpStatus.Controls.Add(this.panelControl1);
            this.tpStatus.Controls.Add(this.picBoxJetDog);
            this.tpStatus.Image = global::Obrotia.WashAndGo.Properties.Resources.file_cleaning_category_24;
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.Size = new System.Drawing.Size(766, 510);
            this.tpStatus.Text = "WashAndGo";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.grdTasks);
            this.panelControl2.Controls.Add(this.lblStatus);
            this.panelControl2.Location = new System.Drawing.Point(23, 313);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(511, 184);
            this.panelControl2.TabIndex = 2;
            // 
            // grdTasks
            // 
            this.grdTasks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTasks.DataSource = this.bindingSourceTasks;
            this.grdTasks.Location = new System.Drawing.Point(19, 38);
            this.grdTasks.MainView = this.grdViewTasks;
            this.grdTasks.Name = "grdTasks";
            this.grdTasks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit4,
            this.repositoryItemPictureEdit5,
            this.repositoryItemHyperLinkEdit1});
            this.grdTasks.Size = new System.Drawing.Size(468, 130);
            this.grdTasks.TabIndex = 2;
            this.grdTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewTasks});
            // 
            // bindingSourceTasks
            // 
            this.bindingSourceTasks.DataSource = typeof(ApplicationCenterTask);
            // 
            // grdViewTasks
            // 
            this.grdViewTasks.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand5,
            this.gridBand6});
            this.grdViewTasks.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colTaskAlarmImage,
            this.colTaskImage,
            this.colTaskName,
            this.colIsVisible,
            this.colTaskLink,
            this.colTaskStatus});
            this.grdViewTasks.GridControl = this.grdTasks;
            this.grdViewTasks.Name = "grdViewTasks";
            this.grdViewTasks.OptionsView.ColumnAutoWidth = true;
            this.grdViewTasks.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewTasks.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewTasks.OptionsView.ShowBands = false;
            this.grdViewTasks.OptionsView.ShowColumnHeaders = false;
            this.grdViewTasks.OptionsView.ShowDetailButtons = false;
            this.grdViewTasks.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewTasks.OptionsView.ShowGroupPanel = false;
            this.grdViewTasks.OptionsView.ShowIndicator = false;
            this.grdViewTasks.OptionsView.ShowVertLines = false;
            this.grdViewTasks.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdViewTasks_MouseUp);
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "gridBand1";
            this.gridBand4.Columns.Add(this.colTaskImage);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.RowCount = 2;
            this.gridBand4.Width = 129;
            // 
            // colTaskImage
            // 
            this.colTaskImage.Caption = "TaskImage";
            this.colTaskImage.ColumnEdit = this.repositoryItemPictureEdit5;
            this.colTaskImage.FieldName = "TaskImage";
            this.colTaskImage.Name = "colTaskImage";
            this.colTaskImage.OptionsColumn.AllowEdit = false;
            this.colTaskImage.OptionsColumn.AllowFocus = false;
            this.colTaskImage.OptionsColumn.ReadOnly = true;
            this.colTaskImage.RowCount = 3;
            this.colTaskImage.Visible = true;
            this.colTaskImage.Width = 129;
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            this.repositoryItemPictureEdit5.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "gridBand2";
            this.gridBand5.Columns.Add(this.colTaskName);
            this.gridBand5.Columns.Add(this.colTaskStatus);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 461;
            // 
            // colTaskName
            // 
            this.colTaskName.Caption = "TaskName";
            this.colTaskName.FieldName = "TaskName";
            this.colTaskName.Name = "colTaskName";
            this.colTaskName.OptionsColumn.AllowEdit = false;
            this.colTaskName.OptionsColumn.AllowFocus = false;
            this.colTaskName.OptionsColumn.ReadOnly = true;
            this.colTaskName.RowCount = 3;
            this.colTaskName.Visible = true;
            this.colTaskName.Width = 461;
            // 
            // colTaskStatus
            // 
            this.colTaskStatus.Caption = "colTaskStatus";
            this.colTaskStatus.FieldName = "TaskStatus";
            this.colTaskStatus.Name = "colTaskStatus";
            this.colTaskStatus.OptionsColumn.AllowEdit = false;
            this.colTaskStatus.OptionsColumn.AllowFocus = false;
            this.colTaskStatus.OptionsColumn.ReadOnly = true;
            this.colTaskStatus.RowIndex = 1;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "gridBand3";
            this.gridBand6.Columns.Add(this.colTaskAlarmImage);
            this.gridBand6.Columns.Add(this.colTaskLink);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 325;
            // 
            // colTaskAlarmImage
            // 
            this.colTaskAlarmImage.Caption = "TaskAlarmImage";
            this.colTaskAlarmImage.ColumnEdit = this.repositoryItemPictureEdit4;
            this.colTaskAlarmImage.FieldName = "TaskAlarmImage";
            this.colTaskAlarmImage.Name = "colTaskAlarmImage";
            this.colTaskAlarmImage.OptionsColumn.AllowEdit = false;
            this.colTaskAlarmImage.OptionsColumn.AllowFocus = false;
            this.colTaskAlarmImage.OptionsColumn.ReadOnly = true;
            this.colTaskAlarmImage.RowCount = 2;
            this.colTaskAlarmImage.Visible = true;
            this.colTaskAlarmImage.Width = 325;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            this.repositoryItemPictureEdit4.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colTaskLink
            // 
            this.colTaskLink.AppearanceCell.Options.UseTextOptions = true;
            this.colTaskLink.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTaskLink.Caption = "TaskLink";
            this.colTaskLink.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colTaskLink.FieldName = "TaskLink";
            this.colTaskLink.Name = "colTaskLink";
            this.colTaskLink.OptionsColumn.AllowEdit = false;
            this.colTaskLink.OptionsColumn.AllowFocus = false;
            this.colTaskLink.OptionsColumn.ReadOnly = true;
            this.colTaskLink.RowIndex = 1;
            this.colTaskLink.Visible = true;
            this.colTaskLink.Width = 325;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            // 
            // colIsVisible
            // 
            this.colIsVisible.Caption = "IsVisible";
            this.colIsVisible.FieldName = "IsVisible";
            this.colIsVisible.Name = "colIsVisible";
            this.colIsVisible.OptionsColumn.AllowEdit = false;
            this.colIsVisible.OptionsColumn.ReadOnly = true;
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(19, 14);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Status";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.goLabel);
            this.panelControl1.Controls.Add(this.configLabel);
            this.panelControl1.Controls.Add(this.pictureBox2);
            this.panelControl1.Controls.Add(this.lblWashAndGoDescription);
            this.panelControl1.Controls.Add(this.lblProgramVersionValue);
            this.panelControl1.Controls.Add(this.lblProgramVersion);
            this.panelControl1.Controls.Add(this.lblLastUpdateValue);
            this.panelControl1.Controls.Add(this.lblLastUpdate);
            this.panelControl1.Controls.Add(this.lblWelcomeText);
            this.panelControl1.Controls.Add(this.lblMain);
            this.panelControl1.Controls.Add(this.pictureBox1);
            this.panelControl1.Location = new System.Drawing.Point(23, 23);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(716, 284);
            this.panelControl1.TabIndex = 1;
            // 
            // goLabel
            // 
            this.goLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.goLabel.AutoSize = true;
            this.goLabel.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.goLabel.ForeColor = System.Drawing.Color.White;
            this.goLabel.Location = new System.Drawing.Point(369, 156);
            this.goLabel.Name = "goLabel";
            this.goLabel.Size = new System.Drawing.Size(183, 45);
            this.goLabel.TabIndex = 15;
            this.goLabel.Text = "Clean Now!";
            // 
            // configLabel
            // 
            this.configLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.configLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.configLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.configLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.configLabel.Appearance.Options.UseBackColor = true;
            this.configLabel.Appearance.Options.UseFont = true;
            this.configLabel.Appearance.Options.UseForeColor = true;
            this.configLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.configLabel.Location = new System.Drawing.Point(289, 216);
            this.configLabel.Name = "configLabel";
            this.configLabel.Size = new System.Drawing.Size(145, 13);
            this.configLabel.TabIndex = 14;
            this.configLabel.Text = "WashAndGo Program-Version:";
            this.configLabel.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::Obrotia.WashAndGo.Properties.Resources.start_button;
            this.pictureBox2.Location = new System.Drawing.Point(289, 154);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(427, 130);
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
            // 
            // lblWashAndGoDescription
            // 
            this.lblWashAndGoDescription.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblWashAndGoDescription.Appearance.Options.UseBackColor = true;
            this.lblWashAndGoDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWashAndGoDescription.Location = new System.Drawing.Point(19, 1);
            this.lblWashAndGoDescription.Name = "lblWashAndGoDescription";
            this.lblWashAndGoDescription.Size = new System.Drawing.Size(189, 78);
            this.lblWashAndGoDescription.TabIndex = 11;
            this.lblWashAndGoDescription.Text = "WashAndGo gibt Ihnen die Möglichkeit Ihr ganzes System in Sekunden zu reinigen. Es" +
                " entfernt nicht benötigte Dateien und gibt Speicher frei ohne dabei die Sicherhei" +
                "t zu vernachlässigen.";
            this.lblWashAndGoDescription.Visible = false;
            // 
            // lblProgramVersionValue
            // 
            this.lblProgramVersionValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgramVersionValue.Appearance.Options.UseFont = true;
            this.lblProgramVersionValue.Location = new System.Drawing.Point(441, 75);
            this.lblProgramVersionValue.Name = "lblProgramVersionValue";
            this.lblProgramVersionValue.Size = new System.Drawing.Size(75, 13);
            this.lblProgramVersionValue.TabIndex = 10;
            this.lblProgramVersionValue.Text = "labelControl1";
            // 
            // lblProgramVersion
            // 
            this.lblProgramVersion.Location = new System.Drawing.Point(441, 59);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Size = new System.Drawing.Size(145, 13);
            this.lblProgramVersion.TabIndex = 9;
            this.lblProgramVersion.Text = "WashAndGo Program-Version:";
            // 
            // lblLastUpdateValue
            // 
            this.lblLastUpdateValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastUpdateValue.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblLastUpdateValue.Appearance.Options.UseFont = true;
            this.lblLastUpdateValue.Appearance.Options.UseForeColor = true;
            this.lblLastUpdateValue.Location = new System.Drawing.Point(226, 74);
            this.lblLastUpdateValue.Name = "lblLastUpdateValue";
            this.lblLastUpdateValue.Size = new System.Drawing.Size(75, 13);
            this.lblLastUpdateValue.TabIndex = 8;
            this.lblLastUpdateValue.Text = "labelControl1";
            // 
            // lblLastUpdate
            // 
            this.lblLastUpdate.Location = new System.Drawing.Point(226, 59);
            this.lblLastUpdate.Name = "lblLastUpdate";
            this.lblLastUpdate.Size = new System.Drawing.Size(140, 13);
            this.lblLastUpdate.TabIndex = 7;
            this.lblLastUpdate.Text = "Last WashAndGo-Update on:";
            // 
            // lblWelcomeText
            // 
            this.lblWelcomeText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblWelcomeText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomeText.Appearance.Options.UseBackColor = true;
            this.lblWelcomeText.Appearance.Options.UseFont = true;
            this.lblWelcomeText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWelcomeText.Location = new System.Drawing.Point(226, 32);
            this.lblWelcomeText.Name = "lblWelcomeText";
            this.lblWelcomeText.Size = new System.Drawing.Size(445, 13);
            this.lblWelcomeText.TabIndex = 4;
            this.lblWelcomeText.Text = "Welcome to WashAndGo, the big Cleaning-Suite for your computer. ";
            // 
            // lblMain
            // 
            this.lblMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMain.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMain.Appearance.Options.UseBackColor = true;
            this.lblMain.Appearance.Options.UseFont = true;
            this.lblMain.Location = new System.Drawing.Point(226, 7);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(199, 19);
            this.lblMain.TabIndex = 0;
            this.lblMain.Text = "Welcome to WashAndGo";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.pictureBox1.Image = global::Obrotia.WashAndGo.Properties.Resources.swirl1;
            this.pictureBox1.Location = new System.Drawing.Point(21, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(219, 282);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // picBoxJetDog
            // 
            this.picBoxJetDog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxJetDog.Image = global::Obrotia.WashAndGo.Properties.Resources.JetDogPutzt;
            this.picBoxJetDog.Location = new System.Drawing.Point(536, 365);
            this.picBoxJetDog.Name = "picBoxJetDog";
            this.picBoxJetDog.Size = new System.Drawing.Size(222, 112);
            this.picBoxJetDog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxJetDog.TabIndex = 5;
            this.picBoxJetDog.TabStop = false;
            // 
            // tpDetails
            // 
            this.tpDetails.Controls.Add(this.groupControl1);
            this.tpDetails.Controls.Add(this.pnlBottom);
            this.tpDetails.Image = global::Obrotia.WashAndGo.Properties.Resources.plugins_24;
            this.tpDetails.Name = "tpDetails";
            this.tpDetails.Padding = new System.Windows.Forms.Padding(15);
            this.tpDetails.Size = new System.Drawing.Size(766, 510);
            this.tpDetails.Text = "Plugins";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.grdLoadedPlugins);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(15, 15);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(736, 444);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Plugins";
            // 
            // grdLoadedPlugins
            // 
            this.grdLoadedPlugins.DataSource = this.bindingsourcePluginsLoaded;
            this.grdLoadedPlugins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLoadedPlugins.Location = new System.Drawing.Point(2, 28);
            this.grdLoadedPlugins.MainView = this.grdViewPluginsLoaded;
            this.grdLoadedPlugins.Name = "grdLoadedPlugins";
            this.grdLoadedPlugins.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemPictureEdit3});
            this.grdLoadedPlugins.Size = new System.Drawing.Size(732, 414);
            this.grdLoadedPlugins.TabIndex = 0;
            this.grdLoadedPlugins.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewPluginsLoaded});
            // 
            // bindingsourcePluginsLoaded
            // 
            this.bindingsourcePluginsLoaded.DataSource = typeof(Obrotia.PluginsFramework.PluginToScan);
            // 
            // grdViewPluginsLoaded
            // 
            this.grdViewPluginsLoaded.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.grdViewPluginsLoaded.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colPluginImage,
            this.colPluginCompleteName,
            this.colPluginDescription,
            this.colAlarmImage});
            this.grdViewPluginsLoaded.GridControl = this.grdLoadedPlugins;
            this.grdViewPluginsLoaded.Name = "grdViewPluginsLoaded";
            this.grdViewPluginsLoaded.OptionsView.ColumnAutoWidth = true;
            this.grdViewPluginsLoaded.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewPluginsLoaded.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewPluginsLoaded.OptionsView.ShowBands = false;
            this.grdViewPluginsLoaded.OptionsView.ShowColumnHeaders = false;
            this.grdViewPluginsLoaded.OptionsView.ShowDetailButtons = false;
            this.grdViewPluginsLoaded.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewPluginsLoaded.OptionsView.ShowGroupPanel = false;
            this.grdViewPluginsLoaded.OptionsView.ShowIndicator = false;
            this.grdViewPluginsLoaded.OptionsView.ShowPreviewLines = false;
            this.grdViewPluginsLoaded.OptionsView.ShowVertLines = false;
            this.grdViewPluginsLoaded.DoubleClick += new System.EventHandler(this.btnGoToPlugin_Click);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colPluginImage);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 75;
            // 
            // colPluginImage
            // 
            this.colPluginImage.Caption = "PluginImage";
            this.colPluginImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colPluginImage.FieldName = "PluginImage";
            this.colPluginImage.Name = "colPluginImage";
            this.colPluginImage.OptionsColumn.AllowEdit = false;
            this.colPluginImage.OptionsColumn.AllowFocus = false;
            this.colPluginImage.OptionsColumn.ReadOnly = true;
            this.colPluginImage.RowCount = 2;
            this.colPluginImage.Visible = true;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.colPluginDescription);
            this.gridBand2.Columns.Add(this.colPluginCompleteName);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 396;
            // 
            // colPluginDescription
            // 
            this.colPluginDescription.Caption = "PluginDescription";
            this.colPluginDescription.FieldName = "PluginDescription";
            this.colPluginDescription.Name = "colPluginDescription";
            this.colPluginDescription.OptionsColumn.AllowEdit = false;
            this.colPluginDescription.OptionsColumn.AllowFocus = false;
            this.colPluginDescription.OptionsColumn.ReadOnly = true;
            this.colPluginDescription.RowIndex = 1;
            this.colPluginDescription.Visible = true;
            this.colPluginDescription.Width = 396;
            // 
            // colPluginCompleteName
            // 
            this.colPluginCompleteName.Caption = "PluginCompleteName";
            this.colPluginCompleteName.FieldName = "PluginCompleteName";
            this.colPluginCompleteName.Name = "colPluginCompleteName";
            this.colPluginCompleteName.OptionsColumn.AllowEdit = false;
            this.colPluginCompleteName.OptionsColumn.AllowFocus = false;
            this.colPluginCompleteName.OptionsColumn.ReadOnly = true;
            this.colPluginCompleteName.Visible = true;
            this.colPluginCompleteName.Width = 364;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Columns.Add(this.colAlarmImage);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 75;
            // 
            // colAlarmImage
            // 
            this.colAlarmImage.Caption = "AlarmImage";
            this.colAlarmImage.ColumnEdit = this.repositoryItemPictureEdit3;
            this.colAlarmImage.FieldName = "AlarmImage";
            this.colAlarmImage.Name = "colAlarmImage";
            this.colAlarmImage.OptionsColumn.AllowEdit = false;
            this.colAlarmImage.OptionsColumn.AllowFocus = false;
            this.colAlarmImage.RowCount = 2;
            this.colAlarmImage.Visible = true;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnGoToPlugin);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(15, 459);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(736, 36);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnGoToPlugin
            // 
            this.btnGoToPlugin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoToPlugin.Image = global::Obrotia.WashAndGo.Properties.Resources.next2_24;
            this.btnGoToPlugin.Location = new System.Drawing.Point(606, 4);
            this.btnGoToPlugin.Name = "btnGoToPlugin";
            this.btnGoToPlugin.Size = new System.Drawing.Size(127, 30);
            this.btnGoToPlugin.TabIndex = 0;
            this.btnGoToPlugin.Text = "Go to Plugin";
            this.btnGoToPlugin.Click += new System.EventHandler(this.btnGoToPlugin_Click);
            // 
            // ApplicationCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Name = "ApplicationCenter";
            this.Size = new System.Drawing.Size(774, 549);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tpStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxJetDog)).EndInit();
            this.tpDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLoadedPlugins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingsourcePluginsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPluginsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage tpStatus;
        private DevExpress.XtraTab.XtraTabPage tpDetails;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private System.Windows.Forms.Panel pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnGoToPlugin;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grdTasks;
        private System.Windows.Forms.BindingSource bindingsourcePluginsLoaded;
        private DevExpress.XtraGrid.GridControl grdLoadedPlugins;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdViewPluginsLoaded;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPluginImage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPluginCompleteName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPluginDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAlarmImage;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.BindingSource bindingSourceTasks;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdViewTasks;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaskAlarmImage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaskImage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaskName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsVisible;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaskLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaskStatus;
        private System.Windows.Forms.PictureBox picBoxJetDog;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblWashAndGoDescription;
        private DevExpress.XtraEditors.LabelControl lblProgramVersionValue;
        private DevExpress.XtraEditors.LabelControl lblProgramVersion;
        private DevExpress.XtraEditors.LabelControl lblLastUpdateValue;
        private DevExpress.XtraEditors.LabelControl lblLastUpdate;
        private DevExpress.XtraEditors.LabelControl lblWelcomeText;
        private DevExpress.XtraEditors.LabelControl lblMain;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl configLabel;
        private System.Windows.Forms.Label goLabel;
	

	}
}
