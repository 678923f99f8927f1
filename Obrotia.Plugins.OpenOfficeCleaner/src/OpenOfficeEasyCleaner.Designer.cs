using Obrotia.PluginsFramework;
using AbFlexTrans;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace Obrotia.Plugins.OpenOfficeCleaner
{
	public partial class OpenOfficeEasyCleaner
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.chkOpenOffice1_14 = new DevExpress.XtraEditors.CheckEdit();
			this.chkOpenOffice2_1 = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.chkOpenOffice2_0 = new DevExpress.XtraEditors.CheckEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.chkOpenOffice2_4 = new DevExpress.XtraEditors.CheckEdit();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.infoControl1 = new Obrotia.PluginsFramework.InfoControl();
			this.chkOpenOffice3 = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)this.chkOpenOffice1_14.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkOpenOffice2_1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkOpenOffice2_0.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chkOpenOffice2_4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkOpenOffice3.Properties).BeginInit();
			base.SuspendLayout();
			this.chkOpenOffice1_14.Enabled = false;
			this.chkOpenOffice1_14.Location = new System.Drawing.Point(106, 32);
			this.chkOpenOffice1_14.Name = "chkOpenOffice1_14";
			this.chkOpenOffice1_14.Properties.Caption = "OpenOffice 1.14";
			this.chkOpenOffice1_14.Size = new System.Drawing.Size(135, 19);
			this.chkOpenOffice1_14.TabIndex = 4;
			this.chkOpenOffice1_14.MouseEnter += new System.EventHandler(chkOpenOffice1_14_MouseEnter);
			this.chkOpenOffice2_1.Enabled = false;
			this.chkOpenOffice2_1.Location = new System.Drawing.Point(106, 99);
			this.chkOpenOffice2_1.Name = "chkOpenOffice2_1";
			this.chkOpenOffice2_1.Properties.Caption = "OpenOffice 2.1";
			this.chkOpenOffice2_1.Size = new System.Drawing.Size(135, 19);
			this.chkOpenOffice2_1.TabIndex = 1;
			this.chkOpenOffice2_1.MouseEnter += new System.EventHandler(chkOpenOffice2_1_MouseEnter);
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelControl1.Location = new System.Drawing.Point(10, 28);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(399, 32);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Clean OpenOffice Traces";
			this.chkOpenOffice2_0.Enabled = false;
			this.chkOpenOffice2_0.Location = new System.Drawing.Point(106, 66);
			this.chkOpenOffice2_0.Name = "chkOpenOffice2_0";
			this.chkOpenOffice2_0.Properties.Caption = "OpenOffice 2.0";
			this.chkOpenOffice2_0.Size = new System.Drawing.Size(135, 19);
			this.chkOpenOffice2_0.TabIndex = 0;
			this.chkOpenOffice2_0.MouseEnter += new System.EventHandler(chkOpenOffice2_0_MouseEnter);
			this.groupControl1.Controls.Add(this.xtraTabControl1);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Padding = new System.Windows.Forms.Padding(10);
			this.groupControl1.Size = new System.Drawing.Size(419, 361);
			this.groupControl1.TabIndex = 1;
			this.groupControl1.Text = "OpenOffice Cleaner";
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.xtraTabControl1.Location = new System.Drawing.Point(10, 60);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.xtraTabControl1.Size = new System.Drawing.Size(399, 207);
			this.xtraTabControl1.TabIndex = 6;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[1] { this.xtraTabPage1 });
			this.xtraTabPage1.Controls.Add(this.chkOpenOffice3);
			this.xtraTabPage1.Controls.Add(this.chkOpenOffice2_4);
			this.xtraTabPage1.Controls.Add(this.pictureBox1);
			this.xtraTabPage1.Controls.Add(this.chkOpenOffice1_14);
			this.xtraTabPage1.Controls.Add(this.chkOpenOffice2_1);
			this.xtraTabPage1.Controls.Add(this.chkOpenOffice2_0);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(390, 198);
			this.xtraTabPage1.Text = "xtraTabPage1";
			this.chkOpenOffice2_4.Enabled = false;
			this.chkOpenOffice2_4.Location = new System.Drawing.Point(106, 132);
			this.chkOpenOffice2_4.Name = "chkOpenOffice2_4";
			this.chkOpenOffice2_4.Properties.Caption = "OpenOffice 2.4";
			this.chkOpenOffice2_4.Size = new System.Drawing.Size(135, 19);
			this.chkOpenOffice2_4.TabIndex = 6;
			this.chkOpenOffice2_4.MouseEnter += new System.EventHandler(chkOpenOffice2_4_MouseEnter);
			this.pictureBox1.Image = Obrotia.Plugins.OpenOfficeCleaner.Properties.Resources.uninstall;
			this.pictureBox1.Location = new System.Drawing.Point(14, 20);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(69, 65);
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			this.infoControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.infoControl1.Location = new System.Drawing.Point(0, 361);
			this.infoControl1.Name = "infoControl1";
			this.infoControl1.Size = new System.Drawing.Size(419, 119);
			this.infoControl1.TabIndex = 2;
			this.infoControl1.Visible = false;
			this.chkOpenOffice3.Enabled = false;
			this.chkOpenOffice3.Location = new System.Drawing.Point(106, 166);
			this.chkOpenOffice3.Name = "chkOpenOffice3";
			this.chkOpenOffice3.Properties.Caption = "OpenOffice 3.0";
			this.chkOpenOffice3.Size = new System.Drawing.Size(135, 19);
			this.chkOpenOffice3.TabIndex = 7;
			this.chkOpenOffice3.MouseEnter += new System.EventHandler(chkOpenOffice3_MouseEnter);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.groupControl1);
			base.Controls.Add(this.infoControl1);
			base.Name = "OpenOfficeEasyCleaner";
			base.Size = new System.Drawing.Size(419, 480);
			((System.ComponentModel.ISupportInitialize)this.chkOpenOffice1_14.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkOpenOffice2_1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkOpenOffice2_0.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.chkOpenOffice2_4.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkOpenOffice3.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
