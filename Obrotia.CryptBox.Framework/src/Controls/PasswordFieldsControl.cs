/*
 * Builds an editor for one DataRow from an XML field configuration and writes edits back into the
 * row on AcceptChanges. Each column with a matching Category/Item node gets a label plus either a
 * TextEdit with a copy button or, for type MEMO, a RichTextBox. Every editor's Tag holds its
 * column name, which the copy button, the mask toggle and AcceptChanges use to find columns.
 * PASSWORD columns are listed in passwordCols and masked unless focused. Deleting only confirms
 * and raises RowDeleted with the row's ID; subscribers do the removal.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace Obrotia.CryptBox.Framework.Controls
{
    using System.ComponentModel;
    using System.Xml;
    using AbFlexTrans;
    using DevExpress.XtraEditors;
    using DevExpress.Utils;
    using System.Data;

    public class PasswordFieldsControl : XtraUserControl
    {
        public event RowDeletedInvoker RowDeleted;

        private DataRow row = null;
        private bool maskPassword = true;
        /// <summary>
        /// Column names of PASSWORD fields; the MaskPassword setter uses this list to pick which
        /// TextEdits to mask.
        /// </summary>
        private List<string> passwordCols = new List<string>();

        public PasswordFieldsControl(DataRow row, string xmlConfigData, bool maskPassword)
        {
            InitializeComponent();
            this.row = row;
            this.maskPassword = maskPassword;
            
            // Removes the designer's sample label, text box and button so only generated fields
            // remain.
            this.pnlMain.Controls.Clear();
            // Grows by 32 pixels per column except one; a table with 5 columns adds 128. The
            // actual step per field below is 30 or 60.
            this.Height += (row.Table.Columns.Count-1) * 32;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlConfigData);

            int top = 0;
            foreach (DataColumn dc in row.Table.Columns)
            {
                // skip unique id
                if (dc.ColumnName == "ID")
                    continue;

                // check if we have a description
                if (dc.ColumnName == "Description")
                {
                    // Fills the header box. The column can still get its own panel field if the
                    // XML lists it.
                    txtDescription.Text = row[dc].ToString();
                }

                // The lookup uses the table name and the column Caption, while the label shows
                // ColumnName. Columns without a node get no editor and AcceptChanges leaves them
                // untouched.
                XmlNode node = doc.SelectSingleNode(String.Format("/Categories/Category[@Name='{0}']/Item[@Name='{1}']", row.Table.TableName, dc.Caption));
                if (node != null)
                {
                    LabelControl label = new LabelControl();
                    label.Location = new System.Drawing.Point(15, 16 + top);
                    label.AutoEllipsis = true;
                    label.AutoSizeMode = LabelAutoSizeMode.Vertical;
                    label.Size = new System.Drawing.Size(90, 13);
                    label.Text = dc.ColumnName;
                    label.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
                    this.pnlMain.Controls.Add(label);

                    // Every Type other than MEMO, including PASSWORD, gets a TextEdit and a copy
                    // button, and the next field moves down 30 pixels. Memos move it down 60.
                    if (node.Attributes["Type"].Value != "MEMO")
                    {
                        TextEdit txt = new TextEdit();
                        txt.Location = new System.Drawing.Point(111, 12 + top);
                        txt.Size = new System.Drawing.Size(217, 20);
                        txt.Tag = dc.ColumnName;
                        txt.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
                        txt.Text = row[dc].ToString();
                        this.pnlMain.Controls.Add(txt);

                        if (node.Attributes["Type"].Value == "PASSWORD")
                        {
                            this.passwordCols.Add(dc.ColumnName);
                            // '\0' turns masking off, so a false maskPassword shows the text
                            // plainly.
                            txt.Properties.PasswordChar = maskPassword ? '*' : '\0';
                            txt.Enter += new EventHandler(txt_Enter);
                            txt.Leave += new EventHandler(txt_Leave);
                        }

                        SimpleButton btn = new SimpleButton();
                        btn.Text = LanguageManager.Instance.GetTranslation("PasswordFieldsControl.CopyToClipboard", "Copy to Clipboard");
                        btn.Location = new System.Drawing.Point(332, 12 + top);
                        btn.Size = new System.Drawing.Size(114, 23);
                        btn.Tag = dc.ColumnName;
                        btn.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
                        btn.Click += new EventHandler(btn_Click);
                        this.pnlMain.Controls.Add(btn);

                        top += 30;
                    }
                    else
                    {
                        RichTextBox txtmemo = new RichTextBox();
                        txtmemo.BorderStyle = BorderStyle.FixedSingle;
                        txtmemo.Location = new System.Drawing.Point(111, 12 + top);
                        txtmemo.Size = new System.Drawing.Size(335, 50);
                        txtmemo.Tag = dc.ColumnName;
                        txtmemo.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
                        txtmemo.Text = row[dc].ToString();
                        this.pnlMain.Controls.Add(txtmemo);

                        top += 60;
                    }


                }
            }

        }

        /// <summary>
        /// On leaving, the mask follows the current maskPassword value, which the MaskPassword
        /// setter can change at any time.
        /// </summary>
        void txt_Leave(object sender, EventArgs e)
        {
            (sender as TextEdit).Properties.PasswordChar = maskPassword ? '*' : '\0';
        }

        /// <summary>
        /// Shows the password in plain text while the field has focus.
        /// </summary>
        void txt_Enter(object sender, EventArgs e)
        {
            (sender as TextEdit).Properties.PasswordChar = '\0';
        }

        #region Properties

        public System.Drawing.Image CategoryIcon
        {
            set
            {
                this.pctCategoryIcon.Image = value;
            }
        }

        public bool MaskPassword
        {
            set
            {
                maskPassword = value;
                // Only TextEdits whose Tag is in passwordCols change; other fields and memos stay
                // as they are.
                foreach (Control ctrl in this.pnlMain.Controls)
                {
                    if (ctrl is TextEdit && this.passwordCols.Contains((string)ctrl.Tag))
                    {
                        (ctrl as TextEdit).Properties.PasswordChar = maskPassword ? '*' : '\0';
                    }
                }
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Copies the text of the panel TextEdit whose Tag matches the button's. An empty field
        /// leaves the clipboard unchanged, and memo fields have no button.
        /// </summary>
        void btn_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            string tag = btn.Tag.ToString();
            foreach (Control c in this.pnlMain.Controls)
            {
                if (c is TextEdit && ((TextEdit)c).Tag.ToString() == tag && !String.IsNullOrEmpty(c.Text))
                {
                    Clipboard.SetText(c.Text);
                }
            }

        }

        private void pctDelete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("PasswordFieldsControl.ConfirmDelete", "Are your sure you want to delete this entry?"),
                "CryptBox", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Needs an ID column in the row. The control itself removes nothing from the table.
            if (this.RowDeleted != null)
                RowDeleted(this, row["ID"].ToString());

        }
        #endregion

        public void AcceptChanges()
        {
            foreach (Control c in this.pnlMain.Controls)
            {
                // Each generated editor's Tag names the column it writes to.
                if (c is TextEdit && ((TextEdit)c).Tag != null)
                {
                    row[((TextEdit)c).Tag.ToString()] = ((TextEdit)c).Text;
                }
                if (c is RichTextBox && ((RichTextBox)c).Tag != null)
                {
                    row[((RichTextBox)c).Tag.ToString()] = ((RichTextBox)c).Text;
                }

            }
            // Runs after the loop, so the header text overrides any Description field edited in
            // the panel. The row must have a Description column.
            this.row["Description"] = this.txtDescription.Text;
            // Commits the row, so it no longer reports these values as modified.
            this.row.AcceptChanges();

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

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabFields;
        private DevExpress.XtraTab.XtraTabPage tpFields;
        private PictureEdit pctCategoryIcon;
        private PictureEdit pctDelete;
        private PanelControl pnlMain;
        private TextEdit textEdit1;
        private SimpleButton simpleButton1;
        private LabelControl labelControl1;
        private TextEdit txtDescription;

        private void InitializeComponent()
        {
            this.tabFields = new DevExpress.XtraTab.XtraTabControl();
            this.tpFields = new DevExpress.XtraTab.XtraTabPage();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.pctDelete = new DevExpress.XtraEditors.PictureEdit();
            this.pctCategoryIcon = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFields)).BeginInit();
            this.tabFields.SuspendLayout();
            this.tpFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctCategoryIcon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabFields
            // 
            this.tabFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFields.Location = new System.Drawing.Point(0, 0);
            this.tabFields.Name = "tabFields";
            this.tabFields.SelectedTabPage = this.tpFields;
            this.tabFields.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.tabFields.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabFields.Size = new System.Drawing.Size(563, 139);
            this.tabFields.TabIndex = 0;
            this.tabFields.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpFields});
            // 
            // tpFields
            // 
            this.tpFields.Controls.Add(this.txtDescription);
            this.tpFields.Controls.Add(this.pnlMain);
            this.tpFields.Controls.Add(this.pctDelete);
            this.tpFields.Controls.Add(this.pctCategoryIcon);
            this.tpFields.Name = "tpFields";
            this.tpFields.Size = new System.Drawing.Size(555, 131);
            this.tpFields.Text = "xtraTabPage1";
            // 
            // txtDescription
            // 
            this.txtDescription.EditValue = "Some Description";
            this.txtDescription.Location = new System.Drawing.Point(88, 15);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtDescription.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDescription.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDescription.Size = new System.Drawing.Size(361, 26);
            this.txtDescription.TabIndex = 8;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.simpleButton1);
            this.pnlMain.Controls.Add(this.labelControl1);
            this.pnlMain.Controls.Add(this.textEdit1);
            this.pnlMain.Location = new System.Drawing.Point(26, 83);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(451, 40);
            this.pnlMain.TabIndex = 6;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(332, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(114, 23);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Copy to Clipboard";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.AutoEllipsis = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(15, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "labelControl1";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(111, 12);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(217, 20);
            this.textEdit1.TabIndex = 0;
            // 
            // pctDelete
            // 
            this.pctDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pctDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctDelete.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.trashcan_full_alt_small;
            this.pctDelete.Location = new System.Drawing.Point(491, 82);
            this.pctDelete.Name = "pctDelete";
            this.pctDelete.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pctDelete.Properties.Appearance.Options.UseBackColor = true;
            this.pctDelete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pctDelete.Size = new System.Drawing.Size(55, 56);
            this.pctDelete.TabIndex = 5;
            this.pctDelete.Click += new System.EventHandler(this.pctDelete_Click);
            // 
            // pctCategoryIcon
            // 
            this.pctCategoryIcon.Location = new System.Drawing.Point(22, 13);
            this.pctCategoryIcon.Name = "pctCategoryIcon";
            this.pctCategoryIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pctCategoryIcon.Properties.Appearance.Options.UseBackColor = true;
            this.pctCategoryIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pctCategoryIcon.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pctCategoryIcon.Size = new System.Drawing.Size(43, 42);
            this.pctCategoryIcon.TabIndex = 0;
            // 
            // PasswordFieldsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabFields);
            this.Name = "PasswordFieldsControl";
            this.Size = new System.Drawing.Size(563, 139);
            ((System.ComponentModel.ISupportInitialize)(this.tabFields)).EndInit();
            this.tabFields.ResumeLayout(false);
            this.tpFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctCategoryIcon.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
