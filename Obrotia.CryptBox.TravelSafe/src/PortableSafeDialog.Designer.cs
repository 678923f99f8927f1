namespace Obrotia.CryptBox.PortableSafeManager
{
	partial class PortableSafeDialog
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortableSafeDialog));
			this.bgWorker = new System.ComponentModel.BackgroundWorker();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnBack = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnShowInfo = new System.Windows.Forms.ToolStripButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
			this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnInstallDrivers = new System.Windows.Forms.Button();
			this.lblInstallDrivers = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblMain = new System.Windows.Forms.Label();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.btnExit = new System.Windows.Forms.Button();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.btnOpenSafe = new System.Windows.Forms.Button();
			this.btnChangePassword = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.cboStorageFile = new System.Windows.Forms.ComboBox();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.lblSelectStorageFile = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.cboDriveLetter = new System.Windows.Forms.ComboBox();
			this.btnOpen = new System.Windows.Forms.Button();
			this.lblDriveLetter = new System.Windows.Forms.Label();
			this.panelOpened = new System.Windows.Forms.Panel();
			this.btnCloseDrive = new System.Windows.Forms.Button();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.btnClose = new System.Windows.Forms.Button();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.btnDisplayPortableSafe = new System.Windows.Forms.Button();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.lblFinish = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.cboStorageFile2 = new System.Windows.Forms.ComboBox();
			this.lblSelectStorageFile2 = new System.Windows.Forms.Label();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.btnChangePasswordOK = new System.Windows.Forms.Button();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageInstallDrivers = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageMain = new DevExpress.XtraTab.XtraTabPage();
			this.tabPagePassword = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageOpened = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageChangePassword = new DevExpress.XtraTab.XtraTabPage();
			this.toolStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.panelOpened.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabPageInstallDrivers.SuspendLayout();
			this.tabPageMain.SuspendLayout();
			this.tabPagePassword.SuspendLayout();
			this.tabPageOpened.SuspendLayout();
			this.tabPageChangePassword.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnBack,
				this.toolStripSeparator1,
				this.btnShowInfo});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(583, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnBack
			// 
			this.btnBack.Enabled = false;
			this.btnBack.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.arrow_left;
			this.btnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(64, 22);
			this.btnBack.Text = "Zurück";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnShowInfo
			// 
			this.btnShowInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnShowInfo.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.information;
			this.btnShowInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowInfo.Name = "btnShowInfo";
			this.btnShowInfo.Size = new System.Drawing.Size(23, 22);
			this.btnShowInfo.Click += new System.EventHandler(this.btnShowInfo_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.labelControl11);
			this.panel1.Controls.Add(this.labelControl12);
			this.panel1.Controls.Add(this.lblWelcomepageTitle2);
			this.panel1.Controls.Add(this.lblWelcomepageTitle);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.btnInstallDrivers);
			this.panel1.Controls.Add(this.lblInstallDrivers);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(575, 365);
			this.panel1.TabIndex = 3;
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl11.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControl11.Appearance.Options.UseFont = true;
			this.labelControl11.Appearance.Options.UseForeColor = true;
			this.labelControl11.Location = new System.Drawing.Point(200, 61);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(72, 21);
			this.labelControl11.TabIndex = 29;
			this.labelControl11.Text = "TravelSafe";
			// 
			// labelControl12
			// 
			this.labelControl12.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl12.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControl12.Appearance.Options.UseFont = true;
			this.labelControl12.Appearance.Options.UseForeColor = true;
			this.labelControl12.Location = new System.Drawing.Point(118, 58);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(76, 25);
			this.labelControl12.TabIndex = 28;
			this.labelControl12.Text = "CryptBox";
			// 
			// lblWelcomepageTitle2
			// 
			this.lblWelcomepageTitle2.Location = new System.Drawing.Point(0, 0);
			this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
			this.lblWelcomepageTitle2.Size = new System.Drawing.Size(0, 13);
			this.lblWelcomepageTitle2.TabIndex = 0;
			// 
			// lblWelcomepageTitle
			// 
			this.lblWelcomepageTitle.Location = new System.Drawing.Point(0, 0);
			this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
			this.lblWelcomepageTitle.Size = new System.Drawing.Size(0, 13);
			this.lblWelcomepageTitle.TabIndex = 1;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.H_D_09;
			this.pictureBox1.Location = new System.Drawing.Point(17, 28);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(140, 82);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// btnInstallDrivers
			// 
			this.btnInstallDrivers.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.H_D_09_32;
			this.btnInstallDrivers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnInstallDrivers.Location = new System.Drawing.Point(118, 193);
			this.btnInstallDrivers.Name = "btnInstallDrivers";
			this.btnInstallDrivers.Size = new System.Drawing.Size(244, 47);
			this.btnInstallDrivers.TabIndex = 1;
			this.btnInstallDrivers.Text = "Install Drivers";
			this.btnInstallDrivers.UseVisualStyleBackColor = true;
			this.btnInstallDrivers.Click += new System.EventHandler(this.btnInstallDrivers_Click);
			// 
			// lblInstallDrivers
			// 
			this.lblInstallDrivers.Location = new System.Drawing.Point(115, 113);
			this.lblInstallDrivers.Name = "lblInstallDrivers";
			this.lblInstallDrivers.Size = new System.Drawing.Size(418, 64);
			this.lblInstallDrivers.TabIndex = 0;
			this.lblInstallDrivers.Text = "Welcome to CryptBox TravelSafe. \r\nTo access the encrypted files in this TravelSafe you need to install the required drivers. \r\nPlease Accept 'Yes' if prompted to continue by the operating system.\r\n";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.lblMain);
			this.panel2.Controls.Add(this.labelControl23);
			this.panel2.Controls.Add(this.labelControl24);
			this.panel2.Controls.Add(this.pictureBox7);
			this.panel2.Controls.Add(this.labelControl1);
			this.panel2.Controls.Add(this.btnExit);
			this.panel2.Controls.Add(this.labelControl2);
			this.panel2.Controls.Add(this.btnOpenSafe);
			this.panel2.Controls.Add(this.btnChangePassword);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(575, 365);
			this.panel2.TabIndex = 6;
			// 
			// lblMain
			// 
			this.lblMain.Location = new System.Drawing.Point(147, 73);
			this.lblMain.Name = "lblMain";
			this.lblMain.Size = new System.Drawing.Size(392, 68);
			this.lblMain.TabIndex = 2;
			this.lblMain.Text = "Welcome to CryptBox PortableSafe.\r\nTo access the encrypted files in this Portable Safe you need the previously specified password.";
			// 
			// labelControl23
			// 
			this.labelControl23.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl23.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControl23.Appearance.Options.UseFont = true;
			this.labelControl23.Appearance.Options.UseForeColor = true;
			this.labelControl23.Location = new System.Drawing.Point(188, 48);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(137, 21);
			this.labelControl23.TabIndex = 34;
			this.labelControl23.Text = "PortableSafe öffnen";
			// 
			// labelControl24
			// 
			this.labelControl24.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl24.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControl24.Appearance.Options.UseFont = true;
			this.labelControl24.Appearance.Options.UseForeColor = true;
			this.labelControl24.Location = new System.Drawing.Point(106, 45);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(76, 25);
			this.labelControl24.TabIndex = 33;
			this.labelControl24.Text = "CryptBox";
			// 
			// pictureBox7
			// 
			this.pictureBox7.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.H_D_09;
			this.pictureBox7.Location = new System.Drawing.Point(5, 15);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(140, 82);
			this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox7.TabIndex = 32;
			this.pictureBox7.TabStop = false;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(0, 0);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(0, 13);
			this.labelControl1.TabIndex = 0;
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(150, 248);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(149, 26);
			this.btnExit.TabIndex = 5;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(0, 0);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(0, 13);
			this.labelControl2.TabIndex = 6;
			// 
			// btnOpenSafe
			// 
			this.btnOpenSafe.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.safeoffen_32;
			this.btnOpenSafe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOpenSafe.Location = new System.Drawing.Point(150, 144);
			this.btnOpenSafe.Name = "btnOpenSafe";
			this.btnOpenSafe.Size = new System.Drawing.Size(250, 63);
			this.btnOpenSafe.TabIndex = 3;
			this.btnOpenSafe.Text = "Open Portable Safe drive >";
			this.btnOpenSafe.UseVisualStyleBackColor = true;
			this.btnOpenSafe.Click += new System.EventHandler(this.btnOpenSafe_Click);
			// 
			// btnChangePassword
			// 
			this.btnChangePassword.Location = new System.Drawing.Point(150, 213);
			this.btnChangePassword.Name = "btnChangePassword";
			this.btnChangePassword.Size = new System.Drawing.Size(250, 28);
			this.btnChangePassword.TabIndex = 4;
			this.btnChangePassword.Text = "Change Password";
			this.btnChangePassword.UseVisualStyleBackColor = true;
			this.btnChangePassword.Click += new System.EventHandler(this.btnChangePassword_Click);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.labelControl15);
			this.panel3.Controls.Add(this.labelControl16);
			this.panel3.Controls.Add(this.labelControl3);
			this.panel3.Controls.Add(this.cboStorageFile);
			this.panel3.Controls.Add(this.labelControl4);
			this.panel3.Controls.Add(this.lblSelectStorageFile);
			this.panel3.Controls.Add(this.pictureBox3);
			this.panel3.Controls.Add(this.cboDriveLetter);
			this.panel3.Controls.Add(this.btnOpen);
			this.panel3.Controls.Add(this.lblDriveLetter);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(575, 365);
			this.panel3.TabIndex = 9;
			// 
			// labelControl15
			// 
			this.labelControl15.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl15.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControl15.Appearance.Options.UseFont = true;
			this.labelControl15.Appearance.Options.UseForeColor = true;
			this.labelControl15.Location = new System.Drawing.Point(143, 39);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(208, 21);
			this.labelControl15.TabIndex = 31;
			this.labelControl15.Text = "PortableSafe Passwort ändern";
			// 
			// labelControl16
			// 
			this.labelControl16.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl16.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControl16.Appearance.Options.UseFont = true;
			this.labelControl16.Appearance.Options.UseForeColor = true;
			this.labelControl16.Location = new System.Drawing.Point(61, 36);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(76, 25);
			this.labelControl16.TabIndex = 30;
			this.labelControl16.Text = "CryptBox";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(0, 0);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(0, 13);
			this.labelControl3.TabIndex = 0;
			// 
			// cboStorageFile
			// 
			this.cboStorageFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStorageFile.FormattingEnabled = true;
			this.cboStorageFile.Location = new System.Drawing.Point(110, 112);
			this.cboStorageFile.Name = "cboStorageFile";
			this.cboStorageFile.Size = new System.Drawing.Size(234, 21);
			this.cboStorageFile.TabIndex = 8;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(0, 0);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(0, 13);
			this.labelControl4.TabIndex = 9;
			// 
			// lblSelectStorageFile
			// 
			this.lblSelectStorageFile.AutoSize = true;
			this.lblSelectStorageFile.Location = new System.Drawing.Point(88, 91);
			this.lblSelectStorageFile.Name = "lblSelectStorageFile";
			this.lblSelectStorageFile.Size = new System.Drawing.Size(225, 13);
			this.lblSelectStorageFile.TabIndex = 7;
			this.lblSelectStorageFile.Text = "Please select the Storage File you want to use";
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.H_D_09;
			this.pictureBox3.Location = new System.Drawing.Point(3, 17);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(74, 53);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox3.TabIndex = 2;
			this.pictureBox3.TabStop = false;
			// 
			// cboDriveLetter
			// 
			this.cboDriveLetter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDriveLetter.FormattingEnabled = true;
			this.cboDriveLetter.Location = new System.Drawing.Point(110, 210);
			this.cboDriveLetter.Name = "cboDriveLetter";
			this.cboDriveLetter.Size = new System.Drawing.Size(234, 21);
			this.cboDriveLetter.TabIndex = 5;
			// 
			// btnOpen
			// 
			this.btnOpen.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.safeoffen_32;
			this.btnOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOpen.Location = new System.Drawing.Point(110, 267);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(234, 42);
			this.btnOpen.TabIndex = 4;
			this.btnOpen.Text = "Open Safe";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// lblDriveLetter
			// 
			this.lblDriveLetter.Location = new System.Drawing.Point(88, 190);
			this.lblDriveLetter.Name = "lblDriveLetter";
			this.lblDriveLetter.Size = new System.Drawing.Size(430, 18);
			this.lblDriveLetter.TabIndex = 2;
			this.lblDriveLetter.Text = "Please select the letter for the Portable Safe drive.\n\nIn Windows Explorer you will find the decrypted files in the Portable Safe under this letter.";
			// 
			// panelOpened
			// 
			this.panelOpened.BackColor = System.Drawing.Color.White;
			this.panelOpened.Controls.Add(this.btnCloseDrive);
			this.panelOpened.Controls.Add(this.labelControl19);
			this.panelOpened.Controls.Add(this.labelControl20);
			this.panelOpened.Controls.Add(this.labelControl7);
			this.panelOpened.Controls.Add(this.btnClose);
			this.panelOpened.Controls.Add(this.labelControl8);
			this.panelOpened.Controls.Add(this.btnDisplayPortableSafe);
			this.panelOpened.Controls.Add(this.pictureBox5);
			this.panelOpened.Controls.Add(this.lblFinish);
			this.panelOpened.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelOpened.Location = new System.Drawing.Point(0, 0);
			this.panelOpened.Name = "panelOpened";
			this.panelOpened.Size = new System.Drawing.Size(575, 365);
			this.panelOpened.TabIndex = 11;
			// 
			// btnCloseDrive
			// 
			this.btnCloseDrive.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.no16;
			this.btnCloseDrive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCloseDrive.Location = new System.Drawing.Point(91, 204);
			this.btnCloseDrive.Name = "btnCloseDrive";
			this.btnCloseDrive.Size = new System.Drawing.Size(241, 26);
			this.btnCloseDrive.TabIndex = 32;
			this.btnCloseDrive.Text = "Close drive";
			this.btnCloseDrive.UseVisualStyleBackColor = true;
			this.btnCloseDrive.Click += new System.EventHandler(this.btnCloseDrive_Click);
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl19.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControl19.Appearance.Options.UseFont = true;
			this.labelControl19.Appearance.Options.UseForeColor = true;
			this.labelControl19.Location = new System.Drawing.Point(143, 39);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(134, 21);
			this.labelControl19.TabIndex = 31;
			this.labelControl19.Text = "TravelSafe geöffnet";
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl20.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControl20.Appearance.Options.UseFont = true;
			this.labelControl20.Appearance.Options.UseForeColor = true;
			this.labelControl20.Location = new System.Drawing.Point(61, 36);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(76, 25);
			this.labelControl20.TabIndex = 30;
			this.labelControl20.Text = "CryptBox";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(0, 0);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(0, 13);
			this.labelControl7.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.no16;
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(91, 275);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(241, 26);
			this.btnClose.TabIndex = 9;
			this.btnClose.Text = "Close and &exit...";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(0, 0);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(0, 13);
			this.labelControl8.TabIndex = 10;
			// 
			// btnDisplayPortableSafe
			// 
			this.btnDisplayPortableSafe.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.Vista__71__25;
			this.btnDisplayPortableSafe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDisplayPortableSafe.Location = new System.Drawing.Point(91, 160);
			this.btnDisplayPortableSafe.Name = "btnDisplayPortableSafe";
			this.btnDisplayPortableSafe.Size = new System.Drawing.Size(241, 38);
			this.btnDisplayPortableSafe.TabIndex = 7;
			this.btnDisplayPortableSafe.Text = "&Display Portable Safe drive";
			this.btnDisplayPortableSafe.UseVisualStyleBackColor = true;
			this.btnDisplayPortableSafe.Click += new System.EventHandler(this.btnDisplayPortableSafe_Click);
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.H_D_09;
			this.pictureBox5.Location = new System.Drawing.Point(3, 17);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(74, 53);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox5.TabIndex = 2;
			this.pictureBox5.TabStop = false;
			// 
			// lblFinish
			// 
			this.lblFinish.Location = new System.Drawing.Point(88, 89);
			this.lblFinish.Name = "lblFinish";
			this.lblFinish.Size = new System.Drawing.Size(392, 68);
			this.lblFinish.TabIndex = 6;
			this.lblFinish.Text = "The Portable Safe drive has been opened. You can now access the encrypted data in the Portable Safe.";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.White;
			this.panel6.Controls.Add(this.labelControl21);
			this.panel6.Controls.Add(this.labelControl22);
			this.panel6.Controls.Add(this.labelControl9);
			this.panel6.Controls.Add(this.cboStorageFile2);
			this.panel6.Controls.Add(this.lblSelectStorageFile2);
			this.panel6.Controls.Add(this.labelControl10);
			this.panel6.Controls.Add(this.pictureBox6);
			this.panel6.Controls.Add(this.btnChangePasswordOK);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(575, 365);
			this.panel6.TabIndex = 14;
			// 
			// labelControl21
			// 
			this.labelControl21.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl21.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControl21.Appearance.Options.UseFont = true;
			this.labelControl21.Appearance.Options.UseForeColor = true;
			this.labelControl21.Location = new System.Drawing.Point(143, 39);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(208, 21);
			this.labelControl21.TabIndex = 31;
			this.labelControl21.Text = "PortableSafe Passwort ändern";
			// 
			// labelControl22
			// 
			this.labelControl22.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl22.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelControl22.Appearance.Options.UseFont = true;
			this.labelControl22.Appearance.Options.UseForeColor = true;
			this.labelControl22.Location = new System.Drawing.Point(61, 36);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(76, 25);
			this.labelControl22.TabIndex = 30;
			this.labelControl22.Text = "CryptBox";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(0, 0);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(0, 13);
			this.labelControl9.TabIndex = 0;
			// 
			// cboStorageFile2
			// 
			this.cboStorageFile2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStorageFile2.FormattingEnabled = true;
			this.cboStorageFile2.Location = new System.Drawing.Point(105, 105);
			this.cboStorageFile2.Name = "cboStorageFile2";
			this.cboStorageFile2.Size = new System.Drawing.Size(234, 21);
			this.cboStorageFile2.TabIndex = 13;
			// 
			// lblSelectStorageFile2
			// 
			this.lblSelectStorageFile2.AutoSize = true;
			this.lblSelectStorageFile2.Location = new System.Drawing.Point(83, 84);
			this.lblSelectStorageFile2.Name = "lblSelectStorageFile2";
			this.lblSelectStorageFile2.Size = new System.Drawing.Size(225, 13);
			this.lblSelectStorageFile2.TabIndex = 12;
			this.lblSelectStorageFile2.Text = "Please select the Storage File you want to use";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(0, 0);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(0, 13);
			this.labelControl10.TabIndex = 14;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = global::Obrotia.CryptBox.PortableSafeManager.Properties.Resources.H_D_09;
			this.pictureBox6.Location = new System.Drawing.Point(3, 17);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(74, 53);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox6.TabIndex = 2;
			this.pictureBox6.TabStop = false;
			// 
			// btnChangePasswordOK
			// 
			this.btnChangePasswordOK.Location = new System.Drawing.Point(105, 167);
			this.btnChangePasswordOK.Name = "btnChangePasswordOK";
			this.btnChangePasswordOK.Size = new System.Drawing.Size(136, 28);
			this.btnChangePasswordOK.TabIndex = 8;
			this.btnChangePasswordOK.Text = "Change Password";
			this.btnChangePasswordOK.UseVisualStyleBackColor = true;
			this.btnChangePasswordOK.Click += new System.EventHandler(this.btnChangePasswordOK_Click);
			// 
			// tabControl
			// 
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 25);
			this.tabControl.LookAndFeel.SkinName = "London Liquid Sky";
			this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.tabControl.LookAndFeel.UseWindowsXPTheme = true;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabPageInstallDrivers;
			this.tabControl.Size = new System.Drawing.Size(583, 393);
			this.tabControl.TabIndex = 2;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.tabPageInstallDrivers,
				this.tabPageMain,
				this.tabPagePassword,
				this.tabPageOpened,
				this.tabPageChangePassword});
			this.tabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabControl_SelectedPageChanging);
			// 
			// tabPageInstallDrivers
			// 
			this.tabPageInstallDrivers.Controls.Add(this.panel1);
			this.tabPageInstallDrivers.Name = "tabPageInstallDrivers";
			this.tabPageInstallDrivers.Size = new System.Drawing.Size(575, 365);
			this.tabPageInstallDrivers.Text = "Install Drivers";
			// 
			// tabPageMain
			// 
			this.tabPageMain.Controls.Add(this.panel2);
			this.tabPageMain.Name = "tabPageMain";
			this.tabPageMain.Size = new System.Drawing.Size(575, 365);
			this.tabPageMain.Text = "Main";
			// 
			// tabPagePassword
			// 
			this.tabPagePassword.Controls.Add(this.panel3);
			this.tabPagePassword.Name = "tabPagePassword";
			this.tabPagePassword.Size = new System.Drawing.Size(575, 365);
			this.tabPagePassword.Text = "Password";
			// 
			// tabPageOpened
			// 
			this.tabPageOpened.Controls.Add(this.panelOpened);
			this.tabPageOpened.Name = "tabPageOpened";
			this.tabPageOpened.Size = new System.Drawing.Size(575, 365);
			this.tabPageOpened.Text = "Opened";
			// 
			// tabPageChangePassword
			// 
			this.tabPageChangePassword.Controls.Add(this.panel6);
			this.tabPageChangePassword.Name = "tabPageChangePassword";
			this.tabPageChangePassword.Size = new System.Drawing.Size(575, 365);
			this.tabPageChangePassword.Text = "ChangePassword";
			// 
			// PortableSafeDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(583, 418);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "PortableSafeDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CryptBox PortableSafe";
			this.Load += new System.EventHandler(this.PortableSafeDialog_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PortableSafeDialog_FormClosing);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.panelOpened.ResumeLayout(false);
			this.panelOpened.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabPageInstallDrivers.ResumeLayout(false);
			this.tabPageMain.ResumeLayout(false);
			this.tabPagePassword.ResumeLayout(false);
			this.tabPageOpened.ResumeLayout(false);
			this.tabPageChangePassword.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblInstallDrivers;
		private System.Windows.Forms.Button btnInstallDrivers;
		private System.Windows.Forms.Button btnOpenSafe;
		private System.Windows.Forms.Button btnChangePassword;
		private System.Windows.Forms.Label lblMain;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.ComboBox cboDriveLetter;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Label lblDriveLetter;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnDisplayPortableSafe;
		private System.Windows.Forms.Label lblFinish;
		private System.Windows.Forms.Button btnChangePasswordOK;
		private System.Windows.Forms.ComboBox cboStorageFile;
		private System.Windows.Forms.Label lblSelectStorageFile;
		private System.Windows.Forms.ComboBox cboStorageFile2;
		private System.Windows.Forms.Label lblSelectStorageFile2;
		private System.ComponentModel.BackgroundWorker bgWorker;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
		private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
		private System.Windows.Forms.Panel panel2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private System.Windows.Forms.Panel panel3;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Panel panelOpened;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Panel panel6;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private System.Windows.Forms.PictureBox pictureBox6;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnBack;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabPageInstallDrivers;
		private DevExpress.XtraTab.XtraTabPage tabPageMain;
		private DevExpress.XtraTab.XtraTabPage tabPagePassword;
		private DevExpress.XtraTab.XtraTabPage tabPageOpened;
		private DevExpress.XtraTab.XtraTabPage tabPageChangePassword;
		private System.Windows.Forms.Button btnCloseDrive;
		private System.Windows.Forms.ToolStripButton btnShowInfo;
	}
}
