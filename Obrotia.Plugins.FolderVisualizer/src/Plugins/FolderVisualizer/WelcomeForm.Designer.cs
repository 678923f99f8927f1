namespace Obrotia.Plugins.FolderVisualizer
{
    partial class WelcomeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomeForm));
            this.btnFindSpeicherFresser = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.btnManualSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFindSpeicherFresser
            // 
            this.btnFindSpeicherFresser.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFindSpeicherFresser.Image = global::Obrotia.Plugins.FolderVisualizer.Properties.Resources.drive_withchart;
            this.btnFindSpeicherFresser.Location = new System.Drawing.Point(22, 139);
            this.btnFindSpeicherFresser.Name = "btnFindSpeicherFresser";
            this.btnFindSpeicherFresser.Size = new System.Drawing.Size(201, 61);
            this.btnFindSpeicherFresser.TabIndex = 0;
            this.btnFindSpeicherFresser.Text = "Finde Speicherfresser";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(22, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(313, 25);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Willkommen zum FolderVisualizer";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.lblText);
            this.panelControl1.Controls.Add(this.lblTitle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(586, 123);
            this.panelControl1.TabIndex = 2;
            // 
            // lblText
            // 
            this.lblText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblText.Location = new System.Drawing.Point(22, 55);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(537, 39);
            this.lblText.TabIndex = 4;
            this.lblText.Text = resources.GetString("lblText.Text");
            // 
            // btnManualSearch
            // 
            this.btnManualSearch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnManualSearch.Image = global::Obrotia.Plugins.FolderVisualizer.Properties.Resources.drive_withchart_green;
            this.btnManualSearch.Location = new System.Drawing.Point(287, 139);
            this.btnManualSearch.Name = "btnManualSearch";
            this.btnManualSearch.Size = new System.Drawing.Size(272, 61);
            this.btnManualSearch.TabIndex = 3;
            this.btnManualSearch.Text = "Manuelle Suche nach Speicherfressern";
            // 
            // WelcomeForm
            // 
            this.AcceptButton = this.btnFindSpeicherFresser;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnManualSearch;
            this.ClientSize = new System.Drawing.Size(586, 221);
            this.Controls.Add(this.btnManualSearch);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnFindSpeicherFresser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Whiteprint";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.Name = "WelcomeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Willkommen zum FolderVisualizer";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnFindSpeicherFresser;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblText;
        private DevExpress.XtraEditors.SimpleButton btnManualSearch;
    }
}
