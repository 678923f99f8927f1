using Obrotia.CryptBox.Controls;
namespace Obrotia.CryptBox.Framework.Controls
{
    partial class PicPassSelectorControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit cboCategory;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraTab.XtraTabControl tabPicControls;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl lblSelectionInfo;
        private DevExpress.XtraEditors.LabelControl lblRepeatInfo;
        private PicPassControl picPassControl;
        private PicPassControl picPassControlRepeat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblPasswordLength;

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
            this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.tabPicControls = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.picPassControl = new Obrotia.CryptBox.Controls.PicPassControl();
            this.lblSelectionInfo = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.picPassControlRepeat = new Obrotia.CryptBox.Controls.PicPassControl();
            this.lblRepeatInfo = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPasswordLength = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPicControls)).BeginInit();
            this.tabPicControls.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboCategory
            // 
            this.cboCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCategory.Location = new System.Drawing.Point(446, 9);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboCategory.Size = new System.Drawing.Size(100, 20);
            this.cboCategory.TabIndex = 1;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // lblCategory
            // 
            this.lblCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCategory.Location = new System.Drawing.Point(386, 12);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(45, 13);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.Text = "Category";
            // 
            // tabPicControls
            // 
            this.tabPicControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPicControls.Location = new System.Drawing.Point(0, 39);
            this.tabPicControls.Margin = new System.Windows.Forms.Padding(0);
            this.tabPicControls.Name = "tabPicControls";
            this.tabPicControls.Padding = new System.Windows.Forms.Padding(3);
            this.tabPicControls.SelectedTabPage = this.xtraTabPage1;
            this.tabPicControls.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabPicControls.Size = new System.Drawing.Size(573, 369);
            this.tabPicControls.TabIndex = 4;
            this.tabPicControls.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.picPassControl);
            this.xtraTabPage1.Controls.Add(this.lblSelectionInfo);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(5);
            this.xtraTabPage1.Size = new System.Drawing.Size(565, 341);
            this.xtraTabPage1.Text = "Selection";
            // 
            // picPassControl
            // 
            this.picPassControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPassControl.Grayed = false;
            this.picPassControl.ImageStyle = Obrotia.CryptBox.Controls.ImageStyle.Picture;
            this.picPassControl.Location = new System.Drawing.Point(5, 5);
            this.picPassControl.Name = "picPassControl";
            this.picPassControl.Size = new System.Drawing.Size(555, 298);
            this.picPassControl.TabIndex = 1;
            this.picPassControl.PasswordChanged += new System.Windows.Forms.MethodInvoker(this.picPassControl_PasswordChanged);
            // 
            // lblSelectionInfo
            // 
            this.lblSelectionInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSelectionInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSelectionInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSelectionInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSelectionInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSelectionInfo.Location = new System.Drawing.Point(5, 303);
            this.lblSelectionInfo.Name = "lblSelectionInfo";
            this.lblSelectionInfo.Size = new System.Drawing.Size(555, 33);
            this.lblSelectionInfo.TabIndex = 0;
            this.lblSelectionInfo.Text = "In the pictures series above, click on the pictures in any order of your choice. T" +
    "hen click on \"Repeat\" to confirm your selection.";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.picPassControlRepeat);
            this.xtraTabPage2.Controls.Add(this.lblRepeatInfo);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(5);
            this.xtraTabPage2.Size = new System.Drawing.Size(565, 341);
            this.xtraTabPage2.Text = "Repeat";
            // 
            // picPassControlRepeat
            // 
            this.picPassControlRepeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPassControlRepeat.Grayed = true;
            this.picPassControlRepeat.ImageStyle = Obrotia.CryptBox.Controls.ImageStyle.Picture;
            this.picPassControlRepeat.Location = new System.Drawing.Point(5, 5);
            this.picPassControlRepeat.Name = "picPassControlRepeat";
            this.picPassControlRepeat.Size = new System.Drawing.Size(555, 298);
            this.picPassControlRepeat.TabIndex = 2;
            this.picPassControlRepeat.PasswordChanged += new System.Windows.Forms.MethodInvoker(this.picPassControl_PasswordChanged);
            // 
            // lblRepeatInfo
            // 
            this.lblRepeatInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblRepeatInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblRepeatInfo.Location = new System.Drawing.Point(5, 303);
            this.lblRepeatInfo.Name = "lblRepeatInfo";
            this.lblRepeatInfo.Size = new System.Drawing.Size(555, 33);
            this.lblRepeatInfo.TabIndex = 1;
            this.lblRepeatInfo.Text = "Click on the same order of pictures that you chose under \"Selection\", and click o" +
    "n \"OK\".\r\nPlease remember the order of pictures as it will be used as your passw" +
    "ord.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPasswordLength);
            this.panel1.Controls.Add(this.cboCategory);
            this.panel1.Controls.Add(this.lblCategory);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(573, 39);
            this.panel1.TabIndex = 2;
            // 
            // lblPasswordLength
            // 
            this.lblPasswordLength.AutoSize = true;
            this.lblPasswordLength.Location = new System.Drawing.Point(149, 12);
            this.lblPasswordLength.Name = "lblPasswordLength";
            this.lblPasswordLength.Size = new System.Drawing.Size(157, 13);
            this.lblPasswordLength.TabIndex = 2;
            this.lblPasswordLength.Text = "0 Pictures choosen. Minimum: 6";
            // 
            // PicPassSelectorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabPicControls);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(573, 408);
            this.MinimumSize = new System.Drawing.Size(573, 408);
            this.Name = "PicPassSelectorControl";
            this.Size = new System.Drawing.Size(573, 408);
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPicControls)).EndInit();
            this.tabPicControls.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
