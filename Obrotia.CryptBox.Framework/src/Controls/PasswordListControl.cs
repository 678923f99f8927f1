/*
 * Shows the rows of a DataSet as a vertical stack of PasswordFieldsControl entries inside a
 * scrollable panel, with one table per category. The caller sets Data, XMLConfigData, Category and
 * CategoryIcon, then calls UpdateUI to rebuild the stack. AddNew, Filter and each entry's
 * RowDeleted event keep the DataSet and the panel in step. Category "*" means every table at once,
 * and only in that mode is the filter text applied, matched against every column except ID.
 * MaskPassword and AcceptChanges are passed on to the entries in the panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace Obrotia.CryptBox.Framework.Controls
{
    public class PasswordListControl : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.XtraScrollableControl pnlMain;
        /// <summary>
        /// Holds one DataTable per category, looked up by the table name that equals Category; rows
        /// are expected to have ID and Description columns, which UpdateUI sorts on and AddNew
        /// fills.
        /// </summary>
        DataSet data = new DataSet();
        private string xmlConfigData = "";
        private string category = "";
        private Image categoryIcon;
        /// <summary>
        /// Starts true so new entries are masked; the setter pushes later changes to the entries
        /// already shown.
        /// </summary>
        private bool maskPassword = true;
        /// <summary>
        /// Empty means no filter; UpdateUI reads it only when Category is "*".
        /// </summary>
        private string filterText = "";
        public PasswordListControl()
        {
            InitializeComponent();
        }
        public DataSet Data
        {
            get { return data; }
            set { data = value; }
        }
        public string XMLConfigData
        {
            set { xmlConfigData = value; }
        }
        public string Category
        {
            get { return category; }
            set { category = value; }
        }
        public Image CategoryIcon
        {
            get { return categoryIcon; }
            set { categoryIcon = value; }
        }
        /// <summary>
        /// Write-only: setting the current value does nothing, otherwise every shown entry is
        /// updated in place without a rebuild; the foreach cast relies on pnlMain holding only the
        /// PasswordFieldsControl instances that UpdateUI and AddNew add.
        /// </summary>
        public bool MaskPassword
        {
            set
            {
                if (maskPassword != value)
                {
                    maskPassword = value;
                    foreach (PasswordFieldsControl control in pnlMain.Controls)
                    {
                        control.MaskPassword = value;
                    }
                }
            }
        }

        /// <summary>
        /// Discards all current entries and recreates them from Data, so entry state not yet
        /// written to its row is lost; for a named category whose table is missing the panel is
        /// simply left empty.
        /// </summary>
        public void UpdateUI()
        {
            pnlMain.Controls.Clear();
            if (Category != "*")
            {
                if (Data.Tables.Contains(Category))
                {                    
                    // An empty filter selects every row, and rows are ordered by Description.
                    foreach (DataRow row in Data.Tables[Category].Select("","Description ASC"))
                    {
                        PasswordFieldsControl control = new PasswordFieldsControl(row, xmlConfigData, maskPassword);
                        control.CategoryIcon = CategoryIcon;
                        control.RowDeleted += new RowDeletedInvoker(control_RowDeleted);
                        control.Dock = DockStyle.Top;
                        pnlMain.Controls.Add(control);
                    }
                }
            }
            else
            {
                foreach (DataTable t in Data.Tables)
                {
                    string filterString = "";
                    // Builds one LIKE clause per non-ID column joined by OR, so a row matches if
                    // any field contains the text; for text ab and columns ID, Description,
                    // Password this gives [Description] LIKE '%ab%' OR [Password] LIKE '%ab%'.
                    if (filterText.Length != 0)
                    {
                        StringBuilder filter = new StringBuilder();
                        foreach (DataColumn column in t.Columns)
                        {
                            if (column.ColumnName != "ID")
                            {
                                filter.AppendFormat("[{0}] LIKE '%{1}%'", column.ColumnName, EscapeFilterValue(filterText));
                                filter.Append(" OR ");
                            }
                        }
                        // Cuts the "OR " left after the last clause; the space before it stays and
                        // does not change the expression.
                        filterString = filter.ToString(0,filter.Length-3);
                    }
                    foreach (DataRow row in t.Select(filterString, "Description ASC"))
                    {
                        PasswordFieldsControl control = new PasswordFieldsControl(row, xmlConfigData, maskPassword);
                        control.CategoryIcon = CategoryIcon;
                        control.RowDeleted += new RowDeletedInvoker(control_RowDeleted);
                        control.Dock = DockStyle.Top;
                        pnlMain.Controls.Add(control);
                    }
                }
            }
        }

        /// <summary>
        /// Makes user text literal inside a DataColumn expression LIKE pattern: the wildcards * and
        /// % and both brackets are wrapped in brackets, and a single quote is doubled so it cannot
        /// end the quoted string; for example 50% o'k becomes 50[%] o''k.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    escaped.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(c);
                }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Adds a blank row to the current category's table and shows it without rebuilding the
        /// panel; it does nothing for "*", since a new row needs one target table, and the table
        /// named by Category must already exist.
        /// </summary>
        public void AddNew()
        {
            if (Category == "*")
            {
                return;
            }
            DataRow row = Data.Tables[Category].NewRow();
            // A fresh GUID string gives the row the unique ID that control_RowDeleted later
            // searches for; Description starts as the category name.
            row["ID"] = Guid.NewGuid().ToString();
            row["Description"] = this.Category;
            Data.Tables[Category].Rows.Add(row);
            PasswordFieldsControl control = new PasswordFieldsControl(row, xmlConfigData, maskPassword);
            control.CategoryIcon = CategoryIcon;
            control.RowDeleted += new RowDeletedInvoker(control_RowDeleted);
            control.Dock = DockStyle.Top;
            pnlMain.Controls.Add(control);
        }

        void control_RowDeleted(Control sender, string ID)
        {
            // Assumes exactly one row with this ID exists in the current category table, or in
            // one of the tables when Category is "*".
            DataTable table = Data.Tables[Category];
            // With "*" the table is found by searching all tables for the ID, and the first table
            // holding it is used.
            if (Category == "*")
            {
                foreach (DataTable t in Data.Tables)
                {
                    if (t.Select(string.Format("ID='{0}'", ID)).Length > 0)
                    {
                        table = t;
                        break;
                    }
                }
            }
            // Removes the row from its table and only this entry from the panel, leaving the other
            // entries as they are.
            DataRow row = table.Select(string.Format("ID='{0}'", ID))[0];
            table.Rows.Remove(row);
            pnlMain.Controls.Remove(sender);
        }

        /// <summary>
        /// Asks each shown entry to commit its edits, so rows hidden by the current category or
        /// filter are not touched.
        /// </summary>
        public void AcceptChanges()
        {
            foreach (PasswordFieldsControl control in pnlMain.Controls)
            {
                control.AcceptChanges();
            }
        }

        /// <summary>
        /// Rebuilds only when the text actually changes; the filter takes effect only while
        /// Category is "*".
        /// </summary>
        public void Filter(string text)
        {
            if (filterText == text)
            {
                return;
            }
            filterText = text;
            UpdateUI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlMain = new DevExpress.XtraEditors.XtraScrollableControl();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(150, 150);
            this.pnlMain.TabIndex = 3;
            // 
            // PasswordListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "PasswordListControl";
            this.ResumeLayout(false);
        }
    }
}
