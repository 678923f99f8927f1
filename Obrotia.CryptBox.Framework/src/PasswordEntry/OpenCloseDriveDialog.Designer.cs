namespace Obrotia.CryptBox.Framework.PasswordEntry {
    partial class OpenCloseDriveDialog : System.Windows.Forms.Form {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenCloseDriveDialog));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabTextpassword = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpCtrlTextPassword = new System.Windows.Forms.GroupBox();
            this.securePasswordControl1 = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
            this.lblInvalidPassword = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTextPasswordInfo = new System.Windows.Forms.Label();
            this.lblWelcome1 = new System.Windows.Forms.Label();
            this.lblWelcomepageTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lnkLblChangePasswordTypeTextPassword = new System.Windows.Forms.LinkLabel();
            this.btnOKTextPassword = new System.Windows.Forms.Button();
            this.tabPageProgress = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblBruteForceWait = new System.Windows.Forms.Label();
            this.marqueeProgressBarControl1 = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblWelcomeSafe = new System.Windows.Forms.Label();
            this.labelControl3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPageUSBPass = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grpCtrlUSBKey = new System.Windows.Forms.GroupBox();
            this.lblUSBStatus = new DevExpress.XtraEditors.LabelControl();
            this.picBoxUSBLogo = new System.Windows.Forms.PictureBox();
            this.lblInvalidPasswordUSB = new DevExpress.XtraEditors.LabelControl();
            this.lblUSBPasswordInfo = new System.Windows.Forms.Label();
            this.lblWelcome2 = new System.Windows.Forms.Label();
            this.labelControl5 = new System.Windows.Forms.Label();
            this.lnkLblChangePasswordTypeUSBPassword = new System.Windows.Forms.LinkLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnOKUSB = new System.Windows.Forms.Button();
            this.lblLinkUSBDamageLost = new System.Windows.Forms.LinkLabel();
            this.tabPagePicturePassword = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grpControlPicPass = new System.Windows.Forms.GroupBox();
            this.lblInvalidPasswordPicPass = new System.Windows.Forms.Label();
            this.picBoxPicSelect = new System.Windows.Forms.PictureBox();
            this.btnPicPass = new System.Windows.Forms.Button();
            this.lblWelcome3 = new System.Windows.Forms.Label();
            this.labelControl7 = new System.Windows.Forms.Label();
            this.lnkLblChangePasswordTypePicPass = new System.Windows.Forms.LinkLabel();
            this.btnOKPicPass = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tabPageIPodPassword = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.grpControlIpod = new System.Windows.Forms.GroupBox();
            this.lblInvalidPasswordIpod = new DevExpress.XtraEditors.LabelControl();
            this.picBoxIpod = new System.Windows.Forms.PictureBox();
            this.lblIpodStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblIpodPasswordInfo = new System.Windows.Forms.Label();
            this.lblWelcome4 = new System.Windows.Forms.Label();
            this.labelControl9 = new System.Windows.Forms.Label();
            this.linkChangePasswordTypeIpod = new System.Windows.Forms.LinkLabel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.openFileDialogSafeDriveLocation = new System.Windows.Forms.OpenFileDialog();
            this.tabControl.SuspendLayout();
            this.tabTextpassword.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpCtrlTextPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPageProgress.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPageUSBPass.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grpCtrlUSBKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUSBLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabPagePicturePassword.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grpControlPicPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPicSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabPageIPodPassword.SuspendLayout();
            this.panel5.SuspendLayout();
            this.grpControlIpod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxIpod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabTextpassword);
            this.tabControl.Controls.Add(this.tabPageProgress);
            this.tabControl.Controls.Add(this.tabPageUSBPass);
            this.tabControl.Controls.Add(this.tabPagePicturePassword);
            this.tabControl.Controls.Add(this.tabPageIPodPassword);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, -22);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(615, 350);
            this.tabControl.TabIndex = 0;
            // 
            // tabTextpassword
            // 
            this.tabTextpassword.Controls.Add(this.panel1);
            this.tabTextpassword.Location = new System.Drawing.Point(4, 22);
            this.tabTextpassword.Name = "tabTextpassword";
            this.tabTextpassword.Size = new System.Drawing.Size(607, 324);
            this.tabTextpassword.TabIndex = 0;
            this.tabTextpassword.Text = "Password";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.grpCtrlTextPassword);
            this.panel1.Controls.Add(this.lblTextPasswordInfo);
            this.panel1.Controls.Add(this.lblWelcome1);
            this.panel1.Controls.Add(this.lblWelcomepageTitle);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lnkLblChangePasswordTypeTextPassword);
            this.panel1.Controls.Add(this.btnOKTextPassword);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(607, 324);
            this.panel1.TabIndex = 29;
            // 
            // grpCtrlTextPassword
            // 
            this.grpCtrlTextPassword.Controls.Add(this.securePasswordControl1);
            this.grpCtrlTextPassword.Controls.Add(this.lblInvalidPassword);
            this.grpCtrlTextPassword.Controls.Add(this.pictureBox2);
            this.grpCtrlTextPassword.Location = new System.Drawing.Point(248, 117);
            this.grpCtrlTextPassword.Name = "grpCtrlTextPassword";
            this.grpCtrlTextPassword.Size = new System.Drawing.Size(351, 84);
            this.grpCtrlTextPassword.TabIndex = 41;
            this.grpCtrlTextPassword.TabStop = false;
            this.grpCtrlTextPassword.Text = "Password";
            // 
            // securePasswordControl1
            // 
            this.securePasswordControl1.BackColor = System.Drawing.SystemColors.Control;
            this.securePasswordControl1.Location = new System.Drawing.Point(82, 20);
            this.securePasswordControl1.Name = "securePasswordControl1";
            this.securePasswordControl1.Size = new System.Drawing.Size(263, 38);
            this.securePasswordControl1.TabIndex = 43;
            // 
            // lblInvalidPassword
            // 
            this.lblInvalidPassword.AutoSize = true;
            this.lblInvalidPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblInvalidPassword.ForeColor = System.Drawing.Color.Red;
            this.lblInvalidPassword.Location = new System.Drawing.Point(79, 59);
            this.lblInvalidPassword.Name = "lblInvalidPassword";
            this.lblInvalidPassword.Size = new System.Drawing.Size(92, 13);
            this.lblInvalidPassword.TabIndex = 42;
            this.lblInvalidPassword.Text = "Invalid Password!";
            this.lblInvalidPassword.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__251_;
            this.pictureBox2.Location = new System.Drawing.Point(10, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 56);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            // 
            // lblTextPasswordInfo
            // 
            this.lblTextPasswordInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTextPasswordInfo.Location = new System.Drawing.Point(245, 49);
            this.lblTextPasswordInfo.Name = "lblTextPasswordInfo";
            this.lblTextPasswordInfo.Size = new System.Drawing.Size(309, 65);
            this.lblTextPasswordInfo.TabIndex = 34;
            this.lblTextPasswordInfo.Text = "Please provide password for the secure drive \"{0}\"";
            this.lblTextPasswordInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblWelcome1
            // 
            this.lblWelcome1.AutoSize = true;
            this.lblWelcome1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblWelcome1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcome1.Location = new System.Drawing.Point(134, 36);
            this.lblWelcome1.Name = "lblWelcome1";
            this.lblWelcome1.Size = new System.Drawing.Size(89, 21);
            this.lblWelcome1.TabIndex = 33;
            this.lblWelcome1.Text = "Safe öffnen";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.AutoSize = true;
            this.lblWelcomepageTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.lblWelcomepageTitle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(47, 33);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(88, 25);
            this.lblWelcomepageTitle.TabIndex = 32;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__251_;
            this.pictureBox1.Location = new System.Drawing.Point(48, 78);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(151, 167);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 29;
            this.pictureBox1.TabStop = false;
            // 
            // lnkLblChangePasswordTypeTextPassword
            // 
            this.lnkLblChangePasswordTypeTextPassword.AutoSize = true;
            this.lnkLblChangePasswordTypeTextPassword.Location = new System.Drawing.Point(245, 204);
            this.lnkLblChangePasswordTypeTextPassword.Name = "lnkLblChangePasswordTypeTextPassword";
            this.lnkLblChangePasswordTypeTextPassword.Size = new System.Drawing.Size(122, 13);
            this.lnkLblChangePasswordTypeTextPassword.TabIndex = 28;
            this.lnkLblChangePasswordTypeTextPassword.TabStop = true;
            this.lnkLblChangePasswordTypeTextPassword.Text = "Change Passwordtype...";
            this.lnkLblChangePasswordTypeTextPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblChangePasswordType_LinkClicked);
            // 
            // btnOKTextPassword
            // 
            this.btnOKTextPassword.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.schlüssel_24;
            this.btnOKTextPassword.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOKTextPassword.Location = new System.Drawing.Point(429, 207);
            this.btnOKTextPassword.Name = "btnOKTextPassword";
            this.btnOKTextPassword.Size = new System.Drawing.Size(120, 35);
            this.btnOKTextPassword.TabIndex = 5;
            this.btnOKTextPassword.Text = "Open Safe";
            this.btnOKTextPassword.Click += new System.EventHandler(this.btnOKTextPassword_Click);
            // 
            // tabPageProgress
            // 
            this.tabPageProgress.Controls.Add(this.panel2);
            this.tabPageProgress.Location = new System.Drawing.Point(4, 22);
            this.tabPageProgress.Name = "tabPageProgress";
            this.tabPageProgress.Size = new System.Drawing.Size(607, 324);
            this.tabPageProgress.TabIndex = 1;
            this.tabPageProgress.Text = "Progress";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lblBruteForceWait);
            this.panel2.Controls.Add(this.marqueeProgressBarControl1);
            this.panel2.Controls.Add(this.lblStatus);
            this.panel2.Controls.Add(this.lblWelcomeSafe);
            this.panel2.Controls.Add(this.labelControl3);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(607, 324);
            this.panel2.TabIndex = 3;
            // 
            // lblBruteForceWait
            // 
            this.lblBruteForceWait.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBruteForceWait.ForeColor = System.Drawing.Color.Red;
            this.lblBruteForceWait.Location = new System.Drawing.Point(237, 189);
            this.lblBruteForceWait.Name = "lblBruteForceWait";
            this.lblBruteForceWait.Size = new System.Drawing.Size(319, 56);
            this.lblBruteForceWait.TabIndex = 42;
            this.lblBruteForceWait.Text = "You typed in more than 10 wrong passwords. Please wait 30 seconds, to try again...";
            this.lblBruteForceWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBruteForceWait.Visible = false;
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(240, 165);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(319, 18);
            this.marqueeProgressBarControl1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.marqueeProgressBarControl1.TabIndex = 41;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Location = new System.Drawing.Point(237, 97);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(309, 65);
            this.lblStatus.TabIndex = 40;
            this.lblStatus.Text = "Please wait, {0} secure drive \"{1}\"";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblWelcomeSafe
            // 
            this.lblWelcomeSafe.AutoSize = true;
            this.lblWelcomeSafe.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblWelcomeSafe.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomeSafe.Location = new System.Drawing.Point(124, 34);
            this.lblWelcomeSafe.Name = "lblWelcomeSafe";
            this.lblWelcomeSafe.Size = new System.Drawing.Size(89, 21);
            this.lblWelcomeSafe.TabIndex = 36;
            this.lblWelcomeSafe.Text = "Safe öffnen";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.labelControl3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControl3.Location = new System.Drawing.Point(43, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(88, 25);
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "CryptBox";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__251_;
            this.pictureBox3.Location = new System.Drawing.Point(48, 78);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(151, 167);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 30;
            this.pictureBox3.TabStop = false;
            // 
            // tabPageUSBPass
            // 
            this.tabPageUSBPass.Controls.Add(this.panel3);
            this.tabPageUSBPass.Location = new System.Drawing.Point(4, 22);
            this.tabPageUSBPass.Name = "tabPageUSBPass";
            this.tabPageUSBPass.Size = new System.Drawing.Size(607, 324);
            this.tabPageUSBPass.TabIndex = 2;
            this.tabPageUSBPass.Text = "USB Password";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.grpCtrlUSBKey);
            this.panel3.Controls.Add(this.lblUSBPasswordInfo);
            this.panel3.Controls.Add(this.lblWelcome2);
            this.panel3.Controls.Add(this.labelControl5);
            this.panel3.Controls.Add(this.lnkLblChangePasswordTypeUSBPassword);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.btnOKUSB);
            this.panel3.Controls.Add(this.lblLinkUSBDamageLost);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(607, 324);
            this.panel3.TabIndex = 29;
            // 
            // grpCtrlUSBKey
            // 
            this.grpCtrlUSBKey.Controls.Add(this.lblUSBStatus);
            this.grpCtrlUSBKey.Controls.Add(this.picBoxUSBLogo);
            this.grpCtrlUSBKey.Controls.Add(this.lblInvalidPasswordUSB);
            this.grpCtrlUSBKey.Location = new System.Drawing.Point(243, 117);
            this.grpCtrlUSBKey.Name = "grpCtrlUSBKey";
            this.grpCtrlUSBKey.Size = new System.Drawing.Size(306, 84);
            this.grpCtrlUSBKey.TabIndex = 40;
            this.grpCtrlUSBKey.TabStop = false;
            this.grpCtrlUSBKey.Text = "USB key";
            // 
            // lblUSBStatus
            // 
            this.lblUSBStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUSBStatus.Location = new System.Drawing.Point(125, 42);
            this.lblUSBStatus.Name = "lblUSBStatus";
            this.lblUSBStatus.Size = new System.Drawing.Size(129, 13);
            this.lblUSBStatus.TabIndex = 2;
            this.lblUSBStatus.Text = "USB Key not plugged in";
            // 
            // picBoxUSBLogo
            // 
            this.picBoxUSBLogo.Image = ((System.Drawing.Image)(resources.GetObject("picBoxUSBLogo.Image")));
            this.picBoxUSBLogo.Location = new System.Drawing.Point(55, 14);
            this.picBoxUSBLogo.Name = "picBoxUSBLogo";
            this.picBoxUSBLogo.Size = new System.Drawing.Size(64, 64);
            this.picBoxUSBLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxUSBLogo.TabIndex = 1;
            this.picBoxUSBLogo.TabStop = false;
            // 
            // lblInvalidPasswordUSB
            // 
            this.lblInvalidPasswordUSB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInvalidPasswordUSB.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInvalidPasswordUSB.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblInvalidPasswordUSB.Location = new System.Drawing.Point(125, 42);
            this.lblInvalidPasswordUSB.Name = "lblInvalidPasswordUSB";
            this.lblInvalidPasswordUSB.Size = new System.Drawing.Size(88, 13);
            this.lblInvalidPasswordUSB.TabIndex = 3;
            this.lblInvalidPasswordUSB.Text = "Wrong USB-Key";
            this.lblInvalidPasswordUSB.Visible = false;
            // 
            // lblUSBPasswordInfo
            // 
            this.lblUSBPasswordInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUSBPasswordInfo.Location = new System.Drawing.Point(240, 47);
            this.lblUSBPasswordInfo.Name = "lblUSBPasswordInfo";
            this.lblUSBPasswordInfo.Size = new System.Drawing.Size(309, 65);
            this.lblUSBPasswordInfo.TabIndex = 39;
            this.lblUSBPasswordInfo.Text = "Please plug in USB-Key for the secure drive \"{0}\"";
            this.lblUSBPasswordInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblWelcome2
            // 
            this.lblWelcome2.AutoSize = true;
            this.lblWelcome2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblWelcome2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcome2.Location = new System.Drawing.Point(124, 36);
            this.lblWelcome2.Name = "lblWelcome2";
            this.lblWelcome2.Size = new System.Drawing.Size(89, 21);
            this.lblWelcome2.TabIndex = 38;
            this.lblWelcome2.Text = "Safe öffnen";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.labelControl5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControl5.Location = new System.Drawing.Point(43, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(88, 25);
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "CryptBox";
            // 
            // lnkLblChangePasswordTypeUSBPassword
            // 
            this.lnkLblChangePasswordTypeUSBPassword.AutoSize = true;
            this.lnkLblChangePasswordTypeUSBPassword.Location = new System.Drawing.Point(240, 204);
            this.lnkLblChangePasswordTypeUSBPassword.Name = "lnkLblChangePasswordTypeUSBPassword";
            this.lnkLblChangePasswordTypeUSBPassword.Size = new System.Drawing.Size(122, 13);
            this.lnkLblChangePasswordTypeUSBPassword.TabIndex = 28;
            this.lnkLblChangePasswordTypeUSBPassword.TabStop = true;
            this.lnkLblChangePasswordTypeUSBPassword.Text = "Change Passwordtype...";
            this.lnkLblChangePasswordTypeUSBPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblChangePasswordType_LinkClicked);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__251_;
            this.pictureBox4.Location = new System.Drawing.Point(48, 78);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(151, 167);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 32;
            this.pictureBox4.TabStop = false;
            // 
            // btnOKUSB
            // 
            this.btnOKUSB.Enabled = false;
            this.btnOKUSB.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.schlüssel_24;
            this.btnOKUSB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOKUSB.Location = new System.Drawing.Point(429, 207);
            this.btnOKUSB.Name = "btnOKUSB";
            this.btnOKUSB.Size = new System.Drawing.Size(120, 35);
            this.btnOKUSB.TabIndex = 3;
            this.btnOKUSB.Text = "Open Safe";
            this.btnOKUSB.Visible = false;
            this.btnOKUSB.Click += new System.EventHandler(this.btnOKTextPassword_Click);
            // 
            // lblLinkUSBDamageLost
            // 
            this.lblLinkUSBDamageLost.AutoSize = true;
            this.lblLinkUSBDamageLost.Location = new System.Drawing.Point(240, 229);
            this.lblLinkUSBDamageLost.Name = "lblLinkUSBDamageLost";
            this.lblLinkUSBDamageLost.Size = new System.Drawing.Size(126, 13);
            this.lblLinkUSBDamageLost.TabIndex = 42;
            this.lblLinkUSBDamageLost.TabStop = true;
            this.lblLinkUSBDamageLost.Text = "USB-Key Lost or damage";
            this.lblLinkUSBDamageLost.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkUSBDamageLost_LinkClicked);
            // 
            // tabPagePicturePassword
            // 
            this.tabPagePicturePassword.Controls.Add(this.panel4);
            this.tabPagePicturePassword.Location = new System.Drawing.Point(4, 22);
            this.tabPagePicturePassword.Name = "tabPagePicturePassword";
            this.tabPagePicturePassword.Size = new System.Drawing.Size(607, 324);
            this.tabPagePicturePassword.TabIndex = 3;
            this.tabPagePicturePassword.Text = "Picture Password";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.grpControlPicPass);
            this.panel4.Controls.Add(this.lblWelcome3);
            this.panel4.Controls.Add(this.labelControl7);
            this.panel4.Controls.Add(this.lnkLblChangePasswordTypePicPass);
            this.panel4.Controls.Add(this.btnOKPicPass);
            this.panel4.Controls.Add(this.pictureBox5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(607, 324);
            this.panel4.TabIndex = 30;
            // 
            // grpControlPicPass
            // 
            this.grpControlPicPass.Controls.Add(this.lblInvalidPasswordPicPass);
            this.grpControlPicPass.Controls.Add(this.picBoxPicSelect);
            this.grpControlPicPass.Controls.Add(this.btnPicPass);
            this.grpControlPicPass.Location = new System.Drawing.Point(243, 117);
            this.grpControlPicPass.Name = "grpControlPicPass";
            this.grpControlPicPass.Size = new System.Drawing.Size(306, 84);
            this.grpControlPicPass.TabIndex = 42;
            this.grpControlPicPass.TabStop = false;
            this.grpControlPicPass.Text = "USB Key";
            // 
            // lblInvalidPasswordPicPass
            // 
            this.lblInvalidPasswordPicPass.AutoSize = true;
            this.lblInvalidPasswordPicPass.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblInvalidPasswordPicPass.ForeColor = System.Drawing.Color.Red;
            this.lblInvalidPasswordPicPass.Location = new System.Drawing.Point(66, 58);
            this.lblInvalidPasswordPicPass.Name = "lblInvalidPasswordPicPass";
            this.lblInvalidPasswordPicPass.Size = new System.Drawing.Size(92, 13);
            this.lblInvalidPasswordPicPass.TabIndex = 41;
            this.lblInvalidPasswordPicPass.Text = "Invalid Password!";
            this.lblInvalidPasswordPicPass.Visible = false;
            // 
            // picBoxPicSelect
            // 
            this.picBoxPicSelect.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__99__48_gray2;
            this.picBoxPicSelect.Location = new System.Drawing.Point(6, 19);
            this.picBoxPicSelect.Name = "picBoxPicSelect";
            this.picBoxPicSelect.Size = new System.Drawing.Size(50, 50);
            this.picBoxPicSelect.TabIndex = 26;
            this.picBoxPicSelect.TabStop = false;
            // 
            // btnPicPass
            // 
            this.btnPicPass.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__99__24;
            this.btnPicPass.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnPicPass.Location = new System.Drawing.Point(69, 19);
            this.btnPicPass.Name = "btnPicPass";
            this.btnPicPass.Size = new System.Drawing.Size(223, 36);
            this.btnPicPass.TabIndex = 25;
            this.btnPicPass.Text = "Select password using PicPass";
            this.btnPicPass.Click += new System.EventHandler(this.btnPicPass_Click);
            // 
            // lblWelcome3
            // 
            this.lblWelcome3.AutoSize = true;
            this.lblWelcome3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblWelcome3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcome3.Location = new System.Drawing.Point(124, 35);
            this.lblWelcome3.Name = "lblWelcome3";
            this.lblWelcome3.Size = new System.Drawing.Size(89, 21);
            this.lblWelcome3.TabIndex = 40;
            this.lblWelcome3.Text = "Safe öffnen";
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSize = true;
            this.labelControl7.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.labelControl7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControl7.Location = new System.Drawing.Point(43, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(88, 25);
            this.labelControl7.TabIndex = 39;
            this.labelControl7.Text = "CryptBox";
            // 
            // lnkLblChangePasswordTypePicPass
            // 
            this.lnkLblChangePasswordTypePicPass.AutoSize = true;
            this.lnkLblChangePasswordTypePicPass.Location = new System.Drawing.Point(240, 204);
            this.lnkLblChangePasswordTypePicPass.Name = "lnkLblChangePasswordTypePicPass";
            this.lnkLblChangePasswordTypePicPass.Size = new System.Drawing.Size(122, 13);
            this.lnkLblChangePasswordTypePicPass.TabIndex = 27;
            this.lnkLblChangePasswordTypePicPass.TabStop = true;
            this.lnkLblChangePasswordTypePicPass.Text = "Change Passwordtype...";
            this.lnkLblChangePasswordTypePicPass.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblChangePasswordType_LinkClicked);
            // 
            // btnOKPicPass
            // 
            this.btnOKPicPass.Enabled = false;
            this.btnOKPicPass.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.schlüssel_24;
            this.btnOKPicPass.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOKPicPass.Location = new System.Drawing.Point(429, 210);
            this.btnOKPicPass.Name = "btnOKPicPass";
            this.btnOKPicPass.Size = new System.Drawing.Size(120, 35);
            this.btnOKPicPass.TabIndex = 6;
            this.btnOKPicPass.Text = "Open Safe";
            this.btnOKPicPass.Visible = false;
            this.btnOKPicPass.Click += new System.EventHandler(this.btnOKPicPass_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__251_;
            this.pictureBox5.Location = new System.Drawing.Point(48, 78);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(151, 167);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 32;
            this.pictureBox5.TabStop = false;
            // 
            // tabPageIPodPassword
            // 
            this.tabPageIPodPassword.Controls.Add(this.panel5);
            this.tabPageIPodPassword.Location = new System.Drawing.Point(4, 22);
            this.tabPageIPodPassword.Name = "tabPageIPodPassword";
            this.tabPageIPodPassword.Size = new System.Drawing.Size(607, 324);
            this.tabPageIPodPassword.TabIndex = 4;
            this.tabPageIPodPassword.Text = "Ipod Password";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.grpControlIpod);
            this.panel5.Controls.Add(this.lblIpodPasswordInfo);
            this.panel5.Controls.Add(this.lblWelcome4);
            this.panel5.Controls.Add(this.labelControl9);
            this.panel5.Controls.Add(this.linkChangePasswordTypeIpod);
            this.panel5.Controls.Add(this.pictureBox6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(607, 324);
            this.panel5.TabIndex = 32;
            // 
            // grpControlIpod
            // 
            this.grpControlIpod.Controls.Add(this.lblInvalidPasswordIpod);
            this.grpControlIpod.Controls.Add(this.picBoxIpod);
            this.grpControlIpod.Controls.Add(this.lblIpodStatus);
            this.grpControlIpod.Controls.Add(this.labelControl2);
            this.grpControlIpod.Location = new System.Drawing.Point(243, 117);
            this.grpControlIpod.Name = "grpControlIpod";
            this.grpControlIpod.Size = new System.Drawing.Size(306, 84);
            this.grpControlIpod.TabIndex = 44;
            this.grpControlIpod.TabStop = false;
            this.grpControlIpod.Text = "USB Key";
            // 
            // lblInvalidPasswordIpod
            // 
            this.lblInvalidPasswordIpod.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInvalidPasswordIpod.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInvalidPasswordIpod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInvalidPasswordIpod.Location = new System.Drawing.Point(116, 38);
            this.lblInvalidPasswordIpod.Name = "lblInvalidPasswordIpod";
            this.lblInvalidPasswordIpod.Size = new System.Drawing.Size(167, 13);
            this.lblInvalidPasswordIpod.TabIndex = 4;
            this.lblInvalidPasswordIpod.Text = "Wrong Ipod";
            this.lblInvalidPasswordIpod.Visible = false;
            // 
            // picBoxIpod
            // 
            this.picBoxIpod.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.iPod_5G_Alt_64gray;
            this.picBoxIpod.Location = new System.Drawing.Point(46, 14);
            this.picBoxIpod.Name = "picBoxIpod";
            this.picBoxIpod.Size = new System.Drawing.Size(64, 64);
            this.picBoxIpod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxIpod.TabIndex = 1;
            this.picBoxIpod.TabStop = false;
            // 
            // lblIpodStatus
            // 
            this.lblIpodStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIpodStatus.Location = new System.Drawing.Point(116, 38);
            this.lblIpodStatus.Name = "lblIpodStatus";
            this.lblIpodStatus.Size = new System.Drawing.Size(109, 13);
            this.lblIpodStatus.TabIndex = 2;
            this.lblIpodStatus.Text = "Ipod not plugged in";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(116, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Wrong USB-Key";
            this.labelControl2.Visible = false;
            // 
            // lblIpodPasswordInfo
            // 
            this.lblIpodPasswordInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIpodPasswordInfo.Location = new System.Drawing.Point(240, 49);
            this.lblIpodPasswordInfo.Name = "lblIpodPasswordInfo";
            this.lblIpodPasswordInfo.Size = new System.Drawing.Size(309, 65);
            this.lblIpodPasswordInfo.TabIndex = 43;
            this.lblIpodPasswordInfo.Text = "Please plug in USB-Key for the secure drive \"{0}\"";
            this.lblIpodPasswordInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblWelcome4
            // 
            this.lblWelcome4.AutoSize = true;
            this.lblWelcome4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblWelcome4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcome4.Location = new System.Drawing.Point(124, 39);
            this.lblWelcome4.Name = "lblWelcome4";
            this.lblWelcome4.Size = new System.Drawing.Size(89, 21);
            this.lblWelcome4.TabIndex = 42;
            this.lblWelcome4.Text = "Safe öffnen";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSize = true;
            this.labelControl9.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.labelControl9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControl9.Location = new System.Drawing.Point(43, 36);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(88, 25);
            this.labelControl9.TabIndex = 41;
            this.labelControl9.Text = "CryptBox";
            // 
            // linkChangePasswordTypeIpod
            // 
            this.linkChangePasswordTypeIpod.AutoSize = true;
            this.linkChangePasswordTypeIpod.Location = new System.Drawing.Point(240, 204);
            this.linkChangePasswordTypeIpod.Name = "linkChangePasswordTypeIpod";
            this.linkChangePasswordTypeIpod.Size = new System.Drawing.Size(122, 13);
            this.linkChangePasswordTypeIpod.TabIndex = 31;
            this.linkChangePasswordTypeIpod.TabStop = true;
            this.linkChangePasswordTypeIpod.Text = "Change Passwordtype...";
            this.linkChangePasswordTypeIpod.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblChangePasswordType_LinkClicked);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__251_;
            this.pictureBox6.Location = new System.Drawing.Point(48, 78);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(151, 167);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 32;
            this.pictureBox6.TabStop = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(66, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Invalid Password!";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__99__48_gray2;
            this.pictureBox7.Location = new System.Drawing.Point(6, 19);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(50, 50);
            this.pictureBox7.TabIndex = 26;
            this.pictureBox7.TabStop = false;
            // 
            // button1
            // 
            this.button1.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__99__24;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button1.Location = new System.Drawing.Point(69, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(223, 36);
            this.button1.TabIndex = 25;
            this.button1.Text = "Select password using PicPass";
            // 
            // openFileDialogSafeDriveLocation
            // 
            this.openFileDialogSafeDriveLocation.Filter = "Safe files|*.safe|All files|*.*";
            // 
            // OpenCloseDriveDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 328);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OpenCloseDriveDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Open Drive";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpenCloseDriveDialog_FormClosing);
            this.Shown += new System.EventHandler(this.OpenCloseDriveDialog_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabTextpassword.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpCtrlTextPassword.ResumeLayout(false);
            this.grpCtrlTextPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPageProgress.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPageUSBPass.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grpCtrlUSBKey.ResumeLayout(false);
            this.grpCtrlUSBKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUSBLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabPagePicturePassword.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grpControlPicPass.ResumeLayout(false);
            this.grpControlPicPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPicSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabPageIPodPassword.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.grpControlIpod.ResumeLayout(false);
            this.grpControlIpod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxIpod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabTextpassword;
        private System.Windows.Forms.TabPage tabPageProgress;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private System.Windows.Forms.Button btnPicPass;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.TabPage tabPageUSBPass;
        private System.Windows.Forms.Button btnOKUSB;
        private System.Windows.Forms.PictureBox picBoxUSBLogo;
        private DevExpress.XtraEditors.LabelControl lblUSBStatus;
        private System.Windows.Forms.TabPage tabPagePicturePassword;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnOKTextPassword;
        private System.Windows.Forms.Button btnOKPicPass;
        private System.Windows.Forms.TabPage tabPageIPodPassword;
        private DevExpress.XtraEditors.LabelControl lblInvalidPasswordUSB;
        private System.Windows.Forms.PictureBox picBoxPicSelect;
        private System.Windows.Forms.LinkLabel lnkLblChangePasswordTypeTextPassword;
        private System.Windows.Forms.LinkLabel lnkLblChangePasswordTypeUSBPassword;
        private System.Windows.Forms.LinkLabel lnkLblChangePasswordTypePicPass;
        private System.Windows.Forms.LinkLabel linkChangePasswordTypeIpod;
        private DevExpress.XtraEditors.LabelControl lblIpodStatus;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.PictureBox picBoxIpod;
        private DevExpress.XtraEditors.LabelControl lblInvalidPasswordIpod;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label lblWelcomepageTitle;
        private System.Windows.Forms.Label lblWelcome1;
        private System.Windows.Forms.Label lblWelcomeSafe;
        private System.Windows.Forms.Label labelControl3;
        private System.Windows.Forms.Label lblWelcome2;
        private System.Windows.Forms.Label labelControl5;
        private System.Windows.Forms.Label lblWelcome3;
        private System.Windows.Forms.Label labelControl7;
        private System.Windows.Forms.Label lblWelcome4;
        private System.Windows.Forms.Label labelControl9;
        private System.Windows.Forms.Label lblInvalidPasswordPicPass;
        private System.Windows.Forms.Label lblInvalidPassword;
        private System.Windows.Forms.Label lblTextPasswordInfo;
        private System.Windows.Forms.Label lblUSBPasswordInfo;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblIpodPasswordInfo;
        private System.Windows.Forms.GroupBox grpCtrlUSBKey;
        private System.Windows.Forms.GroupBox grpCtrlTextPassword;
        private System.Windows.Forms.GroupBox grpControlPicPass;
        private System.Windows.Forms.GroupBox grpControlIpod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar marqueeProgressBarControl1;
        private System.Windows.Forms.Label lblBruteForceWait;
        private System.Windows.Forms.OpenFileDialog openFileDialogSafeDriveLocation;
        private Obrotia.CryptBox.Framework.Controls.SecurePasswordControl securePasswordControl1;
        private System.Windows.Forms.LinkLabel lblLinkUSBDamageLost;
    }
}
