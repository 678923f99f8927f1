/*
 * Shows a dialog where the user picks a password type and, for device-based types, the device that
 * acts as the key. The text and picture choices set the type and close at once with
 * DialogResult.OK. The USB and iPod choices set the type and switch to a page with a device list;
 * that page's OK button is enabled only after the list reports a chosen drive. The constructor
 * subscribes to device arrival and removal events so both lists refresh as devices come and go.
 * After the dialog closes, callers read PasswordType and, for device types, USBPassword.
 */
using System;

using System.Drawing;


using System.ComponentModel;

using System.Windows.Forms;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
#region Using directives.
using Obrotia.CryptBox.Framework.Controls;

using AbFlexTrans;
#endregion
	/// <summary>
	/// For choosing the type of password.
	/// </summary>
	public class PasswordTypeDialog : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// Set only by the command link handlers; until one runs it holds the enum's default value.
		/// It keeps the last choice even after the back button returns to the main page.
		/// </summary>
		private PasswordTypeEnum passwordType;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
		private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
		private DevExpress.XtraEditors.PictureEdit pictureEdit16;
		private Vista_Api.CommandLink commandLink1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit11;
		private DevExpress.XtraEditors.PictureEdit pictureEdit9;
		private DevExpress.XtraEditors.PictureEdit pictureEdit8;
		private Vista_Api.CommandLink commandLinkUSBPassword;
		private Vista_Api.CommandLink commandLinkPicPassword;
		private Vista_Api.CommandLink commandLinkTextPassword;
		private DevExpress.XtraEditors.PictureEdit pictureEdit12;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabPageMain;
		private DevExpress.XtraTab.XtraTabPage tabPageUSBPassword;
		private System.Windows.Forms.Panel panel2;
		private DevExpress.XtraEditors.SimpleButton btnRefreshUSBList;
		private DevExpress.XtraEditors.LabelControl lblUSBDescription;
		private DevExpress.XtraEditors.GroupControl grpCtrlUSBList;
		private USBPasswordDriveList usbPassGeneratorControl1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit14;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraTab.XtraTabPage tabPageIpodPassword;
		private System.Windows.Forms.Panel panel3;
		private DevExpress.XtraEditors.SimpleButton btnIpodOk;
		private DevExpress.XtraEditors.SimpleButton btnRefreshIpodList;
		private DevExpress.XtraEditors.LabelControl lblIpodDescription;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private IpodPasswordDriveList ipodPasswordDriveList;
		private DevExpress.XtraEditors.PictureEdit picEditIpod;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolBtnBack;

		public PasswordTypeEnum PasswordType {
			get {
				return this.passwordType;
			}
		}

		/// <summary>
		/// Builds the key from the selected device. For USB, the drive letter becomes a root path
		/// (for example E gives "E:\") and is passed to the serial-number encoder. For iPod, the
		/// list's Password is passed to the double-hash helper. Any other type returns null, so
		/// read this only after a device page's OK button has closed the dialog.
		/// </summary>
		public string USBPassword {
			get {
				if (this.passwordType == PasswordTypeEnum.USBPassword) {
					return Helpers.GetEncodedUSBSerialNumber( String.Format("{0}:\\", this.usbPassGeneratorControl1.USBDriveLetter));

				} else if (this.passwordType == PasswordTypeEnum.IpodPassword) {
					return Helpers.GetDoubleHashedIpodSerialNumber( this.ipodPasswordDriveList.Password);
				}
				return null;
			}
		}

		public PasswordTypeDialog() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Picks the centering mode from whether the form has a parent at the moment the
			// constructor runs.
			this.StartPosition = this.Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

			// With tab headers hidden, the page can change only through the command links and the
			// back button.
			tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			// Localized strings replace the designer's default texts. The title key falls back to
			// the given German text when no translation exists.
			this.Text = LanguageManager.Instance.GetTranslation("PasswordTypeDialog.Title", "Passworttyp auswählen");
			commandLinkTextPassword.Text = StringConstants.wPasswordTypeCmdLinkPassword;
			commandLinkTextPassword.Description = StringConstants.wPasswordTypeCmdLinkPasswordDescription;
			commandLinkPicPassword.Text = StringConstants.wPasswordTypeCmdLinkPicPass;
			commandLinkPicPassword.Description = StringConstants.wPasswordTypeCmdLinkPicPassDescription;
			commandLinkUSBPassword.Text = StringConstants.wPasswordTypeCmdLinkUSBPass;
			commandLinkUSBPassword.Description = StringConstants.wPasswordTypeCmdLinkUSBPassDescription;
			commandLink1.Text = StringConstants.wPasswordTypeCmdLinkIpodPass;
			commandLink1.Description = StringConstants.wPasswordTypeCmdLinkIpodPassDescription;

			lblWelcomepageTitle2.Text = LanguageManager.Instance.GetTranslation("PasswordTypeDialog.Title", "Passworttyp auswählen");
			lblWelcomepageTitle.Text = StringConstants.ApplicationName;
			this.lblUSBDescription.Text = StringConstants.wUSBPassDescription;
			this.lblIpodDescription.Text = StringConstants.wIpodPassDescription;
			this.grpCtrlUSBList.Text = StringConstants.wUSBPassUSBDrives;
			this.groupControl1.Text = StringConstants.wIpodPassIpods;
			this.btnRefreshUSBList.Text = StringConstants.Refresh;
			this.btnRefreshIpodList.Text = StringConstants.Refresh;
			this.btnOK.Text = StringConstants.OK;
			this.btnIpodOk.Text = StringConstants.OK;

			// register listener for usb plugs
			USBDeviceListener.Instance.slaveUSBDeviceArrived += new USBDetectorEventHandler(this.USBHookHandler);
			// Arrival and removal both go to one handler, which ignores the drive letter and
			// reloads the whole list. That is why the call with 'Z' below simply fills the list
			// once at startup.
			USBDeviceListener.Instance.slaveUSBDeviceRemoved += new USBDetectorEventHandler(this.USBHookHandler);
			
			// refresh list
			this.USBHookHandler('Z');

			// register listener for ipod plugs
			IpodDeviceListener.Instance.slaveIpodArrived += new IpodHook.IpodEvent(IpodDeviceEvent);
			// The iPod events follow the same pattern: the serial is ignored and the list is
			// rebuilt.
			IpodDeviceListener.Instance.slaveIpodRemoved += new IpodHook.IpodEvent(IpodDeviceEvent);

		}

		private void IpodDeviceEvent(string serial) {
			// refresh list without letting the drive busy
			this.ipodPasswordDriveList.RefreshList();
		}

		/// <summary>
		/// btnOK starts disabled in the designer, so the USB page can only be confirmed once the
		/// list reports a selection.
		/// </summary>
		private void usbPassGeneratorControl1_driveChoosen(bool driveChoosen) {
			this.btnOK.Enabled = driveChoosen;
		}
		#region Event handling for USB

		/// <summary>
		/// handles the slaveUSBDeviceArrived and the slaveUSBDeviceRemoved event
		/// </summary>
		/// <param name="driveLetter">the drive letter of the inserted/removed USB Stick</param>
		private void USBHookHandler(char driveLetter) {
			// refresh list without letting the drive busy
			this.usbPassGeneratorControl1.RefreshList();
		}
		#endregion


		#region Event Handling
		/// <summary>
		/// Text and picture passwords need no device, so choosing one ends the dialog directly.
		/// </summary>
		private void commandLinkTextPassword_Click(object sender, EventArgs e) {
			this.passwordType = PasswordTypeEnum.TextPassword;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void commandLinkPicPassword_Click(object sender, EventArgs e) {
			this.passwordType = PasswordTypeEnum.PicturePassword;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Unlike the text and picture choices, this does not close the dialog. Confirmation
		/// happens through btnOK on the USB page.
		/// </summary>
		private void commandLinkUSBPassword_Click(object sender, EventArgs e) {
			this.passwordType = PasswordTypeEnum.USBPassword;
			this.tabControl.SelectedTabPage = this.tabPageUSBPassword;
		}

		private void commandLinkIpodPassword_Click(object sender, EventArgs e) {
			this.passwordType = PasswordTypeEnum.IpodPassword;
			this.tabControl.SelectedTabPage = this.tabPageIpodPassword;
		}

		/// <summary>
		/// passwordType is already USBPassword here because this button sits only on the USB page.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// SelectedPageChanging fires before the switch, so e.Page is the target page. The back
		/// button is enabled on every page except the main one.
		/// </summary>
		private void tabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e) {
			this.toolBtnBack.Enabled = e.Page != tabPageMain;
		}

		private void toolBtnBack_Click(object sender, EventArgs e) {
			this.tabControl.SelectedTabPage = this.tabPageMain;
		}

		private void btnRefreshUSBList_Click(object sender, EventArgs e) {
			this.usbPassGeneratorControl1.RefreshList();
		}

		private void btnRefreshIpodList_Click(object sender, EventArgs e) {
			this.ipodPasswordDriveList.RefreshList();
		}

		private void ipodPasswordDriveList_driveChoosen(bool driveChoosen) {
			this.btnIpodOk.Enabled = driveChoosen;
		}

		/// <summary>
		/// passwordType is already IpodPassword, set when the iPod command link opened this page.
		/// </summary>
		private void btnIpodOk_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing ) {
			if (disposing && ( components != null )) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Lays out a toolbar above a tab control with three pages: the main choice page, the USB
		/// page and the iPod page. The captions set here are overwritten by the constructor after
		/// this method returns.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordTypeDialog));
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
			this.commandLink1 = new Vista_Api.CommandLink();
			this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
			this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
			this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
			this.commandLinkUSBPassword = new Vista_Api.CommandLink();
			this.commandLinkPicPassword = new Vista_Api.CommandLink();
			this.commandLinkTextPassword = new Vista_Api.CommandLink();
			this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
			this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
			this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageMain = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageUSBPassword = new DevExpress.XtraTab.XtraTabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnRefreshUSBList = new DevExpress.XtraEditors.SimpleButton();
			this.lblUSBDescription = new DevExpress.XtraEditors.LabelControl();
			this.grpCtrlUSBList = new DevExpress.XtraEditors.GroupControl();
			this.usbPassGeneratorControl1 = new Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList();
			this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
			this.tabPageIpodPassword = new DevExpress.XtraTab.XtraTabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnIpodOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnRefreshIpodList = new DevExpress.XtraEditors.SimpleButton();
			this.lblIpodDescription = new DevExpress.XtraEditors.LabelControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.ipodPasswordDriveList = new Obrotia.CryptBox.Framework.Controls.IpodPasswordDriveList();
			this.picEditIpod = new DevExpress.XtraEditors.PictureEdit();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolBtnBack = new System.Windows.Forms.ToolStripButton();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabPageMain.SuspendLayout();
			this.tabPageUSBPassword.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).BeginInit();
			this.grpCtrlUSBList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
			this.tabPageIpodPassword.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.pictureEdit16);
			this.panel1.Controls.Add(this.commandLink1);
			this.panel1.Controls.Add(this.pictureEdit11);
			this.panel1.Controls.Add(this.pictureEdit9);
			this.panel1.Controls.Add(this.pictureEdit8);
			this.panel1.Controls.Add(this.commandLinkUSBPassword);
			this.panel1.Controls.Add(this.commandLinkPicPassword);
			this.panel1.Controls.Add(this.commandLinkTextPassword);
			this.panel1.Controls.Add(this.pictureEdit12);
			this.panel1.Controls.Add(this.lblWelcomepageTitle2);
			this.panel1.Controls.Add(this.lblWelcomepageTitle);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(632, 377);
			this.panel1.TabIndex = 0;
			// 
			// pictureEdit16
			// 
			this.pictureEdit16.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.iPod_5G_Alt;
			this.pictureEdit16.Location = new System.Drawing.Point(264, 285);
			this.pictureEdit16.Name = "pictureEdit16";
			this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit16.Properties.ShowMenu = false;
			this.pictureEdit16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEdit16.Size = new System.Drawing.Size(54, 51);
			this.pictureEdit16.TabIndex = 63;
			// 
			// commandLink1
			// 
			this.commandLink1.BackColor = System.Drawing.Color.White;
			this.commandLink1.Description = "Verwenden Sie Ihren Ipod als Schlüssel";
			this.commandLink1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.commandLink1.Location = new System.Drawing.Point(324, 285);
			this.commandLink1.Name = "commandLink1";
			this.commandLink1.Size = new System.Drawing.Size(292, 59);
			this.commandLink1.TabIndex = 62;
			this.commandLink1.TabStop = false;
			this.commandLink1.Text = "Ipod verwenden";
			this.commandLink1.UseVisualStyleBackColor = true;
			this.commandLink1.Click += new System.EventHandler(this.commandLinkIpodPassword_Click);
			// 
			// pictureEdit11
			// 
			this.pictureEdit11.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__26_;
			this.pictureEdit11.Location = new System.Drawing.Point(264, 214);
			this.pictureEdit11.Name = "pictureEdit11";
			this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit11.Properties.ShowMenu = false;
			this.pictureEdit11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEdit11.Size = new System.Drawing.Size(54, 51);
			this.pictureEdit11.TabIndex = 61;
			// 
			// pictureEdit9
			// 
			this.pictureEdit9.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__99_;
			this.pictureEdit9.Location = new System.Drawing.Point(264, 143);
			this.pictureEdit9.Name = "pictureEdit9";
			this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit9.Properties.ShowMenu = false;
			this.pictureEdit9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEdit9.Size = new System.Drawing.Size(54, 51);
			this.pictureEdit9.TabIndex = 60;
			// 
			// pictureEdit8
			// 
			this.pictureEdit8.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__96_;
			this.pictureEdit8.Location = new System.Drawing.Point(264, 84);
			this.pictureEdit8.Name = "pictureEdit8";
			this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
			this.commandLinkUSBPassword.Location = new System.Drawing.Point(324, 220);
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
			this.commandLinkPicPassword.Location = new System.Drawing.Point(324, 155);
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
			this.commandLinkTextPassword.Location = new System.Drawing.Point(324, 90);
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
			this.pictureEdit12.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__25_1;
			this.pictureEdit12.Location = new System.Drawing.Point(43, 84);
			this.pictureEdit12.Name = "pictureEdit12";
			this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit12.Properties.ShowMenu = false;
			this.pictureEdit12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEdit12.Size = new System.Drawing.Size(178, 178);
			this.pictureEdit12.TabIndex = 55;
			// 
			// lblWelcomepageTitle2
			// 
			this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblWelcomepageTitle2.Location = new System.Drawing.Point(108, 27);
			this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
			this.lblWelcomepageTitle2.Size = new System.Drawing.Size(141, 21);
			this.lblWelcomepageTitle2.TabIndex = 29;
			this.lblWelcomepageTitle2.Text = "Passwort auswählen";
			// 
			// lblWelcomepageTitle
			// 
			this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblWelcomepageTitle.Location = new System.Drawing.Point(26, 24);
			this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
			this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 25);
			this.lblWelcomepageTitle.TabIndex = 28;
			this.lblWelcomepageTitle.Text = "CryptBox";
			// 
			// tabControl
			// 
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 25);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabPageMain;
			this.tabControl.Size = new System.Drawing.Size(640, 405);
			this.tabControl.TabIndex = 1;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageMain,
            this.tabPageUSBPassword,
            this.tabPageIpodPassword});
			this.tabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabControl_SelectedPageChanging);
			// 
			// tabPageMain
			// 
			this.tabPageMain.Controls.Add(this.panel1);
			this.tabPageMain.Name = "tabPageMain";
			this.tabPageMain.Size = new System.Drawing.Size(632, 377);
			this.tabPageMain.Text = "tabPageMain";
			// 
			// tabPageUSBPassword
			// 
			this.tabPageUSBPassword.Controls.Add(this.panel2);
			this.tabPageUSBPassword.Name = "tabPageUSBPassword";
			this.tabPageUSBPassword.Size = new System.Drawing.Size(632, 377);
			this.tabPageUSBPassword.Text = "tabPageUSBPassword";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.btnOK);
			this.panel2.Controls.Add(this.btnRefreshUSBList);
			this.panel2.Controls.Add(this.lblUSBDescription);
			this.panel2.Controls.Add(this.grpCtrlUSBList);
			this.panel2.Controls.Add(this.pictureEdit14);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(632, 377);
			this.panel2.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Enabled = false;
			this.btnOK.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.yes_small;
			this.btnOK.Location = new System.Drawing.Point(501, 329);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(120, 36);
			this.btnOK.TabIndex = 9;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnRefreshUSBList
			// 
			this.btnRefreshUSBList.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.arrow_refresh_blue;
			this.btnRefreshUSBList.Location = new System.Drawing.Point(151, 329);
			this.btnRefreshUSBList.Name = "btnRefreshUSBList";
			this.btnRefreshUSBList.Size = new System.Drawing.Size(120, 36);
			this.btnRefreshUSBList.TabIndex = 8;
			this.btnRefreshUSBList.Text = "Refresh";
			this.btnRefreshUSBList.Click += new System.EventHandler(this.btnRefreshUSBList_Click);
			// 
			// lblUSBDescription
			// 
			this.lblUSBDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblUSBDescription.Location = new System.Drawing.Point(153, 49);
			this.lblUSBDescription.Name = "lblUSBDescription";
			this.lblUSBDescription.Size = new System.Drawing.Size(423, 26);
			this.lblUSBDescription.TabIndex = 7;
			this.lblUSBDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
				" as the password for the previously selected SafeDrive.";
			// 
			// grpCtrlUSBList
			// 
			this.grpCtrlUSBList.Controls.Add(this.usbPassGeneratorControl1);
			this.grpCtrlUSBList.Location = new System.Drawing.Point(151, 93);
			this.grpCtrlUSBList.Name = "grpCtrlUSBList";
			this.grpCtrlUSBList.Size = new System.Drawing.Size(470, 230);
			this.grpCtrlUSBList.TabIndex = 6;
			this.grpCtrlUSBList.Text = "USB-Laufwerke";
			// 
			// usbPassGeneratorControl1
			// 
			this.usbPassGeneratorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.usbPassGeneratorControl1.Location = new System.Drawing.Point(2, 22);
			this.usbPassGeneratorControl1.Name = "usbPassGeneratorControl1";
			this.usbPassGeneratorControl1.Size = new System.Drawing.Size(466, 206);
			this.usbPassGeneratorControl1.TabIndex = 1;
			this.usbPassGeneratorControl1.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(this.usbPassGeneratorControl1_driveChoosen);
			// 
			// pictureEdit14
			// 
			this.pictureEdit14.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.USB_Key;
			this.pictureEdit14.Location = new System.Drawing.Point(3, -24);
			this.pictureEdit14.Name = "pictureEdit14";
			this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit14.Properties.ShowMenu = false;
			this.pictureEdit14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEdit14.Size = new System.Drawing.Size(142, 211);
			this.pictureEdit14.TabIndex = 5;
			// 
			// tabPageIpodPassword
			// 
			this.tabPageIpodPassword.Controls.Add(this.panel3);
			this.tabPageIpodPassword.Name = "tabPageIpodPassword";
			this.tabPageIpodPassword.Size = new System.Drawing.Size(632, 377);
			this.tabPageIpodPassword.Text = "tabPageIpodPassword";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.btnIpodOk);
			this.panel3.Controls.Add(this.btnRefreshIpodList);
			this.panel3.Controls.Add(this.lblIpodDescription);
			this.panel3.Controls.Add(this.groupControl1);
			this.panel3.Controls.Add(this.picEditIpod);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(632, 377);
			this.panel3.TabIndex = 1;
			// 
			// btnIpodOk
			// 
			this.btnIpodOk.Enabled = false;
			this.btnIpodOk.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.yes_small;
			this.btnIpodOk.Location = new System.Drawing.Point(501, 329);
			this.btnIpodOk.Name = "btnIpodOk";
			this.btnIpodOk.Size = new System.Drawing.Size(120, 36);
			this.btnIpodOk.TabIndex = 9;
			this.btnIpodOk.Text = "OK";
			this.btnIpodOk.Click += new System.EventHandler(this.btnIpodOk_Click);
			// 
			// btnRefreshIpodList
			// 
			this.btnRefreshIpodList.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.arrow_refresh_blue;
			this.btnRefreshIpodList.Location = new System.Drawing.Point(151, 329);
			this.btnRefreshIpodList.Name = "btnRefreshIpodList";
			this.btnRefreshIpodList.Size = new System.Drawing.Size(120, 36);
			this.btnRefreshIpodList.TabIndex = 8;
			this.btnRefreshIpodList.Text = "Refresh";
			this.btnRefreshIpodList.Click += new System.EventHandler(this.btnRefreshIpodList_Click);
			// 
			// lblIpodDescription
			// 
			this.lblIpodDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblIpodDescription.Location = new System.Drawing.Point(153, 49);
			this.lblIpodDescription.Name = "lblIpodDescription";
			this.lblIpodDescription.Size = new System.Drawing.Size(423, 26);
			this.lblIpodDescription.TabIndex = 7;
			this.lblIpodDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
				" as the password for the previously selected SafeDrive.";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.ipodPasswordDriveList);
			this.groupControl1.Location = new System.Drawing.Point(151, 93);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(470, 230);
			this.groupControl1.TabIndex = 6;
			this.groupControl1.Text = "Ipods";
			// 
			// ipodPasswordDriveList
			// 
			this.ipodPasswordDriveList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ipodPasswordDriveList.Location = new System.Drawing.Point(2, 22);
			this.ipodPasswordDriveList.Name = "ipodPasswordDriveList";
			this.ipodPasswordDriveList.Size = new System.Drawing.Size(466, 206);
			this.ipodPasswordDriveList.TabIndex = 1;
			this.ipodPasswordDriveList.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(this.ipodPasswordDriveList_driveChoosen);
			// 
			// picEditIpod
			// 
			this.picEditIpod.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.iPod_5G_Alt;
			this.picEditIpod.Location = new System.Drawing.Point(3, -24);
			this.picEditIpod.Name = "picEditIpod";
			this.picEditIpod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.picEditIpod.Properties.ShowMenu = false;
			this.picEditIpod.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.picEditIpod.Size = new System.Drawing.Size(142, 211);
			this.picEditIpod.TabIndex = 5;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnBack});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(640, 25);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolBtnBack
			// 
			this.toolBtnBack.Enabled = false;
			this.toolBtnBack.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.arrow_left;
			this.toolBtnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnBack.Name = "toolBtnBack";
			this.toolBtnBack.Size = new System.Drawing.Size(64, 22);
			this.toolBtnBack.Text = "Zurück";
			this.toolBtnBack.Click += new System.EventHandler(this.toolBtnBack_Click);
			// 
			// PasswordTypeDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 430);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PasswordTypeDialog";
			this.Text = "PasswordTypeDialog";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabPageMain.ResumeLayout(false);
			this.tabPageUSBPassword.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).EndInit();
			this.grpCtrlUSBList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
			this.tabPageIpodPassword.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
