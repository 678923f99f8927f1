namespace Obrotia.CryptBox.Options
{
    partial class SafeDriveSettings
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SafeDriveSettings));
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.navCategories = new DevExpress.XtraNavBar.NavBarControl();
            this.grpCategories = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemMain = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemLocation = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemEvents = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemActions = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemSize = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemKeyboard = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarImages = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlFill = new DevExpress.XtraEditors.PanelControl();
            this.tabSettings = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditRememberPasswortType = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditForceClosing = new DevExpress.XtraEditors.CheckEdit();
            this.cboColor = new DevExpress.XtraEditors.ColorEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.optionIsRemovable = new DevExpress.XtraEditors.RadioGroup();
            this.btnChangePassword = new DevExpress.XtraEditors.SimpleButton();
            this.lblChangePassword = new DevExpress.XtraEditors.LabelControl();
            this.cboDriveLetter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDriveLetter = new DevExpress.XtraEditors.LabelControl();
            this.txtSafeName = new Obrotia.CryptBox.Framework.Controls.SafeNameTextBox();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageLocation = new DevExpress.XtraTab.XtraTabPage();
            this.btnCreateShortcut = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenStorageLocation = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveFile = new DevExpress.XtraEditors.SimpleButton();
            this.txtStorageLocation = new DevExpress.XtraEditors.TextEdit();
            this.lblMoveDesc = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.lblMinutes = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCloseOnIdle = new DevExpress.XtraEditors.SpinEdit();
            this.chkEditCloseAutomaticallyOnIdle = new DevExpress.XtraEditors.CheckEdit();
            this.lblCloseOnTimeMinutes = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCloseOnTime = new DevExpress.XtraEditors.SpinEdit();
            this.chkEditCloseAutomaticallyOnTime = new DevExpress.XtraEditors.CheckEdit();
            this.chkCloseOnUSB = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenOnUSB = new DevExpress.XtraEditors.CheckEdit();
            this.chkCloseAutomatically = new DevExpress.XtraEditors.CheckEdit();
            this.chkOpenAutomatically = new DevExpress.XtraEditors.CheckEdit();
            this.lblEvents = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.panelEventsLock = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblLockEvents = new System.Windows.Forms.Label();
            this.chkLaunchExplorer = new DevExpress.XtraEditors.CheckEdit();
            this.btnRunAfterClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtApplicationOnClose = new DevExpress.XtraEditors.TextEdit();
            this.lblRunAfterClose = new DevExpress.XtraEditors.LabelControl();
            this.btnRunAfterOpen = new DevExpress.XtraEditors.SimpleButton();
            this.txtApplicationOnStart = new DevExpress.XtraEditors.TextEdit();
            this.lblRunAfterOpen = new DevExpress.XtraEditors.LabelControl();
            this.lblOpenCloseEvents = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageSize = new DevExpress.XtraTab.XtraTabPage();
            this.btnChangeSize = new DevExpress.XtraEditors.SimpleButton();
            this.lblResizeDesc = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.lblStrgAlt = new System.Windows.Forms.Label();
            this.cboKeyboardShortcut = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKeyboardDesc = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialogChangeLocation = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFill)).BeginInit();
            this.pnlFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRememberPasswortType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForceClosing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionIsRemovable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).BeginInit();
            this.xtraTabPageLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageLocation.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCloseOnIdle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditCloseAutomaticallyOnIdle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCloseOnTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditCloseAutomaticallyOnTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnUSB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnUSB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenAutomatically.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            this.panelEventsLock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLaunchExplorer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationOnClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationOnStart.Properties)).BeginInit();
            this.xtraTabPageSize.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboKeyboardShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblWarning);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(5, 417);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(729, 44);
            this.pnlBottom.TabIndex = 1;
            // 
            // lblWarning
            // 
            this.lblWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarning.Location = new System.Drawing.Point(4, 11);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(447, 26);
            this.lblWarning.TabIndex = 2;
            this.lblWarning.Text = "Some properties cannot be changed until the safe is closed. Please close the safe first in case that you want to change those properties.";
            this.lblWarning.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::Obrotia.CryptBox.Properties.Resources.yes_small;
            this.btnOK.Location = new System.Drawing.Point(477, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(111, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::Obrotia.CryptBox.Properties.Resources.no16;
            this.btnCancel.Location = new System.Drawing.Point(604, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 30);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // navCategories
            // 
            this.navCategories.ActiveGroup = this.grpCategories;
            this.navCategories.AllowSelectedLink = true;
            this.navCategories.Appearance.Background.BackColor = System.Drawing.Color.Transparent;
            this.navCategories.Appearance.Background.Options.UseBackColor = true;
            this.navCategories.Appearance.GroupBackground.BackColor = System.Drawing.Color.Transparent;
            this.navCategories.Appearance.GroupBackground.Options.UseBackColor = true;
            this.navCategories.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.navCategories.ContentButtonHint = null;
            this.navCategories.Dock = System.Windows.Forms.DockStyle.Left;
            this.navCategories.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navCategories.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.grpCategories});
            this.navCategories.HideGroupCaptions = true;
            this.navCategories.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemMain,
            this.navBarItemLocation,
            this.navBarItemEvents,
            this.navBarItemActions,
            this.navBarItemSize,
            this.navBarItemKeyboard});
            this.navCategories.LargeImages = this.navBarImages;
            this.navCategories.LinkInterval = 20;
            this.navCategories.Location = new System.Drawing.Point(5, 57);
            this.navCategories.Name = "navCategories";
            this.navCategories.OptionsNavPane.ExpandedWidth = 150;
            this.navCategories.ShowGroupHint = false;
            this.navCategories.Size = new System.Drawing.Size(150, 355);
            this.navCategories.SmallImages = this.navBarImages;
            this.navCategories.TabIndex = 1;
            this.navCategories.Text = "navBarControl1";
            this.navCategories.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinExplorerBarViewInfoRegistrator("Money Twins");
            this.navCategories.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navCategories_LinkClicked);
            this.navCategories.Click += new System.EventHandler(this.navCategories_Click);
            // 
            // grpCategories
            // 
            this.grpCategories.Caption = "Categories";
            this.grpCategories.Expanded = true;
            this.grpCategories.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.grpCategories.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMain),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemLocation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemEvents),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemActions),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSize),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKeyboard)});
            this.grpCategories.Name = "grpCategories";
            this.grpCategories.NavigationPaneVisible = false;
            // 
            // navBarItemMain
            // 
            this.navBarItemMain.Caption = "Safe Drive";
            this.navBarItemMain.LargeImage = global::Obrotia.CryptBox.Properties.Resources.information;
            this.navBarItemMain.LargeImageIndex = 0;
            this.navBarItemMain.Name = "navBarItemMain";
            this.navBarItemMain.SmallImage = global::Obrotia.CryptBox.Properties.Resources.information;
            this.navBarItemMain.SmallImageIndex = 0;
            // 
            // navBarItemLocation
            // 
            this.navBarItemLocation.Caption = "Location";
            this.navBarItemLocation.LargeImageIndex = 1;
            this.navBarItemLocation.Name = "navBarItemLocation";
            this.navBarItemLocation.SmallImage = global::Obrotia.CryptBox.Properties.Resources.disk;
            this.navBarItemLocation.SmallImageIndex = 1;
            // 
            // navBarItemEvents
            // 
            this.navBarItemEvents.Caption = "Events";
            this.navBarItemEvents.LargeImageIndex = 2;
            this.navBarItemEvents.Name = "navBarItemEvents";
            this.navBarItemEvents.SmallImage = global::Obrotia.CryptBox.Properties.Resources.disconnect;
            this.navBarItemEvents.SmallImageIndex = 2;
            // 
            // navBarItemActions
            // 
            this.navBarItemActions.Caption = "Actions";
            this.navBarItemActions.LargeImageIndex = 3;
            this.navBarItemActions.Name = "navBarItemActions";
            this.navBarItemActions.SmallImage = global::Obrotia.CryptBox.Properties.Resources.lightning;
            this.navBarItemActions.SmallImageIndex = 3;
            // 
            // navBarItemSize
            // 
            this.navBarItemSize.Caption = "Size";
            this.navBarItemSize.LargeImageIndex = 4;
            this.navBarItemSize.Name = "navBarItemSize";
            this.navBarItemSize.SmallImage = global::Obrotia.CryptBox.Properties.Resources.chart_pie;
            this.navBarItemSize.SmallImageIndex = 4;
            // 
            // navBarItemKeyboard
            // 
            this.navBarItemKeyboard.Caption = "Keyboard shortcut";
            this.navBarItemKeyboard.LargeImageIndex = 5;
            this.navBarItemKeyboard.Name = "navBarItemKeyboard";
            this.navBarItemKeyboard.SmallImageIndex = 5;
            // 
            // navBarImages
            // 
            this.navBarImages.ImageSize = new System.Drawing.Size(24, 24);
            this.navBarImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("navBarImages.ImageStream")));
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.tabSettings);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(160, 57);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(574, 355);
            this.pnlFill.TabIndex = 3;
            // 
            // tabSettings
            // 
            this.tabSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabSettings.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSettings.Location = new System.Drawing.Point(2, 2);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedTabPage = this.xtraTabPage1;
            this.tabSettings.Size = new System.Drawing.Size(570, 351);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageLocation,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPageSize,
            this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEditRememberPasswortType);
            this.xtraTabPage1.Controls.Add(this.checkEditForceClosing);
            this.xtraTabPage1.Controls.Add(this.cboColor);
            this.xtraTabPage1.Controls.Add(this.lblColor);
            this.xtraTabPage1.Controls.Add(this.optionIsRemovable);
            this.xtraTabPage1.Controls.Add(this.btnChangePassword);
            this.xtraTabPage1.Controls.Add(this.lblChangePassword);
            this.xtraTabPage1.Controls.Add(this.cboDriveLetter);
            this.xtraTabPage1.Controls.Add(this.lblDriveLetter);
            this.xtraTabPage1.Controls.Add(this.txtSafeName);
            this.xtraTabPage1.Controls.Add(this.lblDesc);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(564, 325);
            this.xtraTabPage1.Text = "Secure Drive";
            // 
            // checkEditRememberPasswortType
            // 
            this.checkEditRememberPasswortType.Location = new System.Drawing.Point(47, 181);
            this.checkEditRememberPasswortType.Name = "checkEditRememberPasswortType";
            this.checkEditRememberPasswortType.Properties.Caption = "Remember Passworttype";
            this.checkEditRememberPasswortType.Size = new System.Drawing.Size(461, 19);
            this.checkEditRememberPasswortType.TabIndex = 22;
            // 
            // checkEditForceClosing
            // 
            this.checkEditForceClosing.Location = new System.Drawing.Point(46, 156);
            this.checkEditForceClosing.Name = "checkEditForceClosing";
            this.checkEditForceClosing.Properties.Caption = "Automatically force safe closing";
            this.checkEditForceClosing.Size = new System.Drawing.Size(461, 19);
            this.checkEditForceClosing.TabIndex = 21;
            // 
            // cboColor
            // 
            this.cboColor.EditValue = System.Drawing.Color.Empty;
            this.cboColor.Location = new System.Drawing.Point(367, 76);
            this.cboColor.Name = "cboColor";
            this.cboColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColor.Size = new System.Drawing.Size(140, 20);
            this.cboColor.TabIndex = 20;
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(48, 83);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(140, 13);
            this.lblColor.TabIndex = 19;
            this.lblColor.Text = "Color highlight the Safe Drive";
            // 
            // optionIsRemovable
            // 
            this.optionIsRemovable.EditValue = true;
            this.optionIsRemovable.Location = new System.Drawing.Point(48, 206);
            this.optionIsRemovable.Name = "optionIsRemovable";
            this.optionIsRemovable.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.optionIsRemovable.Properties.Appearance.Options.UseBackColor = true;
            this.optionIsRemovable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.optionIsRemovable.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Mount secure drive as a local drive"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Mount secure drive as a removable drive")});
            this.optionIsRemovable.Size = new System.Drawing.Size(336, 58);
            this.optionIsRemovable.TabIndex = 18;
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Location = new System.Drawing.Point(367, 112);
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.Size = new System.Drawing.Size(140, 28);
            this.btnChangePassword.TabIndex = 15;
            this.btnChangePassword.Text = "&Change password...";
            this.btnChangePassword.Click += new System.EventHandler(this.btnChangePassword_Click);
            // 
            // lblChangePassword
            // 
            this.lblChangePassword.Location = new System.Drawing.Point(48, 117);
            this.lblChangePassword.Name = "lblChangePassword";
            this.lblChangePassword.Size = new System.Drawing.Size(86, 13);
            this.lblChangePassword.TabIndex = 14;
            this.lblChangePassword.Text = "Change Password";
            // 
            // cboDriveLetter
            // 
            this.cboDriveLetter.Location = new System.Drawing.Point(366, 45);
            this.cboDriveLetter.Name = "cboDriveLetter";
            this.cboDriveLetter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboDriveLetter.Properties.AutoComplete = false;
            this.cboDriveLetter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDriveLetter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDriveLetter.Size = new System.Drawing.Size(142, 20);
            this.cboDriveLetter.TabIndex = 13;
            // 
            // lblDriveLetter
            // 
            this.lblDriveLetter.Location = new System.Drawing.Point(48, 52);
            this.lblDriveLetter.Name = "lblDriveLetter";
            this.lblDriveLetter.Size = new System.Drawing.Size(54, 13);
            this.lblDriveLetter.TabIndex = 2;
            this.lblDriveLetter.Text = "Drive letter";
            // 
            // txtSafeName
            // 
            this.txtSafeName.Location = new System.Drawing.Point(366, 14);
            this.txtSafeName.Name = "txtSafeName";
            this.txtSafeName.Properties.MaxLength = 64;
            this.txtSafeName.Size = new System.Drawing.Size(142, 20);
            this.txtSafeName.TabIndex = 1;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(48, 21);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(53, 13);
            this.lblDesc.TabIndex = 0;
            this.lblDesc.Text = "Description";
            // 
            // xtraTabPageLocation
            // 
            this.xtraTabPageLocation.Controls.Add(this.btnCreateShortcut);
            this.xtraTabPageLocation.Controls.Add(this.btnOpenStorageLocation);
            this.xtraTabPageLocation.Controls.Add(this.btnMoveFile);
            this.xtraTabPageLocation.Controls.Add(this.txtStorageLocation);
            this.xtraTabPageLocation.Controls.Add(this.lblMoveDesc);
            this.xtraTabPageLocation.Name = "xtraTabPageLocation";
            this.xtraTabPageLocation.Size = new System.Drawing.Size(564, 325);
            this.xtraTabPageLocation.Text = "Location";
            // 
            // btnCreateShortcut
            // 
            this.btnCreateShortcut.Location = new System.Drawing.Point(16, 88);
            this.btnCreateShortcut.Name = "btnCreateShortcut";
            this.btnCreateShortcut.Size = new System.Drawing.Size(233, 28);
            this.btnCreateShortcut.TabIndex = 20;
            this.btnCreateShortcut.Text = "&Create Shortcut on Desktop";
            this.btnCreateShortcut.Click += new System.EventHandler(this.btnCreateShortcut_Click);
            // 
            // btnOpenStorageLocation
            // 
            this.btnOpenStorageLocation.Location = new System.Drawing.Point(324, 88);
            this.btnOpenStorageLocation.Name = "btnOpenStorageLocation";
            this.btnOpenStorageLocation.Size = new System.Drawing.Size(187, 28);
            this.btnOpenStorageLocation.TabIndex = 19;
            this.btnOpenStorageLocation.Text = "&Open Storage Location";
            this.btnOpenStorageLocation.Click += new System.EventHandler(this.btnOpenStorageLocation_Click);
            // 
            // btnMoveFile
            // 
            this.btnMoveFile.Location = new System.Drawing.Point(324, 122);
            this.btnMoveFile.Name = "btnMoveFile";
            this.btnMoveFile.Size = new System.Drawing.Size(187, 28);
            this.btnMoveFile.TabIndex = 18;
            this.btnMoveFile.Text = "&Move SLE file";
            this.btnMoveFile.Click += new System.EventHandler(this.btnStorageLocation_Click);
            // 
            // txtStorageLocation
            // 
            this.txtStorageLocation.Location = new System.Drawing.Point(16, 51);
            this.txtStorageLocation.Name = "txtStorageLocation";
            this.txtStorageLocation.Properties.ReadOnly = true;
            this.txtStorageLocation.Size = new System.Drawing.Size(494, 20);
            this.txtStorageLocation.TabIndex = 1;
            // 
            // lblMoveDesc
            // 
            this.lblMoveDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMoveDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblMoveDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMoveDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMoveDesc.Location = new System.Drawing.Point(19, 16);
            this.lblMoveDesc.Name = "lblMoveDesc";
            this.lblMoveDesc.Size = new System.Drawing.Size(492, 37);
            this.lblMoveDesc.TabIndex = 0;
            this.lblMoveDesc.Text = "The content of the secure drive is saved in an SLE file. You can move it by clicking on \"Move SLE file\", if the secure drive is closed.";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.lblMinutes);
            this.xtraTabPage3.Controls.Add(this.spinEditCloseOnIdle);
            this.xtraTabPage3.Controls.Add(this.chkEditCloseAutomaticallyOnIdle);
            this.xtraTabPage3.Controls.Add(this.lblCloseOnTimeMinutes);
            this.xtraTabPage3.Controls.Add(this.spinEditCloseOnTime);
            this.xtraTabPage3.Controls.Add(this.chkEditCloseAutomaticallyOnTime);
            this.xtraTabPage3.Controls.Add(this.chkCloseOnUSB);
            this.xtraTabPage3.Controls.Add(this.chkOpenOnUSB);
            this.xtraTabPage3.Controls.Add(this.chkCloseAutomatically);
            this.xtraTabPage3.Controls.Add(this.chkOpenAutomatically);
            this.xtraTabPage3.Controls.Add(this.lblEvents);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(564, 325);
            this.xtraTabPage3.Text = "Events";
            // 
            // lblMinutes
            // 
            this.lblMinutes.Location = new System.Drawing.Point(459, 167);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(37, 13);
            this.lblMinutes.TabIndex = 11;
            this.lblMinutes.Text = "minutes";
            // 
            // spinEditCloseOnIdle
            // 
            this.spinEditCloseOnIdle.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCloseOnIdle.Location = new System.Drawing.Point(353, 163);
            this.spinEditCloseOnIdle.Name = "spinEditCloseOnIdle";
            this.spinEditCloseOnIdle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCloseOnIdle.Properties.IsFloatValue = false;
            this.spinEditCloseOnIdle.Properties.Mask.EditMask = "N00";
            this.spinEditCloseOnIdle.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEditCloseOnIdle.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCloseOnIdle.Size = new System.Drawing.Size(100, 20);
            this.spinEditCloseOnIdle.TabIndex = 9;
            // 
            // chkEditCloseAutomaticallyOnIdle
            // 
            this.chkEditCloseAutomaticallyOnIdle.Location = new System.Drawing.Point(53, 164);
            this.chkEditCloseAutomaticallyOnIdle.Name = "chkEditCloseAutomaticallyOnIdle";
            this.chkEditCloseAutomaticallyOnIdle.Properties.Appearance.Options.UseTextOptions = true;
            this.chkEditCloseAutomaticallyOnIdle.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.chkEditCloseAutomaticallyOnIdle.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkEditCloseAutomaticallyOnIdle.Properties.Caption = "Close secure drive, if Windows idles for more than";
            this.chkEditCloseAutomaticallyOnIdle.Size = new System.Drawing.Size(294, 19);
            this.chkEditCloseAutomaticallyOnIdle.TabIndex = 8;
            this.chkEditCloseAutomaticallyOnIdle.CheckedChanged += new System.EventHandler(this.chkEditCloseAutomaticallyOnIdle_CheckedChanged);
            // 
            // lblCloseOnTimeMinutes
            // 
            this.lblCloseOnTimeMinutes.Enabled = false;
            this.lblCloseOnTimeMinutes.Location = new System.Drawing.Point(459, 133);
            this.lblCloseOnTimeMinutes.Name = "lblCloseOnTimeMinutes";
            this.lblCloseOnTimeMinutes.Size = new System.Drawing.Size(37, 13);
            this.lblCloseOnTimeMinutes.TabIndex = 7;
            this.lblCloseOnTimeMinutes.Text = "minutes";
            // 
            // spinEditCloseOnTime
            // 
            this.spinEditCloseOnTime.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCloseOnTime.Enabled = false;
            this.spinEditCloseOnTime.Location = new System.Drawing.Point(353, 130);
            this.spinEditCloseOnTime.Name = "spinEditCloseOnTime";
            this.spinEditCloseOnTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCloseOnTime.Properties.IsFloatValue = false;
            this.spinEditCloseOnTime.Properties.Mask.EditMask = "N00";
            this.spinEditCloseOnTime.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEditCloseOnTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCloseOnTime.Size = new System.Drawing.Size(100, 20);
            this.spinEditCloseOnTime.TabIndex = 6;
            // 
            // chkEditCloseAutomaticallyOnTime
            // 
            this.chkEditCloseAutomaticallyOnTime.Location = new System.Drawing.Point(53, 130);
            this.chkEditCloseAutomaticallyOnTime.Name = "chkEditCloseAutomaticallyOnTime";
            this.chkEditCloseAutomaticallyOnTime.Properties.Caption = "Close secure drive after a time limit";
            this.chkEditCloseAutomaticallyOnTime.Size = new System.Drawing.Size(294, 19);
            this.chkEditCloseAutomaticallyOnTime.TabIndex = 5;
            this.chkEditCloseAutomaticallyOnTime.CheckedChanged += new System.EventHandler(this.chkEditCloseAutomaticallyOnTime_CheckedChanged);
            // 
            // chkCloseOnUSB
            // 
            this.chkCloseOnUSB.Location = new System.Drawing.Point(53, 242);
            this.chkCloseOnUSB.Name = "chkCloseOnUSB";
            this.chkCloseOnUSB.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCloseOnUSB.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkCloseOnUSB.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.chkCloseOnUSB.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkCloseOnUSB.Properties.AutoHeight = false;
            this.chkCloseOnUSB.Properties.Caption = "Close secure drive automatically when key device is disconnected";
            this.chkCloseOnUSB.Size = new System.Drawing.Size(441, 19);
            this.chkCloseOnUSB.TabIndex = 4;
            // 
            // chkOpenOnUSB
            // 
            this.chkOpenOnUSB.Location = new System.Drawing.Point(53, 217);
            this.chkOpenOnUSB.Name = "chkOpenOnUSB";
            this.chkOpenOnUSB.Properties.Caption = "Open secure drive automatically when key device is connected";
            this.chkOpenOnUSB.Size = new System.Drawing.Size(441, 19);
            this.chkOpenOnUSB.TabIndex = 3;
            // 
            // chkCloseAutomatically
            // 
            this.chkCloseAutomatically.Location = new System.Drawing.Point(53, 67);
            this.chkCloseAutomatically.Name = "chkCloseAutomatically";
            this.chkCloseAutomatically.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCloseAutomatically.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkCloseAutomatically.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.chkCloseAutomatically.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkCloseAutomatically.Properties.Caption = "Close secure drive for another user, when entering standby mode or sleep mode, or when the screensaver is active";
            this.chkCloseAutomatically.Size = new System.Drawing.Size(441, 31);
            this.chkCloseAutomatically.TabIndex = 2;
            // 
            // chkOpenAutomatically
            // 
            this.chkOpenAutomatically.Location = new System.Drawing.Point(53, 42);
            this.chkOpenAutomatically.Name = "chkOpenAutomatically";
            this.chkOpenAutomatically.Properties.Caption = "Open secure drive automatically when you log on to your computer";
            this.chkOpenAutomatically.Size = new System.Drawing.Size(441, 19);
            this.chkOpenAutomatically.TabIndex = 1;
            // 
            // lblEvents
            // 
            this.lblEvents.Location = new System.Drawing.Point(21, 11);
            this.lblEvents.Name = "lblEvents";
            this.lblEvents.Size = new System.Drawing.Size(304, 13);
            this.lblEvents.TabIndex = 0;
            this.lblEvents.Text = "Determine the behaviour of the secure drive on certain events.";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.panelEventsLock);
            this.xtraTabPage4.Controls.Add(this.chkLaunchExplorer);
            this.xtraTabPage4.Controls.Add(this.btnRunAfterClose);
            this.xtraTabPage4.Controls.Add(this.txtApplicationOnClose);
            this.xtraTabPage4.Controls.Add(this.lblRunAfterClose);
            this.xtraTabPage4.Controls.Add(this.btnRunAfterOpen);
            this.xtraTabPage4.Controls.Add(this.txtApplicationOnStart);
            this.xtraTabPage4.Controls.Add(this.lblRunAfterOpen);
            this.xtraTabPage4.Controls.Add(this.lblOpenCloseEvents);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(564, 325);
            this.xtraTabPage4.Text = "Actions";
            // 
            // panelEventsLock
            // 
            this.panelEventsLock.Controls.Add(this.pictureBox1);
            this.panelEventsLock.Controls.Add(this.lblLockEvents);
            this.panelEventsLock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEventsLock.Location = new System.Drawing.Point(0, 0);
            this.panelEventsLock.Name = "panelEventsLock";
            this.panelEventsLock.Size = new System.Drawing.Size(564, 325);
            this.panelEventsLock.TabIndex = 13;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Obrotia.CryptBox.Properties.Resources.kgpg2;
            this.pictureBox1.Location = new System.Drawing.Point(216, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 125);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblLockEvents
            // 
            this.lblLockEvents.Location = new System.Drawing.Point(3, 201);
            this.lblLockEvents.Name = "lblLockEvents";
            this.lblLockEvents.Size = new System.Drawing.Size(561, 13);
            this.lblLockEvents.TabIndex = 0;
            this.lblLockEvents.Text = "For security reasons these settings can only be changed, when the safe is open.";
            this.lblLockEvents.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkLaunchExplorer
            // 
            this.chkLaunchExplorer.Location = new System.Drawing.Point(46, 200);
            this.chkLaunchExplorer.Name = "chkLaunchExplorer";
            this.chkLaunchExplorer.Properties.Caption = "Display &secure drive in Windows Explorer after opening";
            this.chkLaunchExplorer.Size = new System.Drawing.Size(416, 19);
            this.chkLaunchExplorer.TabIndex = 8;
            // 
            // btnRunAfterClose
            // 
            this.btnRunAfterClose.Location = new System.Drawing.Point(467, 158);
            this.btnRunAfterClose.Name = "btnRunAfterClose";
            this.btnRunAfterClose.Size = new System.Drawing.Size(41, 23);
            this.btnRunAfterClose.TabIndex = 7;
            this.btnRunAfterClose.Text = "...";
            this.btnRunAfterClose.Click += new System.EventHandler(this.btnRunAfterClose_Click);
            // 
            // txtApplicationOnClose
            // 
            this.txtApplicationOnClose.Location = new System.Drawing.Point(50, 161);
            this.txtApplicationOnClose.Name = "txtApplicationOnClose";
            this.txtApplicationOnClose.Size = new System.Drawing.Size(412, 20);
            this.txtApplicationOnClose.TabIndex = 6;
            // 
            // lblRunAfterClose
            // 
            this.lblRunAfterClose.Location = new System.Drawing.Point(48, 137);
            this.lblRunAfterClose.Name = "lblRunAfterClose";
            this.lblRunAfterClose.Size = new System.Drawing.Size(240, 13);
            this.lblRunAfterClose.TabIndex = 5;
            this.lblRunAfterClose.Text = "Run this application after closing the secure drive:";
            // 
            // btnRunAfterOpen
            // 
            this.btnRunAfterOpen.Location = new System.Drawing.Point(469, 91);
            this.btnRunAfterOpen.Name = "btnRunAfterOpen";
            this.btnRunAfterOpen.Size = new System.Drawing.Size(41, 23);
            this.btnRunAfterOpen.TabIndex = 4;
            this.btnRunAfterOpen.Text = "...";
            this.btnRunAfterOpen.Click += new System.EventHandler(this.btnRunAfterOpen_Click);
            // 
            // txtApplicationOnStart
            // 
            this.txtApplicationOnStart.Location = new System.Drawing.Point(52, 94);
            this.txtApplicationOnStart.Name = "txtApplicationOnStart";
            this.txtApplicationOnStart.Size = new System.Drawing.Size(412, 20);
            this.txtApplicationOnStart.TabIndex = 3;
            // 
            // lblRunAfterOpen
            // 
            this.lblRunAfterOpen.Location = new System.Drawing.Point(50, 70);
            this.lblRunAfterOpen.Name = "lblRunAfterOpen";
            this.lblRunAfterOpen.Size = new System.Drawing.Size(246, 13);
            this.lblRunAfterOpen.TabIndex = 2;
            this.lblRunAfterOpen.Text = "Run this application after opening the secure drive:";
            // 
            // lblOpenCloseEvents
            // 
            this.lblOpenCloseEvents.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblOpenCloseEvents.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblOpenCloseEvents.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOpenCloseEvents.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOpenCloseEvents.Location = new System.Drawing.Point(18, 18);
            this.lblOpenCloseEvents.Name = "lblOpenCloseEvents";
            this.lblOpenCloseEvents.Size = new System.Drawing.Size(492, 37);
            this.lblOpenCloseEvents.TabIndex = 1;
            this.lblOpenCloseEvents.Text = "Here you can specify what should happen after the secure drive has been opened or closed and if the secure drive closes automatically if specific conditions are met.";
            // 
            // xtraTabPageSize
            // 
            this.xtraTabPageSize.Controls.Add(this.btnChangeSize);
            this.xtraTabPageSize.Controls.Add(this.lblResizeDesc);
            this.xtraTabPageSize.Name = "xtraTabPageSize";
            this.xtraTabPageSize.Size = new System.Drawing.Size(564, 325);
            this.xtraTabPageSize.Text = "Size";
            // 
            // btnChangeSize
            // 
            this.btnChangeSize.Location = new System.Drawing.Point(398, 67);
            this.btnChangeSize.Name = "btnChangeSize";
            this.btnChangeSize.Size = new System.Drawing.Size(114, 30);
            this.btnChangeSize.TabIndex = 3;
            this.btnChangeSize.Text = "Change Size...";
            this.btnChangeSize.Click += new System.EventHandler(this.btnChangeSize_Click);
            // 
            // lblResizeDesc
            // 
            this.lblResizeDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblResizeDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblResizeDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblResizeDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResizeDesc.Location = new System.Drawing.Point(20, 24);
            this.lblResizeDesc.Name = "lblResizeDesc";
            this.lblResizeDesc.Size = new System.Drawing.Size(492, 37);
            this.lblResizeDesc.TabIndex = 2;
            this.lblResizeDesc.Text = "The size of the Safe can be changed if there is enough free space available on your hard drive and if the secure drive is closed.";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.lblStrgAlt);
            this.xtraTabPage6.Controls.Add(this.cboKeyboardShortcut);
            this.xtraTabPage6.Controls.Add(this.lblKeyboardDesc);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(564, 325);
            this.xtraTabPage6.Text = "Keyboard Shortcut";
            // 
            // lblStrgAlt
            // 
            this.lblStrgAlt.AutoSize = true;
            this.lblStrgAlt.Location = new System.Drawing.Point(277, 68);
            this.lblStrgAlt.Name = "lblStrgAlt";
            this.lblStrgAlt.Size = new System.Drawing.Size(79, 13);
            this.lblStrgAlt.TabIndex = 15;
            this.lblStrgAlt.Text = "STRG + ALT + ";
            // 
            // cboKeyboardShortcut
            // 
            this.cboKeyboardShortcut.Location = new System.Drawing.Point(362, 65);
            this.cboKeyboardShortcut.Name = "cboKeyboardShortcut";
            this.cboKeyboardShortcut.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboKeyboardShortcut.Properties.AutoComplete = false;
            this.cboKeyboardShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKeyboardShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboKeyboardShortcut.Size = new System.Drawing.Size(142, 20);
            this.cboKeyboardShortcut.TabIndex = 14;
            // 
            // lblKeyboardDesc
            // 
            this.lblKeyboardDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblKeyboardDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblKeyboardDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblKeyboardDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKeyboardDesc.Location = new System.Drawing.Point(12, 12);
            this.lblKeyboardDesc.Name = "lblKeyboardDesc";
            this.lblKeyboardDesc.Size = new System.Drawing.Size(492, 37);
            this.lblKeyboardDesc.TabIndex = 3;
            this.lblKeyboardDesc.Text = "Please select a system-wide keyboard shortcut that should be used to open or to close the secure drive.";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "exe";
            this.openFileDialog.Filter = "Executable Files|*.exe|All files|*.*";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(155, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 355);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 412);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(729, 5);
            this.panel2.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblWelcomepageTitle2);
            this.panel3.Controls.Add(this.lblWelcomepageTitle);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(5, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(729, 52);
            this.panel3.TabIndex = 6;
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(96, 16);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(167, 20);
            this.lblWelcomepageTitle2.TabIndex = 29;
            this.lblWelcomepageTitle2.Text = "Laufwerkseinstellungen";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(14, 13);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 24);
            this.lblWelcomepageTitle.TabIndex = 28;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // openFileDialogChangeLocation
            // 
            this.openFileDialogChangeLocation.DefaultExt = "exe";
            this.openFileDialogChangeLocation.Filter = "Safe files|*.safe|All files|*.*";
            // 
            // SafeDriveSettings
            // 
            this.AcceptButton = this.btnOK;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(739, 466);
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.navCategories);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "iMaginary";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SafeDriveSettings";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Secure Drive Settings";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFill)).EndInit();
            this.pnlFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRememberPasswortType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForceClosing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionIsRemovable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDriveLetter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSafeName.Properties)).EndInit();
            this.xtraTabPageLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageLocation.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCloseOnIdle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditCloseAutomaticallyOnIdle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCloseOnTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditCloseAutomaticallyOnTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnUSB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOnUSB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenAutomatically.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            this.panelEventsLock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLaunchExplorer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationOnClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationOnStart.Properties)).EndInit();
            this.xtraTabPageSize.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboKeyboardShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.PanelControl pnlFill;
        private DevExpress.XtraNavBar.NavBarControl navCategories;
        private DevExpress.XtraNavBar.NavBarGroup grpCategories;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMain;
        private DevExpress.XtraNavBar.NavBarItem navBarItemLocation;
        private DevExpress.XtraNavBar.NavBarItem navBarItemEvents;
        private DevExpress.XtraNavBar.NavBarItem navBarItemActions;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKeyboard;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSize;
        private DevExpress.Utils.ImageCollection navBarImages;
        private DevExpress.XtraTab.XtraTabControl tabSettings;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLocation;
        private DevExpress.XtraEditors.LabelControl lblDriveLetter;
        private Obrotia.CryptBox.Framework.Controls.SafeNameTextBox txtSafeName;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.RadioGroup optionIsRemovable;
        private DevExpress.XtraEditors.SimpleButton btnChangePassword;
        private DevExpress.XtraEditors.LabelControl lblChangePassword;
        private DevExpress.XtraEditors.ComboBoxEdit cboDriveLetter;
        private DevExpress.XtraEditors.LabelControl lblMoveDesc;
        private DevExpress.XtraEditors.SimpleButton btnMoveFile;
        private DevExpress.XtraEditors.TextEdit txtStorageLocation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.CheckEdit chkCloseAutomatically;
        private DevExpress.XtraEditors.CheckEdit chkOpenAutomatically;
        private DevExpress.XtraEditors.LabelControl lblEvents;
        private DevExpress.XtraEditors.CheckEdit chkCloseOnUSB;
        private DevExpress.XtraEditors.CheckEdit chkOpenOnUSB;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.SimpleButton btnRunAfterClose;
        private DevExpress.XtraEditors.TextEdit txtApplicationOnClose;
        private DevExpress.XtraEditors.LabelControl lblRunAfterClose;
        private DevExpress.XtraEditors.SimpleButton btnRunAfterOpen;
        private DevExpress.XtraEditors.TextEdit txtApplicationOnStart;
        private DevExpress.XtraEditors.LabelControl lblRunAfterOpen;
        private DevExpress.XtraEditors.LabelControl lblOpenCloseEvents;
        private DevExpress.XtraEditors.CheckEdit chkLaunchExplorer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSize;
        private DevExpress.XtraEditors.SimpleButton btnChangeSize;
        private DevExpress.XtraEditors.LabelControl lblResizeDesc;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.ComboBoxEdit cboKeyboardShortcut;
        private DevExpress.XtraEditors.LabelControl lblKeyboardDesc;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.SimpleButton btnOpenStorageLocation;
        private DevExpress.XtraEditors.ColorEdit cboColor;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.LabelControl lblWarning;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
        private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
        private System.Windows.Forms.Label lblStrgAlt;
        private DevExpress.XtraEditors.SpinEdit spinEditCloseOnTime;
        private DevExpress.XtraEditors.CheckEdit chkEditCloseAutomaticallyOnTime;
        private DevExpress.XtraEditors.LabelControl lblCloseOnTimeMinutes;
        private DevExpress.XtraEditors.SpinEdit spinEditCloseOnIdle;
        private DevExpress.XtraEditors.CheckEdit chkEditCloseAutomaticallyOnIdle;
        private DevExpress.XtraEditors.LabelControl lblMinutes;
        private DevExpress.XtraEditors.CheckEdit checkEditForceClosing;
        private System.Windows.Forms.OpenFileDialog openFileDialogChangeLocation;
        private DevExpress.XtraEditors.SimpleButton btnCreateShortcut;
        private DevExpress.XtraEditors.CheckEdit checkEditRememberPasswortType;
        private System.Windows.Forms.Panel panelEventsLock;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblLockEvents;
    }
}
