/*
 * Keeps the paths in items, which is bound through bindingsourceItems to the grid. Because items
 * is a plain List, the grid does not see changes on its own, so each change is followed by
 * grdViewItems.RefreshData. Paths enter through AddItem from the file and folder buttons. Remove
 * and Clear List edit the list directly. The Shred button asks for confirmation and then runs
 * Shred over the ticked entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AbFlexTrans;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.FileShredder
{
    /// <summary>
    /// File Shredder page: a list of files and folders that are overwritten and deleted through
    /// FileHelper.
    /// </summary>
    public partial class DeleteFiles : PluginControl
    {
        private List<ItemToShred> items = new List<ItemToShred>();

        public DeleteFiles()
        {
            InitializeComponent();
            // The live list replaces the designer's type-only DataSource. The grid columns read
            // Selected, DisplayImage and ItemPath from each ItemToShred.
            bindingsourceItems.DataSource = items;
            groupControl1.Text = LanguageManager.Instance.GetTranslation("FileShredder.DeleteFilesPluginDescription.Title", "File Shredder");
            labelControl1.Text = LanguageManager.Instance.GetTranslation("FileShredder.DeleteFilesPluginDescription.PluginDescription", "Delete unwanted files/folders completely.");
            btnAddFile.Text = LanguageManager.Instance.GetTranslation("FileShredder.DeleteFiles.btnAddFile", "Add File");
            btnAddFolder.Text = LanguageManager.Instance.GetTranslation("FileShredder.DeleteFiles.btnAddFolder", "Add Folder");
            btnRemove.Text = StringConstants.Remove;
            btnClearList.Text = LanguageManager.Instance.GetTranslation("FileShredder.DeleteFiles.btnClearList", "Clear List");
            btnShred.Text = LanguageManager.Instance.GetTranslation("FileShredder.DeleteFiles.btnShred", "Shred");
            colItemPath.Caption = LanguageManager.Instance.GetTranslation("FileShredder.DeleteFiles.colItemPath", "Path");
        }

        /// <summary>
        /// Adds a file or folder once; a path already listed is skipped (ItemToShred compares by path).
        /// </summary>
        public void AddItem(string path)
        {
            if (!items.Contains(new ItemToShred(path)))
                items.Add(new ItemToShred(path));
            grdViewItems.RefreshData();
        }

        /// <summary>
        /// Overwrites and deletes every selected item: a file directly, a folder file by file and
        /// then the emptied tree. Items that are gone afterwards leave the list.
        /// </summary>
        public void Shred()
        {
            // FindAll returns a separate list of the ticked entries, so unticked entries are never
            // shredded.
            foreach (ItemToShred item in items.FindAll(i => i.Selected))
            {
                // A non-file entry whose folder no longer exists is skipped here.
                if (item.IsFile)
                    FileHelper.ShredFile(item.ItemPath, 3, true, true, true);
                else if (Directory.Exists(item.ItemPath))
                {
                    // AllDirectories collects files from every subfolder, so each file goes
                    // through ShredFile before the folder tree is deleted.
                    foreach (string file in Directory.GetFiles(item.ItemPath, "*", SearchOption.AllDirectories))
                        FileHelper.ShredFile(file, 3, true, true, true);
                    FileHelper.DeleteDirectory(item.ItemPath);
                }
            }
            // Entries are pruned by whether the path still exists on disk, not by whether it was
            // shredded. An unticked entry whose path vanished drops out, and a ticked one that
            // still exists stays.
            items.RemoveAll(i => !File.Exists(i.ItemPath) && !Directory.Exists(i.ItemPath));
            grdViewItems.RefreshData();
        }

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                foreach (string file in openFileDialog.FileNames)
                    AddItem(file);
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                AddItem(folderBrowserDialog.SelectedPath);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The focused grid row handle is mapped to its index in items, since grid order can
            // differ from list order. A negative result, such as when no data row is focused, is
            // skipped.
            int index = grdViewItems.GetDataSourceRowIndex(grdViewItems.FocusedRowHandle);
            if (index > -1)
            {
                items.RemoveAt(index);
                grdViewItems.RefreshData();
            }
        }

        private void btnClearList_Click(object sender, EventArgs e)
        {
            items.Clear();
            grdViewItems.RefreshData();
        }

        private void btnShred_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so no prompt appears when nothing is ticked.
            if (items.Exists(i => i.Selected) && XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("FileShredder.ShredDirectoryConfirm", "Are you sure you want to Shred files in this directory?"), StringConstants.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Shred runs on the UI thread, so the wait cursor stays up while it blocks.
                Cursor = Cursors.WaitCursor;
                Shred();
                Cursor = Cursors.Default;
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("EraserForm.OnComplete", "All files have been shredded successfully!"), StringConstants.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
