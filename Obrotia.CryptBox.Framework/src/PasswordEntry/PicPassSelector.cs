/*
 * Shows a dialog that hosts a picture-password control, optionally with a repeat step to confirm
 * the entry, and exposes the result through Password. The constructor builds the layout, loads the
 * control's images, sets localized captions and switches on confirmation mode when asked. OK stays
 * disabled until the control raises hasPassword. Repeat switches the control to its repeat tab and
 * hides itself, and Reset clears the entry and restores the starting button state. OK closes the
 * dialog with DialogResult.OK, Cancel closes it through the form's CancelButton, and callers then
 * read Password.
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
    /// Summary description for PicPassSelector.
    /// </summary>
    public class PicPassSelector : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The shown designer code never assigns this container, so it stays null and Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl picPassSelectorControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnRepeat;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// doConfirm puts the control into confirmation mode and shows Repeat. OK starts disabled
        /// in the designer and is enabled only by the control's hasPassword event.
        /// </summary>
        public PicPassSelector(bool doConfirm)
        {

            InitializeComponent();
            // This must run after InitializeComponent, because the control is only created there.
            picPassSelectorControl1.LoadImages();

            // Nothing has set Parent yet inside the constructor, so this picks CenterScreen.
            StartPosition = Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

            // Each caption is looked up by a key, with the English text passed as the fallback.
            btnCancel.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PicPassSelector.btnCancel", "Cancel");
            btnOK.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PicPassSelector.btnOK", "OK");
            btnReset.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PicPassSelector.btnReset", "Reset");
            picPassSelectorControl1.SetConfirmationMode(doConfirm);
            btnRepeat.Visible = doConfirm;

            // This handler only ever enables OK. Reset disables it again.
            picPassSelectorControl1.hasPassword += new Controls.PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_hasPassword);
        }

        private void picPassSelectorControl1_hasPassword()
        {
            btnOK.Enabled = true;
        }

        /// <summary>
        /// Read this after the dialog returns DialogResult.OK. The value is whatever the control
        /// currently holds.
        /// </summary>
        public string Password
        {
            get
            {
                return picPassSelectorControl1.Password;
            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The OK button has no DialogResult of its own in the designer, so setting the form's
            // value here is what closes a modal dialog.
            this.DialogResult = DialogResult.OK;
        }



        /// <summary>
        /// Repeat and OK share the same location (378, 414). Hiding Repeat leaves OK as the button
        /// at that spot once the control switches to its repeat tab.
        /// </summary>
        private void btnRepeat_Click(object sender, System.EventArgs e)
        {
            picPassSelectorControl1.GoToRepeatTab();
            btnRepeat.Visible = false;
        }

        /// <summary>
        /// This clears the control's entry and brings back the Repeat button so the confirmation
        /// step can be done again.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            picPassSelectorControl1.Reset();
            btnOK.Enabled = false;
            btnRepeat.Visible = true;
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, and the base form
            // always gets the call.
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnRepeat = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picPassSelectorControl1 = new Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.no161;
            this.btnCancel.Location = new System.Drawing.Point(489, 414);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(4, 414);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(96, 32);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.yes_small;
            this.btnOK.Location = new System.Drawing.Point(378, 414);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(105, 32);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnRepeat
            // 
            this.btnRepeat.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.yes_small;
            this.btnRepeat.Location = new System.Drawing.Point(378, 414);
            this.btnRepeat.Name = "btnRepeat";
            this.btnRepeat.Size = new System.Drawing.Size(105, 32);
            this.btnRepeat.TabIndex = 4;
            this.btnRepeat.Text = "Repeat";
            this.btnRepeat.Click += new System.EventHandler(this.btnRepeat_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.picPassSelectorControl1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnReset);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnRepeat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(581, 453);
            this.panel1.TabIndex = 5;
            // 
            // picPassSelectorControl1
            // 
            this.picPassSelectorControl1.BackColor = System.Drawing.Color.White;
            this.picPassSelectorControl1.Location = new System.Drawing.Point(4, 0);
            this.picPassSelectorControl1.MaximumSize = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.MinimumSize = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.Name = "picPassSelectorControl1";
            this.picPassSelectorControl1.Size = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.TabIndex = 0;
            // 
            // PicPassSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(581, 453);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PicPassSelector";
            this.Text = "PicPassSelector";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

    }
}
