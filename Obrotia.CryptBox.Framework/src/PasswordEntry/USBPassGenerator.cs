/*
 * Dialog that lets the user pick a USB disk to act as the password for a drive. Password and
 * USBDescription are read straight from the embedded drive-list control. OK starts disabled and is
 * switched on or off by the control's driveChoosen event, and Refresh asks the control to rescan.
 * Pressing OK closes the dialog with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;



using DevExpress.XtraEditors;


namespace Obrotia.CryptBox.Framework.PasswordEntry
{
	/// <summary>
	/// Summary description for USBPassGenerator.
	/// </summary>
    public class USBPassGenerator : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList usbPassGeneratorControl1;
        private DevExpress.XtraEditors.LabelControl lblUSBDescription;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnRefreshList;

        public USBPassGenerator()
		{
			InitializeComponent();
            // Subscribing has to come after InitializeComponent, because the control is created
            // there. The handler keeps OK enabled only while a drive is chosen.
            usbPassGeneratorControl1.driveChoosen += new Controls.PasswordDriveList.DriveChoosenDelegate(usbPassGeneratorControl1_driveChoosen);
        }

        private void usbPassGeneratorControl1_driveChoosen(bool driveChoosen)
        {
            btnOK.Enabled = driveChoosen;
        }

        public string Password
        {
            get
            {
                // Read from the control each time it is queried, so it reflects the control's
                // current selection.
                return usbPassGeneratorControl1.Password;
            }
        }

        public char USBDescription
        {
            get
            {
                // Returns the chosen drive's letter as a char rather than any descriptive text.
                return usbPassGeneratorControl1.USBDriveLetter;
            }
        }

        private void btnRefreshList_Click(object sender, System.EventArgs e)
        {
            // Only the control's drive list is rebuilt. OK is updated through the driveChoosen
            // event, if the control raises it.
            usbPassGeneratorControl1.RefreshList();
        }



	#region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUSBDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.usbPassGeneratorControl1 = new Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList();
            this.SuspendLayout();
            // 
            // lblUSBDescription
            // 
            this.lblUSBDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUSBDescription.Location = new System.Drawing.Point(12, 12);
            this.lblUSBDescription.Name = "lblUSBDescription";
            this.lblUSBDescription.Size = new System.Drawing.Size(516, 26);
            this.lblUSBDescription.TabIndex = 1;
            this.lblUSBDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves" +
                " as the password for the previously selected SafeDrive.";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(435, 325);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // btnRefreshList
            // 
            this.btnRefreshList.Location = new System.Drawing.Point(12, 325);
            this.btnRefreshList.Name = "btnRefreshList";
            this.btnRefreshList.Size = new System.Drawing.Size(91, 28);
            this.btnRefreshList.TabIndex = 3;
            this.btnRefreshList.Text = "Refresh";
            this.btnRefreshList.Click += new System.EventHandler(this.btnRefreshList_Click);
            // 
            // usbPassGeneratorControl1
            // 
            this.usbPassGeneratorControl1.Location = new System.Drawing.Point(12, 52);
            this.usbPassGeneratorControl1.Name = "usbPassGeneratorControl1";
            this.usbPassGeneratorControl1.Size = new System.Drawing.Size(514, 267);
            this.usbPassGeneratorControl1.TabIndex = 0;
            // 
            // USBPassGenerator
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 362);
            this.Controls.Add(this.btnRefreshList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblUSBDescription);
            this.Controls.Add(this.usbPassGeneratorControl1);
            this.Name = "USBPassGenerator";
            this.Text = "USBPassGenerator";
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

    }
}
