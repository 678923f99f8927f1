/*
 * Options page that keeps the garbage file masks in one static '|'-separated string, shows them
 * one per row in a list, and writes them back to settings. The static constructor loads the saved
 * string before the first page is built, and each page's constructor splits it into rows. Add and
 * Change both go through BeginEdit, which records the row in selectedIndex and lays a text box
 * over it. The LostFocus and Enter handlers then write the box's text back into that recorded row.
 * SaveSettings joins the rows again and updates both the static string and the stored setting.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Obrotia.Plugins.DiskSpaceCleaner.Properties;
using Obrotia.PluginsFramework;
using AbFlexTrans;

namespace Obrotia.Plugins.DiskSpaceCleaner
{
	/// <summary>
	/// Options page where users edit the file masks that count as garbage.
	/// </summary>
	public class GarbageCleanerOptionsControl : OptionsControl
	{
		/// <summary>
		/// Masks separated by '|'; the static constructor replaces them with the saved value.
		/// </summary>
		public static string GarbageFilesMasks = "thumbcache_*.db|*.$$$|*.~??|*.~mp|*.alt|*.bak|*.cor|*.gid|*.old|*.qdk|*.sik|*.tmp|*.umb|bootlog.txt|chkdsk.chk|modem.log|scandisk.log|swapfile.*";
        /// <summary>
        /// Runs once per process. A missing or empty saved value keeps the built-in masks, so a
        /// saved empty list brings the defaults back on the next start.
        /// </summary>
        static GarbageCleanerOptionsControl()
        {
            AbSettingsKeeper.SettingsKeeper settingsKeeper = PluginsFramework.ApplicationSettings.SettingsKeeper;
            // This is the same key pair that SaveSettings writes, so a list saved by the page is
            // read back here on the next start.
            AbSettingsKeeper.SettingEntry entry = settingsKeeper.GetEntry("GarbageCleanerOptions.FileMasks", "FileMasks");
			if (entry != null && !string.IsNullOrEmpty(entry.Value))
			{
			    GarbageFilesMasks = entry.Value;
			}
        }
		/// <summary>
		/// Set only by btnAdd_Click and cleared only in txtEdit_LostFocus, so the Enter and Escape
		/// paths leave it set until focus leaves the box.
		/// </summary>
		private bool isNewlyAddedSearchException;
		/// <summary>
		/// -1 means no row is being edited.
		/// </summary>
		private int selectedIndex = -1;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private System.Windows.Forms.TextBox txtEdit;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraEditors.SimpleButton btnChange;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraEditors.ListBoxControl lstFileMasks;
		private DevExpress.XtraEditors.LabelControl lblFileMasks;
			private DevExpress.XtraEditors.LabelControl lblFileMasks3;
			private DevExpress.XtraEditors.LabelControl lblFileMasks2;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.LabelControl lblTitle;

		public GarbageCleanerOptionsControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// These two handlers are attached here in code, while the button Click handlers are
			// attached in InitializeComponent.
			this.txtEdit.KeyPress += new KeyPressEventHandler(this.txtEdit_KeyPress);
			this.txtEdit.LostFocus += new EventHandler(this.txtEdit_LostFocus);
			// RemoveEmptyEntries drops the empty piece left by the trailing '|' that SaveSettings
			// writes, e.g. "*.tmp|*.bak|" gives two rows.
			foreach (string search in GarbageFilesMasks.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
			{
				this.lstFileMasks.Items.Add(search);
			}

			groupControl3.Text = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.GarbageCleanerOptionsControl.groupControl3", "File Masks");
			btnDelete.Text = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.GarbageCleanerOptionsControl.btnDelete", "Delete...");
			btnChange.Text = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.GarbageCleanerOptionsControl.btnChange", "Change...");
			btnAdd.Text = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.GarbageCleanerOptionsControl.btnAdd", "Add");
			this.lblFileMasks3.Text = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.lblFileMasks3", "* stands for any number of characters of any type");
			this.lblFileMasks2.Text = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.lblFileMasks2", "? stands for one character of any type");
			this.lblFileMasks.Text = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.lblFileMasks", "Type in filemasks for garbage cleaning. For example *.tmp stands for: All files with the .tmp ending are being cleaned.");


			// The title label repeats the translated option name, replacing the designer text
			// "File Masks Options".
			categoryName = LanguageManager.Instance.GetTranslation("CleaningOptionsControl.CategoryName", "Global");
			optionName = LanguageManager.Instance.GetTranslation("DiskSpaceCleaner.GarbageCleanerOptionsControl.OptionName", "Garbage Cleaner Options");
			optionImage = Obrotia.Plugins.DiskSpaceCleaner.Properties.Resources.garbage_claner;
			lblTitle.Text = optionName;
		}

		/// <summary>
		/// Rows are written as typed, each followed by '|', e.g. "*.tmp" and "*.bak" become
		/// "*.tmp|*.bak|". The static field is updated too, so pages built later in this process
		/// see the new list.
		/// </summary>
		public override void SaveSettings()
		{
			System.Text.StringBuilder sb =new System.Text.StringBuilder();
			// Every row is a string, because this control only ever adds strings to the list.
			foreach(string searchException in lstFileMasks.Items)
			{
				// Rows that are blank or only whitespace are left out; other rows keep their
				// spaces.
				if (string.IsNullOrEmpty(searchException.Trim()))
				{
					continue;
				}
				sb.Append(searchException);
				sb.Append("|");
			}
			// With every row blank this yields "", which the static constructor treats as missing,
			// so the built-in masks return after a restart.
			GarbageFilesMasks = sb.ToString();
			// The setting gets the same string as the static field, including the trailing '|'.
			settingsKeeper.SetEntry("GarbageCleanerOptions.FileMasks", "FileMasks", GarbageFilesMasks);
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// Lets LostFocus remove the placeholder row again if it is left empty.
			isNewlyAddedSearchException = true;
			this.lstFileMasks.Items.Add("");
			// Selects the new last row so that BeginEdit, which reads SelectedIndex, edits the
			// placeholder row.
			this.lstFileMasks.SelectedIndex = (this.lstFileMasks.ItemCount - 1);
			this.BeginEdit();
		}

		private void btnChange_Click(object sender, System.EventArgs e)
		{
			this.BeginEdit();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// With nothing selected there is nothing to remove, so the click is ignored.
			if (this.lstFileMasks.SelectedIndex == -1)
			{
				return;
			}
			this.lstFileMasks.Items.RemoveAt(this.lstFileMasks.SelectedIndex);
		}

		/// <summary>
		/// Lays the text box over the selected row, inset 5 pixels, and does nothing when no row is
		/// selected.
		/// </summary>
		private void BeginEdit()
		{
			this.selectedIndex = this.lstFileMasks.SelectedIndex;
			if (this.selectedIndex == -1)
			{
				return;
			}
			// For example, a row rectangle at (0, 36) sized 448×18 puts the box at (5, 41) with
			// size 438×13.
			System.Drawing.Rectangle request = this.lstFileMasks.GetItemRectangle(this.selectedIndex);
			string text = this.lstFileMasks.Items[this.selectedIndex].ToString();
			this.txtEdit.Location = new System.Drawing.Point(request.X + 5, request.Y + 5);
			this.txtEdit.Size = new System.Drawing.Size((request.Width - 10), (request.Height - 5));
			this.txtEdit.Show();
			// The box becomes a child of the list, so its Location uses the list's coordinates,
			// the same ones GetItemRectangle returns.
			this.lstFileMasks.Controls.AddRange(new Control[] { this.txtEdit });
			// The text is set after the box is moved into the list, and SelectAll lets typing
			// replace the whole old mask.
			this.txtEdit.Text = text;
			this.txtEdit.Focus();
			this.txtEdit.SelectAll();
		}

		/// <summary>
		/// Non-empty text is committed. Empty text removes the row only when it was just added; an
		/// existing row keeps its old value.
		/// </summary>
		private void txtEdit_LostFocus(object sender, System.EventArgs e)
		{
			if (this.txtEdit.Text.Length != 0)
			{
				// This uses the index recorded by BeginEdit, not the list's current selection.
				this.lstFileMasks.Items[this.selectedIndex] = this.txtEdit.Text;
			}
			else if (this.isNewlyAddedSearchException)
			{
				// Removing the empty placeholder shifts any later rows up by one.
				this.lstFileMasks.Items.RemoveAt(this.selectedIndex);
			}
			this.txtEdit.Hide();
			this.isNewlyAddedSearchException = false;
		}

		private void txtEdit_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter commits non-empty text; empty text leaves the row unchanged.
			if (e.KeyChar == '\r')
			{
				// The same non-empty check as LostFocus, but without the placeholder removal, so
				// an empty new row stays in the list here.
				if (this.txtEdit.Text.Length != 0)
				{
					this.lstFileMasks.Items[this.selectedIndex] = this.txtEdit.Text;
				}
				this.txtEdit.Hide();
			}
			// 27 is Escape: the editor closes without writing anything here.
			if (e.KeyChar == (char)27)
			{
				this.txtEdit.Hide();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. txtEdit starts hidden as a child of groupControl3, and it stays there
		/// until BeginEdit moves it into lstFileMasks, because a control can have only one parent.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.lblFileMasks3 = new DevExpress.XtraEditors.LabelControl();
			this.lblFileMasks2 = new DevExpress.XtraEditors.LabelControl();
			this.lblFileMasks = new DevExpress.XtraEditors.LabelControl();
			this.txtEdit = new System.Windows.Forms.TextBox();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnChange = new DevExpress.XtraEditors.SimpleButton();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.lstFileMasks = new DevExpress.XtraEditors.ListBoxControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblTitle = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lstFileMasks)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupControl3
			// 
			this.groupControl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.groupControl3.Controls.Add(this.lblFileMasks3);
			this.groupControl3.Controls.Add(this.lblFileMasks2);
			this.groupControl3.Controls.Add(this.lblFileMasks);
			this.groupControl3.Controls.Add(this.txtEdit);
			this.groupControl3.Controls.Add(this.btnDelete);
			this.groupControl3.Controls.Add(this.btnChange);
			this.groupControl3.Controls.Add(this.btnAdd);
			this.groupControl3.Controls.Add(this.lstFileMasks);
			this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControl3.Location = new System.Drawing.Point(10, 35);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(545, 316);
			this.groupControl3.TabIndex = 6;
			this.groupControl3.Text = "File Masks";
			// 
			// lblFileMasks3
			// 
			this.lblFileMasks3.Location = new System.Drawing.Point(52, 88);
			this.lblFileMasks3.Name = "lblFileMasks3";
			this.lblFileMasks3.Size = new System.Drawing.Size(244, 13);
			this.lblFileMasks3.TabIndex = 7;
			this.lblFileMasks3.Text = "* stands for any number of characters of any type";
			// 
			// lblFileMasks2
			// 
			this.lblFileMasks2.Location = new System.Drawing.Point(52, 68);
			this.lblFileMasks2.Name = "lblFileMasks2";
			this.lblFileMasks2.Size = new System.Drawing.Size(186, 13);
			this.lblFileMasks2.TabIndex = 6;
			this.lblFileMasks2.Text = "? stands for one character of any type";
			// 
			// lblFileMasks
			// 
			this.lblFileMasks.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblFileMasks.Location = new System.Drawing.Point(20, 35);
			this.lblFileMasks.Name = "lblFileMasks";
			this.lblFileMasks.Size = new System.Drawing.Size(398, 26);
			this.lblFileMasks.TabIndex = 5;
			this.lblFileMasks.Text = "Type in filemasks for garbage cleaning. For example *.tmp stands for: All files w" +
				"ith the .tmp ending are being cleaned.";
			// 
			// txtEdit
			// 
			this.txtEdit.BackColor = System.Drawing.Color.Khaki;
			this.txtEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEdit.Location = new System.Drawing.Point(5, 290);
			this.txtEdit.Name = "txtEdit";
			this.txtEdit.Size = new System.Drawing.Size(100, 20);
			this.txtEdit.TabIndex = 4;
			this.txtEdit.Visible = false;
			// 
			// btnDelete
			// 
			this.btnDelete.Image = ((System.Drawing.Image)(Obrotia.Plugins.DiskSpaceCleaner.Properties.Resources.no16));
			this.btnDelete.Location = new System.Drawing.Point(343, 286);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(114, 24);
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "Delete...";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnChange
			// 
			this.btnChange.Image = ((System.Drawing.Image)(Obrotia.Plugins.DiskSpaceCleaner.Properties.Resources.pen_16));
			this.btnChange.Location = new System.Drawing.Point(233, 286);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(104, 24);
			this.btnChange.TabIndex = 2;
			this.btnChange.Text = "Change...";
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Image = ((System.Drawing.Image)(Obrotia.Plugins.DiskSpaceCleaner.Properties.Resources.edit_add_16));
			this.btnAdd.Location = new System.Drawing.Point(111, 286);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(116, 24);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// lstFileMasks
			// 
			this.lstFileMasks.LeftCoord = 0;
			this.lstFileMasks.Location = new System.Drawing.Point(5, 125);
			this.lstFileMasks.Name = "lstFileMasks";
			this.lstFileMasks.Size = new System.Drawing.Size(452, 159);
			this.lstFileMasks.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblTitle);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(10, 10);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(545, 25);
			this.panel1.TabIndex = 7;
			// 
			// lblTitle
			// 
			this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.Appearance.Options.UseFont = true;
			this.lblTitle.Location = new System.Drawing.Point(3, 3);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(104, 13);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "File Masks Options";
			// 
			// GarbageCleanerOptionsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControl3);
			this.Controls.Add(this.panel1);
			this.Name = "GarbageCleanerOptionsControl";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.Size = new System.Drawing.Size(565, 493);
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			this.groupControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lstFileMasks)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
