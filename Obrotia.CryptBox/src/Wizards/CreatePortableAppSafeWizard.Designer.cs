using System.Windows.Forms;
using System.Windows.Forms.Design;
using Obrotia.CryptBox.Framework.Controls;

namespace Obrotia.CryptBox.Wizards
{
  partial class CreatePortableAppSafeWizard
  {
    /// <summary>
    ///   Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///   Required method for Designer support - do not modify
    ///   the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreatePortableAppSafeWizard));
      this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
      this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
      this.lblWizardDescription = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabControlConnected = new DevExpress.XtraTab.XtraTabControl();
      this.tabPageConnected = new DevExpress.XtraTab.XtraTabPage();
      this.gridControlPortableApps = new DevExpress.XtraGrid.GridControl();
      this.portableAppListEntryBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
      this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colCheck = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colIcon = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.colDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.tabPageNotConnected = new DevExpress.XtraTab.XtraTabPage();
      this.lblNotOnline2 = new DevExpress.XtraEditors.LabelControl();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.lblNotOnline = new DevExpress.XtraEditors.LabelControl();
      this.tabPageConnect = new DevExpress.XtraTab.XtraTabPage();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.lblConnect = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit20 = new DevExpress.XtraEditors.PictureEdit();
      this.btnRefreshPortableAppList = new DevExpress.XtraEditors.SimpleButton();
      this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
      this.scrollableControlInstalledPortableApps = new DevExpress.XtraEditors.XtraScrollableControl();
      this.pnlUSBOptions = new DevExpress.XtraEditors.PanelControl();
      this.chkCloseOnUSB = new DevExpress.XtraEditors.CheckEdit();
      this.chkOpenOnUSB = new DevExpress.XtraEditors.CheckEdit();
      this.chkCreateDesktopShortcut = new DevExpress.XtraEditors.CheckEdit();
      this.chkOpenSecureDrive = new DevExpress.XtraEditors.CheckEdit();
      this.pictureBox5 = new System.Windows.Forms.PictureBox();
      this.lblFinishDesc = new DevExpress.XtraEditors.LabelControl();
      this.lblSetupComplete = new DevExpress.XtraEditors.LabelControl();
      this.wizardPageSafeOrPortable = new DevExpress.XtraWizard.WizardPage();
      this.pictureBox7 = new System.Windows.Forms.PictureBox();
      this.pictureBox6 = new System.Windows.Forms.PictureBox();
      this.cmdLinkCreateTravelSafe = new Vista_Api.CommandLink();
      this.cmdLinkCreateSafe = new Vista_Api.CommandLink();
      this.wizardPageChooseLocation = new DevExpress.XtraWizard.WizardPage();
      this.tabSelectMedia = new DevExpress.XtraTab.XtraTabControl();
      this.tabPageChooseLocationUSB = new DevExpress.XtraTab.XtraTabPage();
      this.panel1 = new System.Windows.Forms.Panel();
      this.lblSelectMediaNext = new DevExpress.XtraEditors.LabelControl();
      this.lstUSBDrives = new System.Windows.Forms.ListView();
      this.colDriveName = new System.Windows.Forms.ColumnHeader();
      this.colType = new System.Windows.Forms.ColumnHeader();
      this.colTotalSpace = new System.Windows.Forms.ColumnHeader();
      this.colFreeSpace = new System.Windows.Forms.ColumnHeader();
      this.lblSelectMediaDescription = new DevExpress.XtraEditors.LabelControl();
      this.btnRefreshUSBDrives = new DevExpress.XtraEditors.SimpleButton();
      this.txtUSBError = new DevExpress.XtraEditors.TextEdit();
      this.tabPageChooseLocationFile = new DevExpress.XtraTab.XtraTabPage();
      this.panel2 = new System.Windows.Forms.Panel();
      this.btnGoogleDrive = new System.Windows.Forms.Button();
      this.btnSkyDrive = new System.Windows.Forms.Button();
      this.lblCloudStorage = new System.Windows.Forms.Label();
      this.btnDropBox = new System.Windows.Forms.Button();
      this.txtNewFilePath = new DevExpress.XtraEditors.TextEdit();
      this.lblLocationDescription = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit15 = new DevExpress.XtraEditors.PictureEdit();
      this.btnBrowseNew = new DevExpress.XtraEditors.SimpleButton();
      this.wizardPageChooseSize = new DevExpress.XtraWizard.WizardPage();
      this.safeSizeControl1 = new Obrotia.CryptBox.Wizards.Controls.SafeSizeControl();
      this.wizardPagePasswordType = new DevExpress.XtraWizard.WizardPage();
      this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
      this.commandLinkIpodPassword = new Vista_Api.CommandLink();
      this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
      this.commandLinkUSBPassword = new Vista_Api.CommandLink();
      this.commandLinkPicPassword = new Vista_Api.CommandLink();
      this.commandLinkTextPassword = new Vista_Api.CommandLink();
      this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
      this.wizardPageTextPassword = new DevExpress.XtraWizard.WizardPage();
      this.securePasswordControlRepeat = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
      this.securePasswordControl = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
      this.abGaugeControl1 = new AbGauge.AbGaugeControl();
      this.btnGeneratePassword = new DevExpress.XtraEditors.SimpleButton();
      this.lblPasswordRating = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
      this.lblRepeatPassword = new DevExpress.XtraEditors.LabelControl();
      this.lblEnterPassword = new DevExpress.XtraEditors.LabelControl();
      this.wizardPagePicPassword = new DevExpress.XtraWizard.WizardPage();
      this.btnPicPassReset = new DevExpress.XtraEditors.SimpleButton();
      this.picPassSelectorControl1 = new Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl();
      this.wizardPageUSBPassword = new DevExpress.XtraWizard.WizardPage();
      this.btnRefreshUSBList = new DevExpress.XtraEditors.SimpleButton();
      this.lblUSBDescription = new DevExpress.XtraEditors.LabelControl();
      this.grpCtrlUSBList = new DevExpress.XtraEditors.GroupControl();
      this.usbPassGeneratorControl1 = new Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList();
      this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
      this.wizardPageIpodPassword = new DevExpress.XtraWizard.WizardPage();
      this.btnRefreshIpodPassControl = new DevExpress.XtraEditors.SimpleButton();
      this.lblIpodDescription = new DevExpress.XtraEditors.LabelControl();
      this.grpControlIpod = new DevExpress.XtraEditors.GroupControl();
      this.ipodPassGeneratorControl = new Obrotia.CryptBox.Framework.Controls.IpodPasswordDriveList();
      this.picEditIpod = new DevExpress.XtraEditors.PictureEdit();
      this.wizardPageChooseEncryption = new DevExpress.XtraWizard.WizardPage();
      this.cmdLnkEncrypt256 = new Vista_Api.CommandLink();
      this.cmdLnkEncrypt128 = new Vista_Api.CommandLink();
      this.pictureEdit19 = new DevExpress.XtraEditors.PictureEdit();
      this.wizardPageProgress = new DevExpress.XtraWizard.WizardPage();
      this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
      this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
      this.pictureBox4 = new System.Windows.Forms.PictureBox();
      this.lblProgressStatus = new DevExpress.XtraEditors.LabelControl();
      this.lblProgressDescriptionCopy = new DevExpress.XtraEditors.LabelControl();
      this.wizardPageChooseName = new DevExpress.XtraWizard.WizardPage();
      this.cboDriveLetter = new DevExpress.XtraEditors.ComboBoxEdit();
      this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
      this.txtSafeName = new SafeNameTextBox();
      this.lblSafeNameDescription = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
      this.wizardPageUSBemergency = new DevExpress.XtraWizard.WizardPage();
      this.pictureBox8 = new System.Windows.Forms.PictureBox();
      this.btnEmergencyCreate = new System.Windows.Forms.Button();
      this.lblEmergencyUSB = new DevExpress.XtraEditors.LabelControl();
      this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.bgWorkerCreateSafe = new System.ComponentModel.BackgroundWorker();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
      this.wizardControl1.SuspendLayout();
      this.welcomeWizardPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlConnected)).BeginInit();
      this.xtraTabControlConnected.SuspendLayout();
      this.tabPageConnected.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlPortableApps)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.portableAppListEntryBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
      this.tabPageNotConnected.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.tabPageConnect.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit20.Properties)).BeginInit();
      this.completionWizardPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlUSBOptions)).BeginInit();
      this.pnlUSBOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnUSB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnUSB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCreateDesktopShortcut.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOpenSecureDrive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
      this.wizardPageSafeOrPortable.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
      this.wizardPageChooseLocation.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tabSelectMedia)).BeginInit();
      this.tabSelectMedia.SuspendLayout();
      this.tabPageChooseLocationUSB.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtUSBError.Properties)).BeginInit();
      this.tabPageChooseLocationFile.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtNewFilePath.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).BeginInit();
      this.wizardPageChooseSize.SuspendLayout();
      this.wizardPagePasswordType.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
      this.wizardPageTextPassword.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
      this.wizardPagePicPassword.SuspendLayout();
      this.wizardPageUSBPassword.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).BeginInit();
      this.grpCtrlUSBList.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
      this.wizardPageIpodPassword.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).BeginInit();
      this.grpControlIpod.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).BeginInit();
      this.wizardPageChooseEncryption.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).BeginInit();
      this.wizardPageProgress.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
      this.wizardPageChooseName.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
      this.wizardPageUSBemergency.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // wizardControl1
      // 
      this.wizardControl1.AllowPagePadding = false;
      this.wizardControl1.CancelButtonCausesValidation = true;
      this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
      this.wizardControl1.Controls.Add(this.completionWizardPage1);
      this.wizardControl1.Controls.Add(this.wizardPageSafeOrPortable);
      this.wizardControl1.Controls.Add(this.wizardPageChooseLocation);
      this.wizardControl1.Controls.Add(this.wizardPageChooseSize);
      this.wizardControl1.Controls.Add(this.wizardPagePasswordType);
      this.wizardControl1.Controls.Add(this.wizardPageTextPassword);
      this.wizardControl1.Controls.Add(this.wizardPagePicPassword);
      this.wizardControl1.Controls.Add(this.wizardPageUSBPassword);
      this.wizardControl1.Controls.Add(this.wizardPageIpodPassword);
      this.wizardControl1.Controls.Add(this.wizardPageChooseEncryption);
      this.wizardControl1.Controls.Add(this.wizardPageProgress);
      this.wizardControl1.Controls.Add(this.wizardPageChooseName);
      this.wizardControl1.Controls.Add(this.wizardPageUSBemergency);
      this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizardControl1.Location = new System.Drawing.Point(0, 0);
      this.wizardControl1.Name = "wizardControl1";
      this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
      this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageSafeOrPortable,
            this.wizardPageChooseName,
            this.wizardPageChooseLocation,
            this.wizardPageChooseSize,
            this.wizardPagePasswordType,
            this.wizardPageTextPassword,
            this.wizardPagePicPassword,
            this.wizardPageUSBPassword,
            this.wizardPageIpodPassword,
            this.wizardPageChooseEncryption,
            this.wizardPageProgress,
            this.wizardPageUSBemergency,
            this.completionWizardPage1});
      this.wizardControl1.Size = new System.Drawing.Size(747, 473);
      this.wizardControl1.Text = "Create Safe with PortableApp";
      this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
      this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
      this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
      // 
      // welcomeWizardPage1
      // 
      this.welcomeWizardPage1.AllowNext = false;
      this.welcomeWizardPage1.Controls.Add(this.lblWizardDescription);
      this.welcomeWizardPage1.Controls.Add(this.xtraTabControlConnected);
      this.welcomeWizardPage1.Controls.Add(this.labelControl1);
      this.welcomeWizardPage1.Controls.Add(this.labelControl2);
      this.welcomeWizardPage1.Controls.Add(this.pictureEdit20);
      this.welcomeWizardPage1.Controls.Add(this.btnRefreshPortableAppList);
      this.welcomeWizardPage1.Name = "welcomeWizardPage1";
      this.welcomeWizardPage1.Size = new System.Drawing.Size(747, 330);
      this.welcomeWizardPage1.Text = global::Obrotia.CryptBox.Properties.Resources.String2;
      // 
      // lblWizardDescription
      // 
      this.lblWizardDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblWizardDescription.Location = new System.Drawing.Point(64, 47);
      this.lblWizardDescription.Name = "lblWizardDescription";
      this.lblWizardDescription.Size = new System.Drawing.Size(641, 26);
      this.lblWizardDescription.TabIndex = 48;
      this.lblWizardDescription.Text = resources.GetString("lblWizardDescription.Text");
      // 
      // xtraTabControlConnected
      // 
      this.xtraTabControlConnected.Location = new System.Drawing.Point(337, 91);
      this.xtraTabControlConnected.LookAndFeel.SkinName = "Money Twins";
      this.xtraTabControlConnected.LookAndFeel.UseDefaultLookAndFeel = false;
      this.xtraTabControlConnected.Name = "xtraTabControlConnected";
      this.xtraTabControlConnected.SelectedTabPage = this.tabPageConnected;
      this.xtraTabControlConnected.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
      this.xtraTabControlConnected.Size = new System.Drawing.Size(388, 228);
      this.xtraTabControlConnected.TabIndex = 47;
      this.xtraTabControlConnected.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageConnected,
            this.tabPageNotConnected,
            this.tabPageConnect});
      // 
      // tabPageConnected
      // 
      this.tabPageConnected.Controls.Add(this.gridControlPortableApps);
      this.tabPageConnected.Name = "tabPageConnected";
      this.tabPageConnected.Size = new System.Drawing.Size(386, 206);
      this.tabPageConnected.Text = "tabPageConnected";
      // 
      // gridControlPortableApps
      // 
      this.gridControlPortableApps.DataSource = this.portableAppListEntryBindingSource;
      this.gridControlPortableApps.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControlPortableApps.Location = new System.Drawing.Point(0, 0);
      this.gridControlPortableApps.LookAndFeel.SkinName = "iMaginary";
      this.gridControlPortableApps.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gridControlPortableApps.MainView = this.advBandedGridView1;
      this.gridControlPortableApps.Name = "gridControlPortableApps";
      this.gridControlPortableApps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemPictureEdit1});
      this.gridControlPortableApps.Size = new System.Drawing.Size(386, 206);
      this.gridControlPortableApps.TabIndex = 0;
      this.gridControlPortableApps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
      // 
      // portableAppListEntryBindingSource
      // 
      this.portableAppListEntryBindingSource.DataSource = typeof(Obrotia.CryptBox.PortableApps.PortableAppListEntry);
      // 
      // advBandedGridView1
      // 
      this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
      this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCheck,
            this.colIcon,
            this.colName,
            this.colDescription,
            this.colSize});
      this.advBandedGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.advBandedGridView1.GridControl = this.gridControlPortableApps;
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)});
      this.advBandedGridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
      this.advBandedGridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
      // 
      // gridBand1
      // 
      this.gridBand1.Caption = "gridBand1";
      this.gridBand1.Columns.Add(this.colCheck);
      this.gridBand1.Columns.Add(this.colIcon);
      this.gridBand1.MinWidth = 20;
      this.gridBand1.Name = "gridBand1";
      this.gridBand1.Width = 40;
      // 
      // colCheck
      // 
      this.colCheck.ColumnEdit = this.repositoryItemCheckEdit1;
      this.colCheck.FieldName = "Check";
      this.colCheck.Name = "colCheck";
      this.colCheck.RowCount = 2;
      this.colCheck.Visible = true;
      this.colCheck.Width = 20;
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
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
      this.colIcon.Width = 20;
      // 
      // repositoryItemPictureEdit1
      // 
      this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
      this.repositoryItemPictureEdit1.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
      this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
      this.repositoryItemPictureEdit1.ShowMenu = false;
      this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      // 
      // gridBand2
      // 
      this.gridBand2.Caption = "gridBand2";
      this.gridBand2.Columns.Add(this.colName);
      this.gridBand2.Columns.Add(this.colSize);
      this.gridBand2.Columns.Add(this.colDescription);
      this.gridBand2.MinWidth = 20;
      this.gridBand2.Name = "gridBand2";
      this.gridBand2.Width = 314;
      // 
      // colName
      // 
      this.colName.Caption = "Name";
      this.colName.FieldName = "Name";
      this.colName.Name = "colName";
      this.colName.OptionsColumn.AllowEdit = false;
      this.colName.OptionsColumn.AllowFocus = false;
      this.colName.Visible = true;
      this.colName.Width = 248;
      // 
      // colSize
      // 
      this.colSize.Caption = "Size";
      this.colSize.ColumnEdit = this.repositoryItemTextEdit1;
      this.colSize.FieldName = "Size";
      this.colSize.Name = "colSize";
      this.colSize.OptionsColumn.AllowEdit = false;
      this.colSize.OptionsColumn.AllowFocus = false;
      this.colSize.Visible = true;
      this.colSize.Width = 66;
      // 
      // repositoryItemTextEdit1
      // 
      this.repositoryItemTextEdit1.AutoHeight = false;
      this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // colDescription
      // 
      this.colDescription.Caption = "Description";
      this.colDescription.FieldName = "Description";
      this.colDescription.Name = "colDescription";
      this.colDescription.OptionsColumn.AllowEdit = false;
      this.colDescription.OptionsColumn.AllowFocus = false;
      this.colDescription.RowIndex = 1;
      this.colDescription.Visible = true;
      this.colDescription.Width = 238;
      // 
      // tabPageNotConnected
      // 
      this.tabPageNotConnected.Controls.Add(this.lblNotOnline2);
      this.tabPageNotConnected.Controls.Add(this.pictureBox1);
      this.tabPageNotConnected.Controls.Add(this.lblNotOnline);
      this.tabPageNotConnected.Name = "tabPageNotConnected";
      this.tabPageNotConnected.Size = new System.Drawing.Size(386, 206);
      this.tabPageNotConnected.Text = "tabPageNotConnected";
      // 
      // lblNotOnline2
      // 
      this.lblNotOnline2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblNotOnline2.Location = new System.Drawing.Point(70, 118);
      this.lblNotOnline2.Name = "lblNotOnline2";
      this.lblNotOnline2.Size = new System.Drawing.Size(277, 13);
      this.lblNotOnline2.TabIndex = 2;
      this.lblNotOnline2.Text = "Please check your internet connection and try again...";
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = global::Obrotia.CryptBox.Properties.Resources.no;
      this.pictureBox1.Location = new System.Drawing.Point(13, 79);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(51, 52);
      this.pictureBox1.TabIndex = 1;
      this.pictureBox1.TabStop = false;
      // 
      // lblNotOnline
      // 
      this.lblNotOnline.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblNotOnline.Location = new System.Drawing.Point(70, 87);
      this.lblNotOnline.Name = "lblNotOnline";
      this.lblNotOnline.Size = new System.Drawing.Size(294, 13);
      this.lblNotOnline.TabIndex = 0;
      this.lblNotOnline.Text = "Could not connect to obrotia.de. ";
      // 
      // tabPageConnect
      // 
      this.tabPageConnect.Controls.Add(this.pictureBox3);
      this.tabPageConnect.Controls.Add(this.pictureBox2);
      this.tabPageConnect.Controls.Add(this.lblConnect);
      this.tabPageConnect.Name = "tabPageConnect";
      this.tabPageConnect.Size = new System.Drawing.Size(386, 206);
      this.tabPageConnect.Text = "tabPageConnect";
      // 
      // pictureBox3
      // 
      this.pictureBox3.Image = global::Obrotia.CryptBox.Properties.Resources.indicator;
      this.pictureBox3.Location = new System.Drawing.Point(91, 115);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(19, 20);
      this.pictureBox3.TabIndex = 3;
      this.pictureBox3.TabStop = false;
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = global::Obrotia.CryptBox.Properties.Resources.Net_02;
      this.pictureBox2.Location = new System.Drawing.Point(162, 49);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(49, 51);
      this.pictureBox2.TabIndex = 2;
      this.pictureBox2.TabStop = false;
      // 
      // lblConnect
      // 
      this.lblConnect.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblConnect.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblConnect.Location = new System.Drawing.Point(116, 116);
      this.lblConnect.Name = "lblConnect";
      this.lblConnect.Size = new System.Drawing.Size(235, 13);
      this.lblConnect.TabIndex = 1;
      this.lblConnect.Text = "Trying to connect. Please wait...";
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.labelControl1.Location = new System.Drawing.Point(123, 19);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(203, 21);
      this.labelControl1.TabIndex = 45;
      this.labelControl1.Text = "Create Safe with PortableApp";
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.labelControl2.Location = new System.Drawing.Point(41, 16);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(76, 25);
      this.labelControl2.TabIndex = 44;
      this.labelControl2.Text = "CryptBox";
      // 
      // pictureEdit20
      // 
      this.pictureEdit20.EditValue = global::Obrotia.CryptBox.Properties.Resources.portableapps;
      this.pictureEdit20.Location = new System.Drawing.Point(27, 46);
      this.pictureEdit20.Name = "pictureEdit20";
      this.pictureEdit20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit20.Properties.ReadOnly = true;
      this.pictureEdit20.Properties.ShowMenu = false;
      this.pictureEdit20.Size = new System.Drawing.Size(256, 236);
      this.pictureEdit20.TabIndex = 46;
      // 
      // btnRefreshPortableAppList
      // 
      this.btnRefreshPortableAppList.Image = global::Obrotia.CryptBox.Properties.Resources.arrow_refresh_blue;
      this.btnRefreshPortableAppList.Location = new System.Drawing.Point(223, 288);
      this.btnRefreshPortableAppList.Name = "btnRefreshPortableAppList";
      this.btnRefreshPortableAppList.Size = new System.Drawing.Size(103, 31);
      this.btnRefreshPortableAppList.TabIndex = 1;
      this.btnRefreshPortableAppList.Text = "Refresh";
      this.btnRefreshPortableAppList.Click += new System.EventHandler(this.btnRefreshPortableApps_Click);
      // 
      // completionWizardPage1
      // 
      this.completionWizardPage1.AllowBack = false;
      this.completionWizardPage1.AllowCancel = false;
      this.completionWizardPage1.Controls.Add(this.scrollableControlInstalledPortableApps);
      this.completionWizardPage1.Controls.Add(this.pnlUSBOptions);
      this.completionWizardPage1.Controls.Add(this.chkCreateDesktopShortcut);
      this.completionWizardPage1.Controls.Add(this.chkOpenSecureDrive);
      this.completionWizardPage1.Controls.Add(this.pictureBox5);
      this.completionWizardPage1.Controls.Add(this.lblFinishDesc);
      this.completionWizardPage1.Controls.Add(this.lblSetupComplete);
      this.completionWizardPage1.Name = "completionWizardPage1";
      this.completionWizardPage1.Size = new System.Drawing.Size(747, 330);
      // 
      // scrollableControlInstalledPortableApps
      // 
      this.scrollableControlInstalledPortableApps.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.scrollableControlInstalledPortableApps.Appearance.Options.UseBackColor = true;
      this.scrollableControlInstalledPortableApps.Location = new System.Drawing.Point(151, 89);
      this.scrollableControlInstalledPortableApps.Name = "scrollableControlInstalledPortableApps";
      this.scrollableControlInstalledPortableApps.Size = new System.Drawing.Size(506, 93);
      this.scrollableControlInstalledPortableApps.TabIndex = 51;
      // 
      // pnlUSBOptions
      // 
      this.pnlUSBOptions.Appearance.BackColor = System.Drawing.Color.White;
      this.pnlUSBOptions.Appearance.Options.UseBackColor = true;
      this.pnlUSBOptions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlUSBOptions.Controls.Add(this.chkCloseOnUSB);
      this.pnlUSBOptions.Controls.Add(this.chkOpenOnUSB);
      this.pnlUSBOptions.Location = new System.Drawing.Point(118, 188);
      this.pnlUSBOptions.LookAndFeel.UseDefaultLookAndFeel = false;
      this.pnlUSBOptions.LookAndFeel.UseWindowsXPTheme = true;
      this.pnlUSBOptions.Name = "pnlUSBOptions";
      this.pnlUSBOptions.Size = new System.Drawing.Size(539, 54);
      this.pnlUSBOptions.TabIndex = 50;
      this.pnlUSBOptions.Visible = false;
      // 
      // chkCloseOnUSB
      // 
      this.chkCloseOnUSB.EditValue = true;
      this.chkCloseOnUSB.Location = new System.Drawing.Point(5, 30);
      this.chkCloseOnUSB.Name = "chkCloseOnUSB";
      this.chkCloseOnUSB.Properties.Appearance.Options.UseTextOptions = true;
      this.chkCloseOnUSB.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.chkCloseOnUSB.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.chkCloseOnUSB.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.chkCloseOnUSB.Properties.AutoHeight = false;
      this.chkCloseOnUSB.Properties.Caption = "Close secure drive automatically when key device is disconnected";
      this.chkCloseOnUSB.Size = new System.Drawing.Size(531, 19);
      this.chkCloseOnUSB.TabIndex = 6;
      // 
      // chkOpenOnUSB
      // 
      this.chkOpenOnUSB.EditValue = true;
      this.chkOpenOnUSB.Location = new System.Drawing.Point(5, 5);
      this.chkOpenOnUSB.Name = "chkOpenOnUSB";
      this.chkOpenOnUSB.Properties.Caption = "Open secure drive automatically when key device is connected";
      this.chkOpenOnUSB.Size = new System.Drawing.Size(531, 19);
      this.chkOpenOnUSB.TabIndex = 5;
      // 
      // chkCreateDesktopShortcut
      // 
      this.chkCreateDesktopShortcut.Location = new System.Drawing.Point(122, 273);
      this.chkCreateDesktopShortcut.Name = "chkCreateDesktopShortcut";
      this.chkCreateDesktopShortcut.Properties.Caption = "Create Desktop Shortcut";
      this.chkCreateDesktopShortcut.Size = new System.Drawing.Size(535, 19);
      this.chkCreateDesktopShortcut.TabIndex = 49;
      this.chkCreateDesktopShortcut.Visible = false;
      // 
      // chkOpenSecureDrive
      // 
      this.chkOpenSecureDrive.Location = new System.Drawing.Point(122, 248);
      this.chkOpenSecureDrive.Name = "chkOpenSecureDrive";
      this.chkOpenSecureDrive.Properties.Caption = "Open Secure Drive on Finish";
      this.chkOpenSecureDrive.Size = new System.Drawing.Size(535, 19);
      this.chkOpenSecureDrive.TabIndex = 48;
      this.chkOpenSecureDrive.Visible = false;
      // 
      // pictureBox5
      // 
      this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox5.Image = global::Obrotia.CryptBox.Properties.Resources.yes;
      this.pictureBox5.Location = new System.Drawing.Point(89, 12);
      this.pictureBox5.Name = "pictureBox5";
      this.pictureBox5.Size = new System.Drawing.Size(56, 67);
      this.pictureBox5.TabIndex = 47;
      this.pictureBox5.TabStop = false;
      // 
      // lblFinishDesc
      // 
      this.lblFinishDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblFinishDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblFinishDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblFinishDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblFinishDesc.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
      this.lblFinishDesc.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
      this.lblFinishDesc.Location = new System.Drawing.Point(151, 68);
      this.lblFinishDesc.Name = "lblFinishDesc";
      this.lblFinishDesc.Size = new System.Drawing.Size(422, 28);
      this.lblFinishDesc.TabIndex = 45;
      this.lblFinishDesc.Text = "The Portable Safe has been created successfully.";
      // 
      // lblSetupComplete
      // 
      this.lblSetupComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSetupComplete.Location = new System.Drawing.Point(151, 31);
      this.lblSetupComplete.Name = "lblSetupComplete";
      this.lblSetupComplete.Size = new System.Drawing.Size(130, 19);
      this.lblSetupComplete.TabIndex = 44;
      this.lblSetupComplete.Text = "Setup Complete";
      // 
      // wizardPageSafeOrPortable
      // 
      this.wizardPageSafeOrPortable.AllowNext = false;
      this.wizardPageSafeOrPortable.Controls.Add(this.pictureBox7);
      this.wizardPageSafeOrPortable.Controls.Add(this.pictureBox6);
      this.wizardPageSafeOrPortable.Controls.Add(this.cmdLinkCreateTravelSafe);
      this.wizardPageSafeOrPortable.Controls.Add(this.cmdLinkCreateSafe);
      this.wizardPageSafeOrPortable.Name = "wizardPageSafeOrPortable";
      this.wizardPageSafeOrPortable.Size = new System.Drawing.Size(747, 330);
      this.wizardPageSafeOrPortable.Text = "Create Safe or TravelSafe";
      // 
      // pictureBox7
      // 
      this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox7.Image = global::Obrotia.CryptBox.Properties.Resources.usbstick;
      this.pictureBox7.Location = new System.Drawing.Point(107, 146);
      this.pictureBox7.Name = "pictureBox7";
      this.pictureBox7.Size = new System.Drawing.Size(104, 72);
      this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox7.TabIndex = 3;
      this.pictureBox7.TabStop = false;
      // 
      // pictureBox6
      // 
      this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox6.Image = global::Obrotia.CryptBox.Properties.Resources.DD_09;
      this.pictureBox6.Location = new System.Drawing.Point(107, 15);
      this.pictureBox6.Name = "pictureBox6";
      this.pictureBox6.Size = new System.Drawing.Size(104, 94);
      this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox6.TabIndex = 2;
      this.pictureBox6.TabStop = false;
      // 
      // cmdLinkCreateTravelSafe
      // 
      this.cmdLinkCreateTravelSafe.BackColor = System.Drawing.Color.White;
      this.cmdLinkCreateTravelSafe.Description = resources.GetString("cmdLinkCreateTravelSafe.Description");
      this.cmdLinkCreateTravelSafe.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdLinkCreateTravelSafe.Location = new System.Drawing.Point(217, 156);
      this.cmdLinkCreateTravelSafe.Name = "cmdLinkCreateTravelSafe";
      this.cmdLinkCreateTravelSafe.Size = new System.Drawing.Size(454, 108);
      this.cmdLinkCreateTravelSafe.TabIndex = 1;
      this.cmdLinkCreateTravelSafe.TabStop = false;
      this.cmdLinkCreateTravelSafe.Text = "Create TravelSafe";
      this.cmdLinkCreateTravelSafe.UseVisualStyleBackColor = true;
      this.cmdLinkCreateTravelSafe.Click += new System.EventHandler(this.cmdLinkCreateTravelSafe_Click);
      // 
      // cmdLinkCreateSafe
      // 
      this.cmdLinkCreateSafe.BackColor = System.Drawing.Color.White;
      this.cmdLinkCreateSafe.Description = "Creates a CryptBox Safe and installs the Portable App on it.  This is very useful" +
          ", if you wish to use your program with a high level of privacy on your local com" +
          "puter.";
      this.cmdLinkCreateSafe.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdLinkCreateSafe.Location = new System.Drawing.Point(217, 56);
      this.cmdLinkCreateSafe.Name = "cmdLinkCreateSafe";
      this.cmdLinkCreateSafe.Size = new System.Drawing.Size(454, 94);
      this.cmdLinkCreateSafe.TabIndex = 0;
      this.cmdLinkCreateSafe.TabStop = false;
      this.cmdLinkCreateSafe.Text = "Create Safe";
      this.cmdLinkCreateSafe.UseVisualStyleBackColor = true;
      this.cmdLinkCreateSafe.Click += new System.EventHandler(this.cmdLinkCreateSafe_Click);
      // 
      // wizardPageChooseLocation
      // 
      this.wizardPageChooseLocation.Controls.Add(this.tabSelectMedia);
      this.wizardPageChooseLocation.Name = "wizardPageChooseLocation";
      this.wizardPageChooseLocation.Size = new System.Drawing.Size(747, 330);
      this.wizardPageChooseLocation.Text = "Please choose location";
      // 
      // tabSelectMedia
      // 
      this.tabSelectMedia.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabSelectMedia.Location = new System.Drawing.Point(0, 0);
      this.tabSelectMedia.Name = "tabSelectMedia";
      this.tabSelectMedia.SelectedTabPage = this.tabPageChooseLocationUSB;
      this.tabSelectMedia.Size = new System.Drawing.Size(747, 330);
      this.tabSelectMedia.TabIndex = 36;
      this.tabSelectMedia.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageChooseLocationUSB,
            this.tabPageChooseLocationFile});
      // 
      // tabPageChooseLocationUSB
      // 
      this.tabPageChooseLocationUSB.Controls.Add(this.panel1);
      this.tabPageChooseLocationUSB.Controls.Add(this.txtUSBError);
      this.tabPageChooseLocationUSB.Name = "tabPageChooseLocationUSB";
      this.tabPageChooseLocationUSB.Size = new System.Drawing.Size(741, 304);
      this.tabPageChooseLocationUSB.Text = "tabPageChooseLocationUSB";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.Controls.Add(this.lblSelectMediaNext);
      this.panel1.Controls.Add(this.lstUSBDrives);
      this.panel1.Controls.Add(this.lblSelectMediaDescription);
      this.panel1.Controls.Add(this.btnRefreshUSBDrives);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(741, 304);
      this.panel1.TabIndex = 30;
      // 
      // lblSelectMediaNext
      // 
      this.lblSelectMediaNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblSelectMediaNext.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblSelectMediaNext.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblSelectMediaNext.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblSelectMediaNext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblSelectMediaNext.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
      this.lblSelectMediaNext.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
      this.lblSelectMediaNext.Location = new System.Drawing.Point(9, 265);
      this.lblSelectMediaNext.Name = "lblSelectMediaNext";
      this.lblSelectMediaNext.Size = new System.Drawing.Size(382, 22);
      this.lblSelectMediaNext.TabIndex = 24;
      this.lblSelectMediaNext.Text = "Click \"Next\" to continue.";
      // 
      // lstUSBDrives
      // 
      this.lstUSBDrives.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstUSBDrives.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lstUSBDrives.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDriveName,
            this.colType,
            this.colTotalSpace,
            this.colFreeSpace});
      this.lstUSBDrives.FullRowSelect = true;
      this.lstUSBDrives.GridLines = true;
      this.lstUSBDrives.HideSelection = false;
      this.lstUSBDrives.Location = new System.Drawing.Point(9, 51);
      this.lstUSBDrives.MultiSelect = false;
      this.lstUSBDrives.Name = "lstUSBDrives";
      this.lstUSBDrives.Size = new System.Drawing.Size(709, 180);
      this.lstUSBDrives.TabIndex = 28;
      this.lstUSBDrives.UseCompatibleStateImageBehavior = false;
      this.lstUSBDrives.View = System.Windows.Forms.View.Details;
      this.lstUSBDrives.SelectedIndexChanged += new System.EventHandler(this.lstUSBDrives_SelectedIndexChanged);
      // 
      // colDriveName
      // 
      this.colDriveName.Text = "Drive";
      this.colDriveName.Width = 164;
      // 
      // colType
      // 
      this.colType.Text = "Type";
      this.colType.Width = 94;
      // 
      // colTotalSpace
      // 
      this.colTotalSpace.Text = "Total size";
      this.colTotalSpace.Width = 93;
      // 
      // colFreeSpace
      // 
      this.colFreeSpace.Text = "Free Space";
      this.colFreeSpace.Width = 122;
      // 
      // lblSelectMediaDescription
      // 
      this.lblSelectMediaDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblSelectMediaDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblSelectMediaDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblSelectMediaDescription.Location = new System.Drawing.Point(9, 17);
      this.lblSelectMediaDescription.Name = "lblSelectMediaDescription";
      this.lblSelectMediaDescription.Size = new System.Drawing.Size(536, 28);
      this.lblSelectMediaDescription.TabIndex = 15;
      this.lblSelectMediaDescription.Text = "Please select the removable drive on which you want to create the Portable Safe. " +
          "If you haven\'t connected your removable drive yet, please connect it now to the " +
          "system.";
      // 
      // btnRefreshUSBDrives
      // 
      this.btnRefreshUSBDrives.Image = global::Obrotia.CryptBox.Properties.Resources.arrow_refresh_blue;
      this.btnRefreshUSBDrives.Location = new System.Drawing.Point(599, 235);
      this.btnRefreshUSBDrives.Name = "btnRefreshUSBDrives";
      this.btnRefreshUSBDrives.Size = new System.Drawing.Size(116, 26);
      this.btnRefreshUSBDrives.TabIndex = 27;
      this.btnRefreshUSBDrives.Text = "Refresh";
      this.btnRefreshUSBDrives.Click += new System.EventHandler(this.btnRefreshUSBDrives_Click);
      // 
      // txtUSBError
      // 
      this.txtUSBError.Location = new System.Drawing.Point(32, 38);
      this.txtUSBError.Name = "txtUSBError";
      this.txtUSBError.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.txtUSBError.Properties.Appearance.Options.UseBackColor = true;
      this.txtUSBError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.txtUSBError.Properties.ReadOnly = true;
      this.txtUSBError.Size = new System.Drawing.Size(10, 18);
      this.txtUSBError.TabIndex = 29;
      // 
      // tabPageChooseLocationFile
      // 
      this.tabPageChooseLocationFile.Controls.Add(this.panel2);
      this.tabPageChooseLocationFile.Name = "tabPageChooseLocationFile";
      this.tabPageChooseLocationFile.Size = new System.Drawing.Size(745, 308);
      this.tabPageChooseLocationFile.Text = "tabPageChooseLocationFile";
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.White;
      this.panel2.Controls.Add(this.btnGoogleDrive);
      this.panel2.Controls.Add(this.btnSkyDrive);
      this.panel2.Controls.Add(this.lblCloudStorage);
      this.panel2.Controls.Add(this.btnDropBox);
      this.panel2.Controls.Add(this.txtNewFilePath);
      this.panel2.Controls.Add(this.lblLocationDescription);
      this.panel2.Controls.Add(this.pictureEdit15);
      this.panel2.Controls.Add(this.btnBrowseNew);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(745, 308);
      this.panel2.TabIndex = 0;
      // 
      // btnGoogleDrive
      // 
      this.btnGoogleDrive.Image = global::Obrotia.CryptBox.Properties.Resources.drive_icon1;
      this.btnGoogleDrive.Location = new System.Drawing.Point(466, 194);
      this.btnGoogleDrive.Name = "btnGoogleDrive";
      this.btnGoogleDrive.Size = new System.Drawing.Size(64, 64);
      this.btnGoogleDrive.TabIndex = 42;
      this.btnGoogleDrive.UseVisualStyleBackColor = true;
      this.btnGoogleDrive.Click += new System.EventHandler(this.btnGoogleDrive_Click);
      // 
      // btnSkyDrive
      // 
      this.btnSkyDrive.Image = global::Obrotia.CryptBox.Properties.Resources.skydirve;
      this.btnSkyDrive.Location = new System.Drawing.Point(376, 194);
      this.btnSkyDrive.Name = "btnSkyDrive";
      this.btnSkyDrive.Size = new System.Drawing.Size(64, 64);
      this.btnSkyDrive.TabIndex = 41;
      this.btnSkyDrive.UseVisualStyleBackColor = true;
      this.btnSkyDrive.Click += new System.EventHandler(this.btnSkyDrive_Click);
      // 
      // lblCloudStorage
      // 
      this.lblCloudStorage.BackColor = System.Drawing.Color.Transparent;
      this.lblCloudStorage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCloudStorage.Location = new System.Drawing.Point(225, 145);
      this.lblCloudStorage.Name = "lblCloudStorage";
      this.lblCloudStorage.Size = new System.Drawing.Size(491, 46);
      this.lblCloudStorage.TabIndex = 40;
      this.lblCloudStorage.Text = "CryptBox has recognized these cloud storage provider. Click on one provider to us" +
          "e it as your safe location.";
      // 
      // btnDropBox
      // 
      this.btnDropBox.Image = global::Obrotia.CryptBox.Properties.Resources.dropbox_logo_small;
      this.btnDropBox.Location = new System.Drawing.Point(287, 194);
      this.btnDropBox.Name = "btnDropBox";
      this.btnDropBox.Size = new System.Drawing.Size(64, 64);
      this.btnDropBox.TabIndex = 39;
      this.btnDropBox.UseVisualStyleBackColor = true;
      this.btnDropBox.Click += new System.EventHandler(this.btnDropBox_Click_1);
      // 
      // txtNewFilePath
      // 
      this.txtNewFilePath.Location = new System.Drawing.Point(228, 103);
      this.txtNewFilePath.Name = "txtNewFilePath";
      this.txtNewFilePath.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.txtNewFilePath.Properties.Appearance.Options.UseBackColor = true;
      this.txtNewFilePath.Size = new System.Drawing.Size(352, 20);
      this.txtNewFilePath.TabIndex = 28;
      // 
      // lblLocationDescription
      // 
      this.lblLocationDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblLocationDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblLocationDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblLocationDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblLocationDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
      this.lblLocationDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
      this.lblLocationDescription.Location = new System.Drawing.Point(228, 75);
      this.lblLocationDescription.Name = "lblLocationDescription";
      this.lblLocationDescription.Size = new System.Drawing.Size(431, 20);
      this.lblLocationDescription.TabIndex = 27;
      this.lblLocationDescription.Text = "Where do you want to save your safe?";
      // 
      // pictureEdit15
      // 
      this.pictureEdit15.EditValue = global::Obrotia.CryptBox.Properties.Resources.Vista__71_;
      this.pictureEdit15.Location = new System.Drawing.Point(51, 45);
      this.pictureEdit15.Name = "pictureEdit15";
      this.pictureEdit15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit15.Properties.ReadOnly = true;
      this.pictureEdit15.Properties.ShowMenu = false;
      this.pictureEdit15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit15.Size = new System.Drawing.Size(171, 170);
      this.pictureEdit15.TabIndex = 30;
      // 
      // btnBrowseNew
      // 
      this.btnBrowseNew.Location = new System.Drawing.Point(586, 101);
      this.btnBrowseNew.Name = "btnBrowseNew";
      this.btnBrowseNew.Size = new System.Drawing.Size(29, 23);
      this.btnBrowseNew.TabIndex = 29;
      this.btnBrowseNew.Text = "...";
      this.btnBrowseNew.Click += new System.EventHandler(this.btnBrowseNew_Click);
      // 
      // wizardPageChooseSize
      // 
      this.wizardPageChooseSize.Controls.Add(this.safeSizeControl1);
      this.wizardPageChooseSize.Name = "wizardPageChooseSize";
      this.wizardPageChooseSize.Size = new System.Drawing.Size(747, 330);
      this.wizardPageChooseSize.Text = "Choose size";
      // 
      // safeSizeControl1
      // 
      this.safeSizeControl1.BackColor = System.Drawing.Color.White;
      this.safeSizeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.safeSizeControl1.IsPortableSafe = false;
      this.safeSizeControl1.Location = new System.Drawing.Point(0, 0);
      this.safeSizeControl1.Name = "safeSizeControl1";
      this.safeSizeControl1.NameOfDrive = null;
      this.safeSizeControl1.Size = new System.Drawing.Size(747, 330);
      this.safeSizeControl1.SizeChoosen = ((long)(10485760));
      this.safeSizeControl1.SizeMax = ((long)(10485760));
      this.safeSizeControl1.SizeMin = ((long)(10485760));
      this.safeSizeControl1.TabIndex = 0;
      // 
      // wizardPagePasswordType
      // 
      this.wizardPagePasswordType.AllowNext = false;
      this.wizardPagePasswordType.Controls.Add(this.pictureEdit16);
      this.wizardPagePasswordType.Controls.Add(this.commandLinkIpodPassword);
      this.wizardPagePasswordType.Controls.Add(this.pictureEdit11);
      this.wizardPagePasswordType.Controls.Add(this.pictureEdit9);
      this.wizardPagePasswordType.Controls.Add(this.pictureEdit8);
      this.wizardPagePasswordType.Controls.Add(this.commandLinkUSBPassword);
      this.wizardPagePasswordType.Controls.Add(this.commandLinkPicPassword);
      this.wizardPagePasswordType.Controls.Add(this.commandLinkTextPassword);
      this.wizardPagePasswordType.Controls.Add(this.pictureEdit12);
      this.wizardPagePasswordType.Name = "wizardPagePasswordType";
      this.wizardPagePasswordType.Size = new System.Drawing.Size(747, 330);
      this.wizardPagePasswordType.Text = "Choose your type of password";
      // 
      // pictureEdit16
      // 
      this.pictureEdit16.EditValue = ((object)(resources.GetObject("pictureEdit16.EditValue")));
      this.pictureEdit16.Location = new System.Drawing.Point(298, 228);
      this.pictureEdit16.Name = "pictureEdit16";
      this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit16.Properties.ReadOnly = true;
      this.pictureEdit16.Properties.ShowMenu = false;
      this.pictureEdit16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit16.Size = new System.Drawing.Size(54, 51);
      this.pictureEdit16.TabIndex = 63;
      // 
      // commandLinkIpodPassword
      // 
      this.commandLinkIpodPassword.BackColor = System.Drawing.Color.White;
      this.commandLinkIpodPassword.Description = "Verwenden Sie Ihren Ipod als Schlüssel";
      this.commandLinkIpodPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.commandLinkIpodPassword.Location = new System.Drawing.Point(358, 228);
      this.commandLinkIpodPassword.Name = "commandLinkIpodPassword";
      this.commandLinkIpodPassword.Size = new System.Drawing.Size(292, 59);
      this.commandLinkIpodPassword.TabIndex = 62;
      this.commandLinkIpodPassword.TabStop = false;
      this.commandLinkIpodPassword.Text = "Ipod verwenden";
      this.commandLinkIpodPassword.UseVisualStyleBackColor = true;
      this.commandLinkIpodPassword.Click += new System.EventHandler(this.commandLinkIpodPassword_Click);
      // 
      // pictureEdit11
      // 
      this.pictureEdit11.EditValue = ((object)(resources.GetObject("pictureEdit11.EditValue")));
      this.pictureEdit11.Location = new System.Drawing.Point(298, 157);
      this.pictureEdit11.Name = "pictureEdit11";
      this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit11.Properties.ReadOnly = true;
      this.pictureEdit11.Properties.ShowMenu = false;
      this.pictureEdit11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit11.Size = new System.Drawing.Size(54, 51);
      this.pictureEdit11.TabIndex = 61;
      // 
      // pictureEdit9
      // 
      this.pictureEdit9.EditValue = ((object)(resources.GetObject("pictureEdit9.EditValue")));
      this.pictureEdit9.Location = new System.Drawing.Point(298, 86);
      this.pictureEdit9.Name = "pictureEdit9";
      this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit9.Properties.ReadOnly = true;
      this.pictureEdit9.Properties.ShowMenu = false;
      this.pictureEdit9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit9.Size = new System.Drawing.Size(54, 51);
      this.pictureEdit9.TabIndex = 60;
      // 
      // pictureEdit8
      // 
      this.pictureEdit8.EditValue = ((object)(resources.GetObject("pictureEdit8.EditValue")));
      this.pictureEdit8.Location = new System.Drawing.Point(298, 27);
      this.pictureEdit8.Name = "pictureEdit8";
      this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit8.Properties.ReadOnly = true;
      this.pictureEdit8.Properties.ShowMenu = false;
      this.pictureEdit8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit8.Size = new System.Drawing.Size(54, 51);
      this.pictureEdit8.TabIndex = 59;
      // 
      // commandLinkUSBPassword
      // 
      this.commandLinkUSBPassword.BackColor = System.Drawing.Color.White;
      this.commandLinkUSBPassword.Description = "Verwenden Sie Ihren USB-Stick als Schlüssel";
      this.commandLinkUSBPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.commandLinkUSBPassword.Location = new System.Drawing.Point(358, 163);
      this.commandLinkUSBPassword.Name = "commandLinkUSBPassword";
      this.commandLinkUSBPassword.Size = new System.Drawing.Size(292, 59);
      this.commandLinkUSBPassword.TabIndex = 58;
      this.commandLinkUSBPassword.TabStop = false;
      this.commandLinkUSBPassword.Text = "USB-Stick verwenden";
      this.commandLinkUSBPassword.UseVisualStyleBackColor = true;
      this.commandLinkUSBPassword.Click += new System.EventHandler(this.commandLinkUSBPassword_Click);
      // 
      // commandLinkPicPassword
      // 
      this.commandLinkPicPassword.BackColor = System.Drawing.Color.White;
      this.commandLinkPicPassword.Description = "Wählen Sie eine Reihenfolge von Bildern";
      this.commandLinkPicPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.commandLinkPicPassword.Location = new System.Drawing.Point(358, 98);
      this.commandLinkPicPassword.Name = "commandLinkPicPassword";
      this.commandLinkPicPassword.Size = new System.Drawing.Size(292, 59);
      this.commandLinkPicPassword.TabIndex = 57;
      this.commandLinkPicPassword.TabStop = false;
      this.commandLinkPicPassword.Text = "Bildfolge eingeben";
      this.commandLinkPicPassword.UseVisualStyleBackColor = true;
      this.commandLinkPicPassword.Click += new System.EventHandler(this.commandLinkPicPassword_Click);
      // 
      // commandLinkTextPassword
      // 
      this.commandLinkTextPassword.BackColor = System.Drawing.Color.White;
      this.commandLinkTextPassword.Description = "Fordert Sie auf ein Passwort einzugeben";
      this.commandLinkTextPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.commandLinkTextPassword.Location = new System.Drawing.Point(358, 33);
      this.commandLinkTextPassword.Name = "commandLinkTextPassword";
      this.commandLinkTextPassword.Size = new System.Drawing.Size(292, 59);
      this.commandLinkTextPassword.TabIndex = 56;
      this.commandLinkTextPassword.TabStop = false;
      this.commandLinkTextPassword.Text = "Passwort eingeben";
      this.commandLinkTextPassword.UseVisualStyleBackColor = true;
      this.commandLinkTextPassword.Click += new System.EventHandler(this.commandLinkTextPassword_Click);
      // 
      // pictureEdit12
      // 
      this.pictureEdit12.EditValue = ((object)(resources.GetObject("pictureEdit12.EditValue")));
      this.pictureEdit12.Location = new System.Drawing.Point(77, 27);
      this.pictureEdit12.Name = "pictureEdit12";
      this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit12.Properties.ReadOnly = true;
      this.pictureEdit12.Properties.ShowMenu = false;
      this.pictureEdit12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit12.Size = new System.Drawing.Size(178, 178);
      this.pictureEdit12.TabIndex = 55;
      // 
      // wizardPageTextPassword
      // 
      this.wizardPageTextPassword.Controls.Add(this.securePasswordControlRepeat);
      this.wizardPageTextPassword.Controls.Add(this.securePasswordControl);
      this.wizardPageTextPassword.Controls.Add(this.abGaugeControl1);
      this.wizardPageTextPassword.Controls.Add(this.btnGeneratePassword);
      this.wizardPageTextPassword.Controls.Add(this.lblPasswordRating);
      this.wizardPageTextPassword.Controls.Add(this.pictureEdit13);
      this.wizardPageTextPassword.Controls.Add(this.lblRepeatPassword);
      this.wizardPageTextPassword.Controls.Add(this.lblEnterPassword);
      this.wizardPageTextPassword.Name = "wizardPageTextPassword";
      this.wizardPageTextPassword.Size = new System.Drawing.Size(747, 330);
      this.wizardPageTextPassword.Text = "Text Password";
      // 
      // securePasswordControlRepeat
      // 
      this.securePasswordControlRepeat.Location = new System.Drawing.Point(260, 152);
      this.securePasswordControlRepeat.Name = "securePasswordControlRepeat";
      this.securePasswordControlRepeat.Size = new System.Drawing.Size(253, 38);
      this.securePasswordControlRepeat.TabIndex = 53;
      // 
      // securePasswordControl
      // 
      this.securePasswordControl.Location = new System.Drawing.Point(260, 94);
      this.securePasswordControl.Name = "securePasswordControl";
      this.securePasswordControl.Size = new System.Drawing.Size(253, 38);
      this.securePasswordControl.TabIndex = 52;
      // 
      // abGaugeControl1
      // 
      this.abGaugeControl1.ArrowSpeed = AbGauge.AbGaugeControl.AnimationSpeed.VerySlow;
      this.abGaugeControl1.BackColor = System.Drawing.Color.Transparent;
      this.abGaugeControl1.Glass = AbGauge.AbGaugeControl.GlassImage.Rectangular;
      this.abGaugeControl1.Location = new System.Drawing.Point(519, 75);
      this.abGaugeControl1.MaxValue = 150F;
      this.abGaugeControl1.Name = "abGaugeControl1";
      this.abGaugeControl1.Percent = 28;
      this.abGaugeControl1.ShowPercent = false;
      this.abGaugeControl1.Size = new System.Drawing.Size(121, 126);
      this.abGaugeControl1.TabIndex = 51;
      // 
      // btnGeneratePassword
      // 
      this.btnGeneratePassword.Location = new System.Drawing.Point(260, 252);
      this.btnGeneratePassword.Name = "btnGeneratePassword";
      this.btnGeneratePassword.Size = new System.Drawing.Size(134, 28);
      this.btnGeneratePassword.TabIndex = 50;
      this.btnGeneratePassword.Text = "Generate Password";
      this.btnGeneratePassword.Click += new System.EventHandler(this.btnGeneratePassword_Click);
      // 
      // lblPasswordRating
      // 
      this.lblPasswordRating.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblPasswordRating.Location = new System.Drawing.Point(260, 201);
      this.lblPasswordRating.Name = "lblPasswordRating";
      this.lblPasswordRating.Size = new System.Drawing.Size(202, 0);
      this.lblPasswordRating.TabIndex = 49;
      // 
      // pictureEdit13
      // 
      this.pictureEdit13.EditValue = ((object)(resources.GetObject("pictureEdit13.EditValue")));
      this.pictureEdit13.Location = new System.Drawing.Point(74, 32);
      this.pictureEdit13.Name = "pictureEdit13";
      this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit13.Properties.ReadOnly = true;
      this.pictureEdit13.Properties.ShowMenu = false;
      this.pictureEdit13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit13.Size = new System.Drawing.Size(157, 114);
      this.pictureEdit13.TabIndex = 47;
      // 
      // lblRepeatPassword
      // 
      this.lblRepeatPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblRepeatPassword.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblRepeatPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblRepeatPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
      this.lblRepeatPassword.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
      this.lblRepeatPassword.Location = new System.Drawing.Point(260, 133);
      this.lblRepeatPassword.Name = "lblRepeatPassword";
      this.lblRepeatPassword.Size = new System.Drawing.Size(95, 13);
      this.lblRepeatPassword.TabIndex = 45;
      this.lblRepeatPassword.Text = "Re-enter  password";
      // 
      // lblEnterPassword
      // 
      this.lblEnterPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblEnterPassword.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblEnterPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblEnterPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
      this.lblEnterPassword.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
      this.lblEnterPassword.Location = new System.Drawing.Point(260, 75);
      this.lblEnterPassword.Name = "lblEnterPassword";
      this.lblEnterPassword.Size = new System.Drawing.Size(184, 13);
      this.lblEnterPassword.TabIndex = 43;
      this.lblEnterPassword.Text = "Enter a password for the Secure Drive";
      // 
      // wizardPagePicPassword
      // 
      this.wizardPagePicPassword.Controls.Add(this.btnPicPassReset);
      this.wizardPagePicPassword.Controls.Add(this.picPassSelectorControl1);
      this.wizardPagePicPassword.Name = "wizardPagePicPassword";
      this.wizardPagePicPassword.Size = new System.Drawing.Size(747, 330);
      this.wizardPagePicPassword.Text = "Picture Password";
      // 
      // btnPicPassReset
      // 
      this.btnPicPassReset.Location = new System.Drawing.Point(89, 3);
      this.btnPicPassReset.Name = "btnPicPassReset";
      this.btnPicPassReset.Size = new System.Drawing.Size(98, 34);
      this.btnPicPassReset.TabIndex = 4;
      this.btnPicPassReset.Text = "Reset";
      this.btnPicPassReset.Click += new System.EventHandler(this.btnPicPassReset_Click);
      // 
      // picPassSelectorControl1
      // 
      this.picPassSelectorControl1.BackColor = System.Drawing.Color.White;
      this.picPassSelectorControl1.Location = new System.Drawing.Point(89, 3);
      this.picPassSelectorControl1.MaximumSize = new System.Drawing.Size(573, 408);
      this.picPassSelectorControl1.MinimumSize = new System.Drawing.Size(573, 408);
      this.picPassSelectorControl1.Name = "picPassSelectorControl1";
      this.picPassSelectorControl1.Size = new System.Drawing.Size(573, 408);
      this.picPassSelectorControl1.TabIndex = 3;
      this.picPassSelectorControl1.hasPassword += new PicPassSelectorControl.SimpleDelegate(this.picPassSelectorControl1_hasPassword);
      this.picPassSelectorControl1.categoryChanged += new PicPassSelectorControl.SimpleDelegate(this.picPassSelectorControl1_categoryChanged);
      // 
      // wizardPageUSBPassword
      // 
      this.wizardPageUSBPassword.Controls.Add(this.btnRefreshUSBList);
      this.wizardPageUSBPassword.Controls.Add(this.lblUSBDescription);
      this.wizardPageUSBPassword.Controls.Add(this.grpCtrlUSBList);
      this.wizardPageUSBPassword.Controls.Add(this.pictureEdit14);
      this.wizardPageUSBPassword.Name = "wizardPageUSBPassword";
      this.wizardPageUSBPassword.Size = new System.Drawing.Size(747, 330);
      this.wizardPageUSBPassword.Text = "Use USB-Stick as key";
      // 
      // btnRefreshUSBList
      // 
      this.btnRefreshUSBList.Location = new System.Drawing.Point(613, 266);
      this.btnRefreshUSBList.Name = "btnRefreshUSBList";
      this.btnRefreshUSBList.Size = new System.Drawing.Size(101, 26);
      this.btnRefreshUSBList.TabIndex = 12;
      this.btnRefreshUSBList.Text = "Refresh";
      this.btnRefreshUSBList.Click += new System.EventHandler(this.btnRefreshUSBList_Click);
      // 
      // lblUSBDescription
      // 
      this.lblUSBDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblUSBDescription.Location = new System.Drawing.Point(251, 24);
      this.lblUSBDescription.Name = "lblUSBDescription";
      this.lblUSBDescription.Size = new System.Drawing.Size(423, 26);
      this.lblUSBDescription.TabIndex = 11;
      this.lblUSBDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
          " as the password for the previously selected SafeDrive.";
      // 
      // grpCtrlUSBList
      // 
      this.grpCtrlUSBList.Controls.Add(this.usbPassGeneratorControl1);
      this.grpCtrlUSBList.Location = new System.Drawing.Point(251, 78);
      this.grpCtrlUSBList.Name = "grpCtrlUSBList";
      this.grpCtrlUSBList.Size = new System.Drawing.Size(463, 182);
      this.grpCtrlUSBList.TabIndex = 10;
      this.grpCtrlUSBList.Text = "USB-Laufwerke";
      // 
      // usbPassGeneratorControl1
      // 
      this.usbPassGeneratorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.usbPassGeneratorControl1.Location = new System.Drawing.Point(2, 22);
      this.usbPassGeneratorControl1.Name = "usbPassGeneratorControl1";
      this.usbPassGeneratorControl1.Size = new System.Drawing.Size(459, 158);
      this.usbPassGeneratorControl1.TabIndex = 1;
      // 
      // pictureEdit14
      // 
      this.pictureEdit14.EditValue = ((object)(resources.GetObject("pictureEdit14.EditValue")));
      this.pictureEdit14.Location = new System.Drawing.Point(28, -32);
      this.pictureEdit14.Name = "pictureEdit14";
      this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit14.Properties.ReadOnly = true;
      this.pictureEdit14.Properties.ShowMenu = false;
      this.pictureEdit14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit14.Size = new System.Drawing.Size(200, 204);
      this.pictureEdit14.TabIndex = 9;
      // 
      // wizardPageIpodPassword
      // 
      this.wizardPageIpodPassword.Controls.Add(this.btnRefreshIpodPassControl);
      this.wizardPageIpodPassword.Controls.Add(this.lblIpodDescription);
      this.wizardPageIpodPassword.Controls.Add(this.grpControlIpod);
      this.wizardPageIpodPassword.Controls.Add(this.picEditIpod);
      this.wizardPageIpodPassword.Name = "wizardPageIpodPassword";
      this.wizardPageIpodPassword.Size = new System.Drawing.Size(747, 330);
      this.wizardPageIpodPassword.Text = "Use Ipod as key";
      // 
      // btnRefreshIpodPassControl
      // 
      this.btnRefreshIpodPassControl.Location = new System.Drawing.Point(615, 276);
      this.btnRefreshIpodPassControl.Name = "btnRefreshIpodPassControl";
      this.btnRefreshIpodPassControl.Size = new System.Drawing.Size(101, 26);
      this.btnRefreshIpodPassControl.TabIndex = 16;
      this.btnRefreshIpodPassControl.Text = "Refresh";
      // 
      // lblIpodDescription
      // 
      this.lblIpodDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblIpodDescription.Location = new System.Drawing.Point(253, 34);
      this.lblIpodDescription.Name = "lblIpodDescription";
      this.lblIpodDescription.Size = new System.Drawing.Size(423, 26);
      this.lblIpodDescription.TabIndex = 15;
      this.lblIpodDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
          " as the password for the previously selected SafeDrive.";
      // 
      // grpControlIpod
      // 
      this.grpControlIpod.Controls.Add(this.ipodPassGeneratorControl);
      this.grpControlIpod.Location = new System.Drawing.Point(253, 88);
      this.grpControlIpod.Name = "grpControlIpod";
      this.grpControlIpod.Size = new System.Drawing.Size(463, 182);
      this.grpControlIpod.TabIndex = 14;
      this.grpControlIpod.Text = "Ipods";
      // 
      // ipodPassGeneratorControl
      // 
      this.ipodPassGeneratorControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ipodPassGeneratorControl.Location = new System.Drawing.Point(2, 22);
      this.ipodPassGeneratorControl.Name = "ipodPassGeneratorControl";
      this.ipodPassGeneratorControl.Size = new System.Drawing.Size(459, 158);
      this.ipodPassGeneratorControl.TabIndex = 1;
      this.ipodPassGeneratorControl.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(this.ipodPassGeneratorControl_driveChoosen);
      // 
      // picEditIpod
      // 
      this.picEditIpod.EditValue = global::Obrotia.CryptBox.Properties.Resources.iPod_5G_Alt1;
      this.picEditIpod.Location = new System.Drawing.Point(30, 17);
      this.picEditIpod.Name = "picEditIpod";
      this.picEditIpod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.picEditIpod.Properties.ReadOnly = true;
      this.picEditIpod.Properties.ShowMenu = false;
      this.picEditIpod.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.picEditIpod.Size = new System.Drawing.Size(200, 204);
      this.picEditIpod.TabIndex = 13;
      // 
      // wizardPageChooseEncryption
      // 
      this.wizardPageChooseEncryption.AllowNext = false;
      this.wizardPageChooseEncryption.Controls.Add(this.cmdLnkEncrypt256);
      this.wizardPageChooseEncryption.Controls.Add(this.cmdLnkEncrypt128);
      this.wizardPageChooseEncryption.Controls.Add(this.pictureEdit19);
      this.wizardPageChooseEncryption.Name = "wizardPageChooseEncryption";
      this.wizardPageChooseEncryption.Size = new System.Drawing.Size(747, 330);
      this.wizardPageChooseEncryption.Text = "Choose Encryption Algorithm";
      // 
      // cmdLnkEncrypt256
      // 
      this.cmdLnkEncrypt256.BackColor = System.Drawing.Color.White;
      this.cmdLnkEncrypt256.Description = "in den USA für staatliche Dokumente mit höchster Geheimhaltungsstufe zugelassen";
      this.cmdLnkEncrypt256.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdLnkEncrypt256.Location = new System.Drawing.Point(254, 93);
      this.cmdLnkEncrypt256.Name = "cmdLnkEncrypt256";
      this.cmdLnkEncrypt256.Size = new System.Drawing.Size(400, 86);
      this.cmdLnkEncrypt256.TabIndex = 17;
      this.cmdLnkEncrypt256.TabStop = false;
      this.cmdLnkEncrypt256.Text = "AES 256-Bit Verschlüsselung";
      this.cmdLnkEncrypt256.UseVisualStyleBackColor = true;
      this.cmdLnkEncrypt256.Click += new System.EventHandler(this.cmdLnkEncrypt256_Click);
      // 
      // cmdLnkEncrypt128
      // 
      this.cmdLnkEncrypt128.BackColor = System.Drawing.Color.White;
      this.cmdLnkEncrypt128.Description = null;
      this.cmdLnkEncrypt128.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdLnkEncrypt128.Location = new System.Drawing.Point(254, 185);
      this.cmdLnkEncrypt128.Name = "cmdLnkEncrypt128";
      this.cmdLnkEncrypt128.Size = new System.Drawing.Size(400, 57);
      this.cmdLnkEncrypt128.TabIndex = 16;
      this.cmdLnkEncrypt128.TabStop = false;
      this.cmdLnkEncrypt128.Text = "AES 128-Bit Verschlüsselung";
      this.cmdLnkEncrypt128.UseVisualStyleBackColor = true;
      this.cmdLnkEncrypt128.Click += new System.EventHandler(this.cmdLnkEncrypt128_Click);
      // 
      // pictureEdit19
      // 
      this.pictureEdit19.EditValue = global::Obrotia.CryptBox.Properties.Resources.kgpg2;
      this.pictureEdit19.Location = new System.Drawing.Point(93, 77);
      this.pictureEdit19.Name = "pictureEdit19";
      this.pictureEdit19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit19.Properties.ReadOnly = true;
      this.pictureEdit19.Properties.ShowMenu = false;
      this.pictureEdit19.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit19.Size = new System.Drawing.Size(129, 137);
      this.pictureEdit19.TabIndex = 15;
      // 
      // wizardPageProgress
      // 
      this.wizardPageProgress.AllowBack = false;
      this.wizardPageProgress.AllowNext = false;
      this.wizardPageProgress.Controls.Add(this.progressBarControl);
      this.wizardPageProgress.Controls.Add(this.marqueeProgressBarControl1);
      this.wizardPageProgress.Controls.Add(this.pictureBox4);
      this.wizardPageProgress.Controls.Add(this.lblProgressStatus);
      this.wizardPageProgress.Controls.Add(this.lblProgressDescriptionCopy);
      this.wizardPageProgress.Name = "wizardPageProgress";
      this.wizardPageProgress.Size = new System.Drawing.Size(747, 330);
      this.wizardPageProgress.Text = "Safe creation in progress";
      // 
      // progressBarControl
      // 
      this.progressBarControl.Location = new System.Drawing.Point(145, 261);
      this.progressBarControl.Name = "progressBarControl";
      this.progressBarControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.progressBarControl.Properties.PercentView = false;
      this.progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
      this.progressBarControl.Size = new System.Drawing.Size(431, 18);
      this.progressBarControl.TabIndex = 39;
      // 
      // marqueeProgressBarControl1
      // 
      this.marqueeProgressBarControl1.EditValue = 0;
      this.marqueeProgressBarControl1.Location = new System.Drawing.Point(145, 261);
      this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
      this.marqueeProgressBarControl1.Size = new System.Drawing.Size(431, 18);
      this.marqueeProgressBarControl1.TabIndex = 41;
      // 
      // pictureBox4
      // 
      this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox4.Image = global::Obrotia.CryptBox.Properties.Resources.Network_Connection_Manager;
      this.pictureBox4.Location = new System.Drawing.Point(110, 40);
      this.pictureBox4.Name = "pictureBox4";
      this.pictureBox4.Size = new System.Drawing.Size(117, 109);
      this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox4.TabIndex = 40;
      this.pictureBox4.TabStop = false;
      // 
      // lblProgressStatus
      // 
      this.lblProgressStatus.Location = new System.Drawing.Point(145, 242);
      this.lblProgressStatus.Name = "lblProgressStatus";
      this.lblProgressStatus.Size = new System.Drawing.Size(53, 13);
      this.lblProgressStatus.TabIndex = 38;
      this.lblProgressStatus.Text = "Creating...";
      // 
      // lblProgressDescriptionCopy
      // 
      this.lblProgressDescriptionCopy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblProgressDescriptionCopy.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblProgressDescriptionCopy.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblProgressDescriptionCopy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblProgressDescriptionCopy.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
      this.lblProgressDescriptionCopy.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
      this.lblProgressDescriptionCopy.Location = new System.Drawing.Point(233, 75);
      this.lblProgressDescriptionCopy.Name = "lblProgressDescriptionCopy";
      this.lblProgressDescriptionCopy.Size = new System.Drawing.Size(403, 74);
      this.lblProgressDescriptionCopy.TabIndex = 36;
      this.lblProgressDescriptionCopy.Text = "Creating the secure drive. This can take several minutes or up to several hours (" +
          "depending on the selected size of the secure drive).\n\nPlease wait...";
      // 
      // wizardPageChooseName
      // 
      this.wizardPageChooseName.Controls.Add(this.cboDriveLetter);
      this.wizardPageChooseName.Controls.Add(this.pictureEdit5);
      this.wizardPageChooseName.Controls.Add(this.txtSafeName);
      this.wizardPageChooseName.Controls.Add(this.lblSafeNameDescription);
      this.wizardPageChooseName.Controls.Add(this.pictureEdit1);
      this.wizardPageChooseName.Name = "wizardPageChooseName";
      this.wizardPageChooseName.Size = new System.Drawing.Size(747, 330);
      this.wizardPageChooseName.Text = "Choose name and drive letter";
      // 
      // cboDriveLetter
      // 
      this.cboDriveLetter.Location = new System.Drawing.Point(475, 162);
      this.cboDriveLetter.Name = "cboDriveLetter";
      this.cboDriveLetter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.cboDriveLetter.Properties.AutoComplete = false;
      this.cboDriveLetter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboDriveLetter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cboDriveLetter.Size = new System.Drawing.Size(57, 20);
      this.cboDriveLetter.TabIndex = 39;
      // 
      // pictureEdit5
      // 
      this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
      this.pictureEdit5.Location = new System.Drawing.Point(554, 113);
      this.pictureEdit5.Name = "pictureEdit5";
      this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit5.Properties.ReadOnly = true;
      this.pictureEdit5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit5.Size = new System.Drawing.Size(72, 56);
      this.pictureEdit5.TabIndex = 38;
      // 
      // txtSafeName
      // 
      this.txtSafeName.Location = new System.Drawing.Point(265, 162);
      this.txtSafeName.Name = "txtSafeName";
      this.txtSafeName.Properties.MaxLength = 64;
      this.txtSafeName.Size = new System.Drawing.Size(201, 20);
      this.txtSafeName.TabIndex = 37;
      // 
      // lblSafeNameDescription
      // 
      this.lblSafeNameDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblSafeNameDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
      this.lblSafeNameDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblSafeNameDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblSafeNameDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
      this.lblSafeNameDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
      this.lblSafeNameDescription.Location = new System.Drawing.Point(265, 110);
      this.lblSafeNameDescription.Name = "lblSafeNameDescription";
      this.lblSafeNameDescription.Size = new System.Drawing.Size(283, 45);
      this.lblSafeNameDescription.TabIndex = 36;
      this.lblSafeNameDescription.Text = "Please choose a name and a drive letter for the safe.";
      // 
      // pictureEdit1
      // 
      this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
      this.pictureEdit1.Location = new System.Drawing.Point(88, 65);
      this.pictureEdit1.Name = "pictureEdit1";
      this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit1.Properties.ReadOnly = true;
      this.pictureEdit1.Properties.ShowMenu = false;
      this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit1.Size = new System.Drawing.Size(171, 170);
      this.pictureEdit1.TabIndex = 35;
      // 
      // wizardPageUSBemergency
      // 
      this.wizardPageUSBemergency.Controls.Add(this.pictureBox8);
      this.wizardPageUSBemergency.Controls.Add(this.btnEmergencyCreate);
      this.wizardPageUSBemergency.Controls.Add(this.lblEmergencyUSB);
      this.wizardPageUSBemergency.Name = "wizardPageUSBemergency";
      this.wizardPageUSBemergency.Size = new System.Drawing.Size(747, 330);
      this.wizardPageUSBemergency.Text = "Erstellung des Notfallschlüssels";
      // 
      // pictureBox8
      // 
      this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox8.Image = global::Obrotia.CryptBox.Properties.Resources.USB_Key;
      this.pictureBox8.Location = new System.Drawing.Point(52, 80);
      this.pictureBox8.Name = "pictureBox8";
      this.pictureBox8.Size = new System.Drawing.Size(224, 170);
      this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox8.TabIndex = 55;
      this.pictureBox8.TabStop = false;
      // 
      // btnEmergencyCreate
      // 
      this.btnEmergencyCreate.Location = new System.Drawing.Point(292, 227);
      this.btnEmergencyCreate.Name = "btnEmergencyCreate";
      this.btnEmergencyCreate.Size = new System.Drawing.Size(141, 23);
      this.btnEmergencyCreate.TabIndex = 54;
      this.btnEmergencyCreate.Text = "Notfall-Key erzeugen";
      this.btnEmergencyCreate.UseVisualStyleBackColor = true;
      this.btnEmergencyCreate.Click += new System.EventHandler(this.btnEmergencyCreate_Click);
      // 
      // lblEmergencyUSB
      // 
      this.lblEmergencyUSB.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblEmergencyUSB.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblEmergencyUSB.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblEmergencyUSB.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblEmergencyUSB.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
      this.lblEmergencyUSB.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
      this.lblEmergencyUSB.Location = new System.Drawing.Point(292, 80);
      this.lblEmergencyUSB.Name = "lblEmergencyUSB";
      this.lblEmergencyUSB.Size = new System.Drawing.Size(403, 141);
      this.lblEmergencyUSB.TabIndex = 53;
      this.lblEmergencyUSB.Text = resources.GetString("lblEmergencyUSB.Text");
      // 
      // saveFileDialog
      // 
      this.saveFileDialog.DefaultExt = "iso";
      this.saveFileDialog.Filter = "ISO files|*.iso";
      // 
      // bgWorkerCreateSafe
      // 
      this.bgWorkerCreateSafe.WorkerReportsProgress = true;
      this.bgWorkerCreateSafe.WorkerSupportsCancellation = true;
      this.bgWorkerCreateSafe.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerCreateSafe_DoWork);
      this.bgWorkerCreateSafe.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorkerCreateSafe_ProgressChanged);
      this.bgWorkerCreateSafe.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerCreateSafe_RunWorkerCompleted);
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      // 
      // CreatePortableAppSafeWizard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(747, 473);
      this.Controls.Add(this.wizardControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "CreatePortableAppSafeWizard";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreatePortableAppSafeWizard_FormClosing);
      this.Load += new System.EventHandler(this.CreatePortableAppSafeWizard_Load);
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
      this.wizardControl1.ResumeLayout(false);
      this.welcomeWizardPage1.ResumeLayout(false);
      this.welcomeWizardPage1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlConnected)).EndInit();
      this.xtraTabControlConnected.ResumeLayout(false);
      this.tabPageConnected.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridControlPortableApps)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.portableAppListEntryBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
      this.tabPageNotConnected.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.tabPageConnect.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit20.Properties)).EndInit();
      this.completionWizardPage1.ResumeLayout(false);
      this.completionWizardPage1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlUSBOptions)).EndInit();
      this.pnlUSBOptions.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnUSB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnUSB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCreateDesktopShortcut.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOpenSecureDrive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
      this.wizardPageSafeOrPortable.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
      this.wizardPageChooseLocation.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tabSelectMedia)).EndInit();
      this.tabSelectMedia.ResumeLayout(false);
      this.tabPageChooseLocationUSB.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtUSBError.Properties)).EndInit();
      this.tabPageChooseLocationFile.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtNewFilePath.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).EndInit();
      this.wizardPageChooseSize.ResumeLayout(false);
      this.wizardPagePasswordType.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
      this.wizardPageTextPassword.ResumeLayout(false);
      this.wizardPageTextPassword.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
      this.wizardPagePicPassword.ResumeLayout(false);
      this.wizardPageUSBPassword.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).EndInit();
      this.grpCtrlUSBList.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
      this.wizardPageIpodPassword.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).EndInit();
      this.grpControlIpod.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).EndInit();
      this.wizardPageChooseEncryption.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).EndInit();
      this.wizardPageProgress.ResumeLayout(false);
      this.wizardPageProgress.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
      this.wizardPageChooseName.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
      this.wizardPageUSBemergency.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
