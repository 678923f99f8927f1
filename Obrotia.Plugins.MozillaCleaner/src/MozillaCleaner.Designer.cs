namespace Obrotia.Plugins.MozillaCleaner
{
	partial class MozillaCleaner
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MozillaCleaner));
            this.lblDescriptionCache = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleCache = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.chkSavedPasswords = new DevExpress.XtraEditors.CheckEdit();
            this.lblTitleHistory = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnCleanNowHistory = new DevExpress.XtraEditors.SimpleButton();
            this.chkAll = new DevExpress.XtraEditors.CheckEdit();
            this.chkSavedFormInfo = new DevExpress.XtraEditors.CheckEdit();
            this.chkDownloadHistory = new DevExpress.XtraEditors.CheckEdit();
            this.chkInternetHistory = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTitleCookie = new DevExpress.XtraEditors.LabelControl();
            this.btnCleanNowCookie = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescriptionCookie = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCleanNowCache = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavedPasswords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavedFormInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownloadHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInternetHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescriptionCache
            // 
            this.lblDescriptionCache.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDescriptionCache.Location = new System.Drawing.Point(78, 62);
            this.lblDescriptionCache.Name = "lblDescriptionCache";
            this.lblDescriptionCache.Size = new System.Drawing.Size(294, 13);
            this.lblDescriptionCache.TabIndex = 1;
            this.lblDescriptionCache.Text = "This cleans Firefox cache";
            // 
            // lblTitleCache
            // 
            this.lblTitleCache.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleCache.Appearance.Options.UseFont = true;
            this.lblTitleCache.Location = new System.Drawing.Point(78, 40);
            this.lblTitleCache.Name = "lblTitleCache";
            this.lblTitleCache.Size = new System.Drawing.Size(139, 16);
            this.lblTitleCache.TabIndex = 0;
            this.lblTitleCache.Text = "Firefox Cache Cleaner";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xtraTabControl3);
            this.groupControl1.Controls.Add(this.xtraTabControl2);
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(711, 554);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Internet Cache Cleaner";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Location = new System.Drawing.Point(19, 329);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl3.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl3.Size = new System.Drawing.Size(692, 189);
            this.xtraTabControl3.TabIndex = 19;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.chkSavedPasswords);
            this.xtraTabPage3.Controls.Add(this.lblTitleHistory);
            this.xtraTabPage3.Controls.Add(this.pictureBox3);
            this.xtraTabPage3.Controls.Add(this.btnCleanNowHistory);
            this.xtraTabPage3.Controls.Add(this.chkAll);
            this.xtraTabPage3.Controls.Add(this.chkSavedFormInfo);
            this.xtraTabPage3.Controls.Add(this.chkDownloadHistory);
            this.xtraTabPage3.Controls.Add(this.chkInternetHistory);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(683, 180);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // chkSavedPasswords
            // 
            this.chkSavedPasswords.Location = new System.Drawing.Point(216, 102);
            this.chkSavedPasswords.Name = "chkSavedPasswords";
            this.chkSavedPasswords.Properties.Caption = "Saved Passwords";
            this.chkSavedPasswords.Size = new System.Drawing.Size(228, 19);
            this.chkSavedPasswords.TabIndex = 20;
            // 
            // lblTitleHistory
            // 
            this.lblTitleHistory.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleHistory.Appearance.Options.UseFont = true;
            this.lblTitleHistory.Location = new System.Drawing.Point(78, 25);
            this.lblTitleHistory.Name = "lblTitleHistory";
            this.lblTitleHistory.Size = new System.Drawing.Size(147, 16);
            this.lblTitleHistory.TabIndex = 19;
            this.lblTitleHistory.Text = "Firefox History Cleaner";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Obrotia.Plugins.MozillaCleaner.Properties.Resources.garbage_claner;
            this.pictureBox3.Location = new System.Drawing.Point(17, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(53, 46);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // btnCleanNowHistory
            // 
            this.btnCleanNowHistory.Image = global::Obrotia.Plugins.MozillaCleaner.Properties.Resources.yes;
            this.btnCleanNowHistory.Location = new System.Drawing.Point(456, 30);
            this.btnCleanNowHistory.Name = "btnCleanNowHistory";
            this.btnCleanNowHistory.Size = new System.Drawing.Size(204, 60);
            this.btnCleanNowHistory.TabIndex = 18;
            this.btnCleanNowHistory.Text = "Analyze Now!";
            this.btnCleanNowHistory.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(75, 82);
            this.chkAll.Name = "chkAll";
            this.chkAll.Properties.Caption = "All";
            this.chkAll.Size = new System.Drawing.Size(113, 19);
            this.chkAll.TabIndex = 0;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkSavedFormInfo
            // 
            this.chkSavedFormInfo.Location = new System.Drawing.Point(194, 82);
            this.chkSavedFormInfo.Name = "chkSavedFormInfo";
            this.chkSavedFormInfo.Properties.Caption = "Saved Form Information";
            this.chkSavedFormInfo.Size = new System.Drawing.Size(199, 19);
            this.chkSavedFormInfo.TabIndex = 3;
            this.chkSavedFormInfo.CheckedChanged += new System.EventHandler(this.chkSavedFormInfo_CheckedChanged);
            // 
            // chkDownloadHistory
            // 
            this.chkDownloadHistory.Location = new System.Drawing.Point(194, 135);
            this.chkDownloadHistory.Name = "chkDownloadHistory";
            this.chkDownloadHistory.Properties.Caption = "Download History";
            this.chkDownloadHistory.Size = new System.Drawing.Size(218, 19);
            this.chkDownloadHistory.TabIndex = 2;
            // 
            // chkInternetHistory
            // 
            this.chkInternetHistory.Location = new System.Drawing.Point(75, 135);
            this.chkInternetHistory.Name = "chkInternetHistory";
            this.chkInternetHistory.Properties.Caption = "Internet History";
            this.chkInternetHistory.Size = new System.Drawing.Size(179, 19);
            this.chkInternetHistory.TabIndex = 1;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(19, 188);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Size = new System.Drawing.Size(692, 135);
            this.xtraTabControl2.TabIndex = 17;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pictureBox2);
            this.xtraTabPage2.Controls.Add(this.lblTitleCookie);
            this.xtraTabPage2.Controls.Add(this.btnCleanNowCookie);
            this.xtraTabPage2.Controls.Add(this.lblDescriptionCookie);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(683, 126);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(15, 28);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(53, 52);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // lblTitleCookie
            // 
            this.lblTitleCookie.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitleCookie.Appearance.Options.UseFont = true;
            this.lblTitleCookie.Location = new System.Drawing.Point(78, 40);
            this.lblTitleCookie.Name = "lblTitleCookie";
            this.lblTitleCookie.Size = new System.Drawing.Size(142, 16);
            this.lblTitleCookie.TabIndex = 3;
            this.lblTitleCookie.Text = "Firefox Cookie Cleaner";
            // 
            // btnCleanNowCookie
            // 
            this.btnCleanNowCookie.Image = global::Obrotia.Plugins.MozillaCleaner.Properties.Resources.yes;
            this.btnCleanNowCookie.Location = new System.Drawing.Point(456, 40);
            this.btnCleanNowCookie.Name = "btnCleanNowCookie";
            this.btnCleanNowCookie.Size = new System.Drawing.Size(204, 60);
            this.btnCleanNowCookie.TabIndex = 5;
            this.btnCleanNowCookie.Text = "Analyze Now!";
            this.btnCleanNowCookie.Click += new System.EventHandler(this.btnCleanNowCookie_Click);
            // 
            // lblDescriptionCookie
            // 
            this.lblDescriptionCookie.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDescriptionCookie.Location = new System.Drawing.Point(78, 62);
            this.lblDescriptionCookie.Name = "lblDescriptionCookie";
            this.lblDescriptionCookie.Size = new System.Drawing.Size(303, 26);
            this.lblDescriptionCookie.TabIndex = 4;
            this.lblDescriptionCookie.Text = "Files stored on your computer by websites to save preferences such as login infor" +
    "mation.";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(19, 47);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(692, 135);
            this.xtraTabControl1.TabIndex = 15;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pictureBox1);
            this.xtraTabPage1.Controls.Add(this.lblTitleCache);
            this.xtraTabPage1.Controls.Add(this.btnCleanNowCache);
            this.xtraTabPage1.Controls.Add(this.lblDescriptionCache);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(683, 126);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 52);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // btnCleanNowCache
            // 
            this.btnCleanNowCache.Image = global::Obrotia.Plugins.MozillaCleaner.Properties.Resources.yes;
            this.btnCleanNowCache.Location = new System.Drawing.Point(456, 40);
            this.btnCleanNowCache.Name = "btnCleanNowCache";
            this.btnCleanNowCache.Size = new System.Drawing.Size(204, 60);
            this.btnCleanNowCache.TabIndex = 2;
            this.btnCleanNowCache.Text = "Analyze Now!";
            this.btnCleanNowCache.Click += new System.EventHandler(this.btnCleanNowCache_Click);
            // 
            // MozillaCleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "MozillaCleaner";
            this.Size = new System.Drawing.Size(711, 554);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavedPasswords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavedFormInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownloadHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInternetHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private DevExpress.XtraEditors.LabelControl lblDescriptionCache;
		private DevExpress.XtraEditors.LabelControl lblTitleCache;
		private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCleanNowCache;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl lblTitleCookie;
        private DevExpress.XtraEditors.SimpleButton btnCleanNowCookie;
        private DevExpress.XtraEditors.LabelControl lblDescriptionCookie;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.SimpleButton btnCleanNowHistory;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private DevExpress.XtraEditors.CheckEdit chkSavedFormInfo;
        private DevExpress.XtraEditors.CheckEdit chkDownloadHistory;
        private DevExpress.XtraEditors.CheckEdit chkInternetHistory;
        private DevExpress.XtraEditors.LabelControl lblTitleHistory;
        private DevExpress.XtraEditors.CheckEdit chkSavedPasswords;
	}
}
