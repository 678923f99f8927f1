/*
 * A dialog for choosing the default file-shredding method from seven radio buttons, kept as an
 * integer from 1 to 7 in ApplicationSettings.Instance.ShredderAlgorithm. The constructor builds
 * the controls, checks the button that matches the stored number, then replaces the visible texts
 * with translations. OK maps the checked button back to its number, saves it and closes. Cancel is
 * the form's CancelButton with DialogResult.Cancel, so it closes without writing anything.
 */
namespace Obrotia.CryptBox.Options
{
    using Obrotia.CryptBox.Framework;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ManageShredderAlgorithm : XtraForm
    {
        private IContainer components = null;
        private RadioButton radioPeter;
        private RadioButton radioGerman;
        private RadioButton radioBruce;
        private RadioButton radioUS2;
        private RadioButton radioGost;
        private RadioButton radioUS1;
        private RadioButton radioFastRemoving;
        private GroupBox grpCtrlAlgorithms;
        private Panel panel1;
        private PictureBox pictureBox1;
        private LabelControl lblDescription;
        private LabelControl lblShredderOptions;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;

        public ManageShredderAlgorithm()
        {
            this.InitializeComponent();
            // Nothing has set Parent at this point in the constructor, so CenterScreen is chosen,
            // overriding the CenterParent value that InitializeComponent assigned.
            this.StartPosition = (base.Parent != null ? FormStartPosition.CenterParent: FormStartPosition.CenterScreen);
            // This must run after InitializeComponent so the buttons exist. If the stored number
            // is outside 1 to 7, no branch matches and radioPeter stays checked from the designer
            // default.
            this.LoadAlgorithmNum();
            this.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageShredderAlgorithm.lblShredderOptions", "Shredder Options");
            this.radioFastRemoving.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("EraserForm.radioFastRemoving", "Fast Removing");
            this.radioGerman.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("EraserForm.radioGerman", "German Standard, VSITR");
            this.radioGost.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("EraserForm.radioGost", "Russian standard, GOST P50739-95");
            this.radioPeter.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("EraserForm.radioPeter", "Peter Gutmann Method");
            this.radioUS1.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("EraserForm.radioUS1", "U.S. Standard, DoD 5220.22M (E)");
            this.radioUS2.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("EraserForm.radioUS2", "U.S. Standard, DoD 5220.22M (ECE)");
            this.radioBruce.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("EraserForm.radioBruce", "Bruce Schneier Argorithm");
            this.btnCancel.Text = StringConstants.Cancel;
            this.btnOK.Text = StringConstants.OK;
            this.lblShredderOptions.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageShredderAlgorithm.lblShredderOptions", "Shredder Options");
            this.lblDescription.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("ManageShredderAlgorithm.lblDescription", "Please set here your default method for shredding files.");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The saved value is written before Close, so it is already stored when the form goes
            // away.
            ApplicationSettings.Instance.ShredderAlgorithm = this.GetAlgorithmNum();
            this.Close();
        }

        /// <summary>
        /// Numbering: 1 fast, 2 GOST, 3 DoD (E), 4 Schneier, 5 VSITR, 6 DoD (ECE), 7 Gutmann. It
        /// must stay identical to LoadAlgorithmNum. If no button is checked, the result falls
        /// through to 7.
        /// </summary>
        private int GetAlgorithmNum()
        {
            if (this.radioFastRemoving.Checked)
                return 1;
            if (this.radioGost.Checked)
                return 2;
            if (this.radioUS1.Checked)
                return 3;
            if (this.radioBruce.Checked)
                return 4;
            if (this.radioGerman.Checked)
                return 5;
            if (this.radioUS2.Checked)
                return 6;
            if (this.radioPeter.Checked)
                return 7;
            else
                return 7;
        }

        /// <summary>
        /// All seven buttons sit in one group box, so checking one unchecks the others. Only the
        /// designer's radioPeter default needs to be replaced.
        /// </summary>
        private void LoadAlgorithmNum()
        {
            int shredderAlgorithm = ApplicationSettings.Instance.ShredderAlgorithm;
            if (shredderAlgorithm == 1)
                this.radioFastRemoving.Checked = true;
            if (shredderAlgorithm == 2)
                this.radioGost.Checked = true;
            if (shredderAlgorithm == 3)
                this.radioUS1.Checked = true;
            if (shredderAlgorithm == 4)
                this.radioBruce.Checked = true;
            if (shredderAlgorithm == 5)
                this.radioGerman.Checked = true;
            if (shredderAlgorithm == 6)
                this.radioUS2.Checked = true;
            if (shredderAlgorithm == 7)
            {
                this.radioPeter.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The captions set here are overwritten by the translated texts in the constructor.
        /// radioPeter.Checked = true provides the fallback selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCtrlAlgorithms = new GroupBox();
            this.radioPeter = new RadioButton();
            this.radioGerman = new RadioButton();
            this.radioBruce = new RadioButton();
            this.radioUS2 = new RadioButton();
            this.radioGost = new RadioButton();
            this.radioUS1 = new RadioButton();
            this.radioFastRemoving = new RadioButton();
            this.panel1 = new Panel();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.lblShredderOptions = new LabelControl();
            this.lblDescription = new LabelControl();
            this.pictureBox1 = new PictureBox();
            this.grpCtrlAlgorithms.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCtrlAlgorithms
            // 
            this.grpCtrlAlgorithms.Controls.Add(this.radioPeter);
            this.grpCtrlAlgorithms.Controls.Add(this.radioGerman);
            this.grpCtrlAlgorithms.Controls.Add(this.radioBruce);
            this.grpCtrlAlgorithms.Controls.Add(this.radioUS2);
            this.grpCtrlAlgorithms.Controls.Add(this.radioGost);
            this.grpCtrlAlgorithms.Controls.Add(this.radioUS1);
            this.grpCtrlAlgorithms.Controls.Add(this.radioFastRemoving);
            this.grpCtrlAlgorithms.Location = new Point(103, 105);
            this.grpCtrlAlgorithms.Name = "grpCtrlAlgorithms";
            this.grpCtrlAlgorithms.Size = new Size(276, 190);
            this.grpCtrlAlgorithms.TabIndex = 1;
            this.grpCtrlAlgorithms.TabStop = false;
            this.grpCtrlAlgorithms.Text = "Algorithm";
            // 
            // radioPeter
            // 
            this.radioPeter.AutoSize = true;
            this.radioPeter.Checked = true;
            this.radioPeter.Location = new Point(6, 111);
            this.radioPeter.Name = "radioPeter";
            this.radioPeter.Size = new Size(136, 17);
            this.radioPeter.TabIndex = 1;
            this.radioPeter.TabStop = true;
            this.radioPeter.Text = "Peter Gutmann Method";
            this.radioPeter.UseVisualStyleBackColor = true;
            // 
            // radioGerman
            // 
            this.radioGerman.AutoSize = true;
            this.radioGerman.Location = new Point(6, 157);
            this.radioGerman.Name = "radioGerman";
            this.radioGerman.Size = new Size(145, 17);
            this.radioGerman.TabIndex = 1;
            this.radioGerman.Text = "German Standard, VSITR";
            this.radioGerman.UseVisualStyleBackColor = true;
            // 
            // radioBruce
            // 
            this.radioBruce.AutoSize = true;
            this.radioBruce.Location = new Point(6, 134);
            this.radioBruce.Name = "radioBruce";
            this.radioBruce.Size = new Size(146, 17);
            this.radioBruce.TabIndex = 1;
            this.radioBruce.Text = "Bruce Schneier Argorithm";
            this.radioBruce.UseVisualStyleBackColor = true;
            // 
            // radioUS2
            // 
            this.radioUS2.AutoSize = true;
            this.radioUS2.Location = new Point(6, 65);
            this.radioUS2.Name = "radioUS2";
            this.radioUS2.Size = new Size(201, 17);
            this.radioUS2.TabIndex = 1;
            this.radioUS2.Text = "U.S. Standard, DoD 5220.22M (ECE)";
            this.radioUS2.UseVisualStyleBackColor = true;
            // 
            // radioGost
            // 
            this.radioGost.AutoSize = true;
            this.radioGost.Location = new Point(6, 42);
            this.radioGost.Name = "radioGost";
            this.radioGost.Size = new Size(197, 17);
            this.radioGost.TabIndex = 0;
            this.radioGost.Text = "Russian standard, GOST P50739-95";
            this.radioGost.UseVisualStyleBackColor = true;
            // 
            // radioUS1
            // 
            this.radioUS1.AutoSize = true;
            this.radioUS1.Location = new Point(6, 88);
            this.radioUS1.Name = "radioUS1";
            this.radioUS1.Size = new Size(188, 17);
            this.radioUS1.TabIndex = 1;
            this.radioUS1.Text = "U.S. Standard, DoD 5220.22M (E)";
            this.radioUS1.UseVisualStyleBackColor = true;
            // 
            // radioFastRemoving
            // 
            this.radioFastRemoving.AutoSize = true;
            this.radioFastRemoving.Location = new Point(6, 19);
            this.radioFastRemoving.Name = "radioFastRemoving";
            this.radioFastRemoving.Size = new Size(93, 17);
            this.radioFastRemoving.TabIndex = 0;
            this.radioFastRemoving.Text = "Fast removing";
            this.radioFastRemoving.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.lblShredderOptions);
            this.panel1.Controls.Add(this.lblDescription);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.grpCtrlAlgorithms);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(391, 366);
            this.panel1.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = Properties.Resources.no16;
            this.btnCancel.Location = new Point(173, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(96, 34);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Image = Properties.Resources.yes_small;
            this.btnOK.Location = new Point(275, 308);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(104, 34);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblShredderOptions
            // 
            this.lblShredderOptions.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblShredderOptions.Appearance.ForeColor = SystemColors.HotTrack;
            this.lblShredderOptions.Appearance.Options.UseFont = true;
            this.lblShredderOptions.Appearance.Options.UseForeColor = true;
            this.lblShredderOptions.Location = new Point(103, 32);
            this.lblShredderOptions.Name = "lblShredderOptions";
            this.lblShredderOptions.Size = new Size(123, 21);
            this.lblShredderOptions.TabIndex = 16;
            this.lblShredderOptions.Text = "Shredder Options";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblDescription.Location = new Point(104, 59);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(239, 26);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Please set here your default method for shredding files.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.file_broken;
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(78, 62);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // ManageShredderAlgorithm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(391, 366);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ManageShredderAlgorithm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ManageShredderAlgorithm";
            this.grpCtrlAlgorithms.ResumeLayout(false);
            this.grpCtrlAlgorithms.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
