using AbFlexTrans;
namespace Obrotia.CryptBox.DiskEncryption.Controls
{
    partial class DriveOverviewControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.lblDriveMiss = new System.Windows.Forms.LinkLabel();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblDriveLetter = new DevExpress.XtraEditors.LabelControl();
            this.picBoxDrive = new System.Windows.Forms.PictureBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.lblDriveMiss);
            this.xtraScrollableControl1.Controls.Add(this.lblCaption);
            this.xtraScrollableControl1.Controls.Add(this.lblDriveLetter);
            this.xtraScrollableControl1.Controls.Add(this.picBoxDrive);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(610, 64);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // lblDriveMiss
            // 
            this.lblDriveMiss.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lblDriveMiss.AutoSize = true;
            this.lblDriveMiss.BackColor = System.Drawing.Color.Transparent;
            this.lblDriveMiss.Location = new System.Drawing.Point(13, 46);
            this.lblDriveMiss.Name = "lblDriveMiss";
            this.lblDriveMiss.Size = new System.Drawing.Size(86, 13);
            this.lblDriveMiss.TabIndex = 5;
            this.lblDriveMiss.TabStop = true;
            this.lblDriveMiss.Text = "Festplatte fehlt?";
            this.lblDriveMiss.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblDriveMiss.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDriveMiss_LinkClicked);
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCaption.Location = new System.Drawing.Point(16, 30);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(154, 13);
            this.lblCaption.TabIndex = 2;
            this.lblCaption.Text = "Laufwerksverschlüsselung: ";
            // 
            // lblDriveLetter
            // 
            this.lblDriveLetter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDriveLetter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDriveLetter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDriveLetter.Location = new System.Drawing.Point(169, 30);
            this.lblDriveLetter.Name = "lblDriveLetter";
            this.lblDriveLetter.Size = new System.Drawing.Size(24, 13);
            this.lblDriveLetter.TabIndex = 1;
            this.lblDriveLetter.Text = "C:";
            this.lblDriveLetter.Visible = false;
            this.lblDriveLetter.Click += new System.EventHandler(this.picBoxDrive_Click);
            // 
            // picBoxDrive
            // 
            this.picBoxDrive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxDrive.Image = global::Obrotia.CryptBox.Properties.Resources.system_unencrypted;
            this.picBoxDrive.Location = new System.Drawing.Point(199, 10);
            this.picBoxDrive.Name = "picBoxDrive";
            this.picBoxDrive.Size = new System.Drawing.Size(43, 38);
            this.picBoxDrive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxDrive.TabIndex = 0;
            this.picBoxDrive.TabStop = false;
            this.picBoxDrive.Visible = false;
            this.picBoxDrive.Click += new System.EventHandler(this.picBoxDrive_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(614, 70);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.xtraScrollableControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(608, 64);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // DriveOverviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "DriveOverviewControl";
            this.Size = new System.Drawing.Size(614, 70);
            this.Load += new System.EventHandler(this.DriveOverviewControl_Load);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.PictureBox picBoxDrive;
        private DevExpress.XtraEditors.LabelControl lblDriveLetter;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private System.Windows.Forms.LinkLabel lblDriveMiss;

    }
}
