/*
 * A single-selection details list whose subclasses fill rows in RefreshList and store a chosen
 * value into the protected password field in ChooseCurrentDrive. Callers read that value back
 * through Password. The Load event triggers RefreshList. Each selection change calls
 * ChooseCurrentDrive and then raises driveChoosen, telling handlers whether a row is selected.
 */
using System;
using System.Collections.Generic;

namespace Obrotia.CryptBox.Framework.Controls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Obrotia.CryptBox.Framework;

    public class PasswordDriveList : UserControl
    {
        public delegate void DriveChoosenDelegate(bool driveChoosen);
        public event DriveChoosenDelegate driveChoosen;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Protected so subclasses can add rows and remove columns. They rely on the column order
        /// set in InitializeComponent: drive, type, total size, free space.
        /// </summary>
        protected ListView lstUSBDrives;
        protected string password = "";

        public PasswordDriveList()
        {
            this.InitializeComponent();

            // Any failure in the translation lookup is swallowed, which leaves the designer's
            // English header texts.
            try
            {
                colDriveName.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colDriveName", "Drive");
                colType.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colType", "Type");
                colTotalSpace.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colTotalSpace", "Total size");
                colFreeSpace.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("NewPortableSafeWizard.colFreeSpace", "Free Space");
            }
            catch
            {
            }
        }



        #region Properties
        public string Password
        {
          get { return this.password; }
        

        }
        #endregion

        private void USBPassGenerator_Load(object sender, EventArgs e)
        {
            this.RefreshList();
        }

        /// <summary>
        /// Empty here. Subclasses such as IpodPasswordDriveList override it to read the selected
        /// row.
        /// </summary>
        protected virtual void ChooseCurrentDrive()
        {

        }

        private void lstUSBDrives_SelectedIndexChanged(object sender, EventArgs e)
	    {
            this.ChooseCurrentDrive();
            // Raised after ChooseCurrentDrive, so handlers can already read Password. It passes
            // false when the selection was cleared.
            if (this.driveChoosen != null)
                this.driveChoosen(lstUSBDrives.SelectedItems.Count > 0);
        }

        public virtual void RefreshList()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generiert

        private ColumnHeader colDriveName;
        private ColumnHeader colType;
        private ColumnHeader colTotalSpace;
        private ColumnHeader colFreeSpace;

        private void InitializeComponent()
        {
            this.lstUSBDrives = new System.Windows.Forms.ListView();
            this.colDriveName = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colTotalSpace = new System.Windows.Forms.ColumnHeader();
            this.colFreeSpace = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lstUSBDrives
            // 
            this.lstUSBDrives.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstUSBDrives.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDriveName,
            this.colType,
            this.colTotalSpace,
            this.colFreeSpace});
            this.lstUSBDrives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstUSBDrives.FullRowSelect = true;
            this.lstUSBDrives.GridLines = true;
            this.lstUSBDrives.Location = new System.Drawing.Point(0, 0);
            this.lstUSBDrives.MultiSelect = false;
            this.lstUSBDrives.Name = "lstUSBDrives";
            this.lstUSBDrives.Size = new System.Drawing.Size(517, 282);
            this.lstUSBDrives.TabIndex = 32;
            this.lstUSBDrives.UseCompatibleStateImageBehavior = false;
            this.lstUSBDrives.View = System.Windows.Forms.View.Details;
            this.lstUSBDrives.SelectedIndexChanged += new System.EventHandler(this.lstUSBDrives_SelectedIndexChanged);

            // 
            // colDriveName
            // 
            this.colDriveName.Text = "Drive";
            this.colDriveName.Width = 135;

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
            // PasswordDriveList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lstUSBDrives);
            this.Name = "PasswordDriveList";
            this.Size = new System.Drawing.Size(517, 282);
            this.Load += new System.EventHandler(this.USBPassGenerator_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
