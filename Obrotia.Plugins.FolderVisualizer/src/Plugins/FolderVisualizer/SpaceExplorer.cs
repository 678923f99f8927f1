/*
 * Builds a flat list of SpaceItem records for a drive or folder and browses it one level at a time
 * in a TreeList. Explore resets the list, adds the root with id 1 and parent id 0, and has Measure
 * walk the tree depth first. Measure gives each new item the next id and its folder's id as
 * parent, so sizes add up from the leaves. OpenFolder then shows the items whose ParentId is the
 * opened id, and the Up button and double clicks call it again with other ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Obrotia.PluginsFramework;

namespace Obrotia.Plugins.FolderVisualizer
{
    /// <summary>
    /// Space Explorer: measures a drive or folder into SpaceItems and lists the opened folder's
    /// folders and files biggest first; a double click opens a folder, Up goes back to its parent.
    /// </summary>
    public class SpaceExplorer : PluginControl
    {
        public static LanguageInfo Language = LanguageManager.Instance.Language;

        /// <summary>
        /// Holds every measured item in creation order; each id is items.Count + 1 at creation, so
        /// item n sits at index n - 1.
        /// </summary>
        private List<SpaceItem> items = new List<SpaceItem>();
        private SpaceItem root, current;
        /// <summary>
        /// Total size of the drive holding the explored path, used as the divisor of
        /// PercentOfDrive.
        /// </summary>
        private long driveSize;
        private TreeList trvItems = new TreeList();
        private LabelControl lblPath = new LabelControl();

        public SpaceExplorer()
        {
            PanelControl pnlTop = new PanelControl();
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 40;
            // Buttons sit 185 pixels apart, 180 wide plus a 5 pixel gap; the first explores the
            // root of the drive that holds the user profile.
            AddButton(pnlTop, "WinOpta.WelcomeForm.btnFindSpeicherFresser", 5, delegate { Explore(Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile))); });
            AddButton(pnlTop, "WinOpta.WelcomeForm.btnManualSearch", 190, delegate { ChooseFolder(); });
            // The root's ParentId is 0, which no item has as an id, so Up stops at the root
            // instead of opening an empty view.
            AddButton(pnlTop, "WinOpta.SpaceExplorer.btnUp", 375, delegate { if (current != null && current != root) OpenFolder(current.ParentId); });
            lblPath.SetBounds(470, 12, 400, 20);
            pnlTop.Controls.Add(lblPath);

            // Column order must match the value array in OpenFolder; index 2 is the percent column
            // formatted below.
            foreach (string key in new string[] { "WinOpta.colName", "WinOpta.colSize", "WinOpta.colPercent", "WinOpta.colDescription", "WinOpta.colImage" })
            {
                TreeListColumn column = new TreeListColumn();
                column.Caption = Language.GetEntry(key);
                column.Visible = true;
                trvItems.Columns.Add(column);
            }
            trvItems.Columns[2].Format.FormatString = "{0} %";
            trvItems.Dock = DockStyle.Fill;
            trvItems.DoubleClick += delegate
            {
                // A folder is opened only when exactly one node is selected and it is a folder;
                // files and multiple selections are ignored.
                SpaceItem item = trvItems.Selection.Count == 1 ? trvItems.Selection[0].Tag as SpaceItem : null;
                if (item != null && item.SpaceType == SpaceTypeEnum.Folder) OpenFolder(item.Id);
            };
            Controls.Add(trvItems);
            Controls.Add(pnlTop);
        }

        private void AddButton(Control parent, string key, int left, EventHandler click)
        {
            SimpleButton button = new SimpleButton();
            button.Text = Language.GetEntry(key);
            button.SetBounds(left, 5, 180, 30);
            button.Click += click;
            parent.Controls.Add(button);
        }

        /// <summary>
        /// On first show the WelcomeForm asks: OK finds the space eaters of the system drive,
        /// Cancel lets the user pick a folder.
        /// </summary>
        public override void RefreshData()
        {
            // The welcome dialog comes up only while nothing has been explored; cancelling the
            // folder choice leaves root null, so the next refresh asks again.
            if (root != null)
                return;
            using (WelcomeForm welcome = new WelcomeForm(Language))
            {
                if (welcome.ShowDialog(this) == DialogResult.OK)
                    Explore(Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile)));
                else
                    ChooseFolder();
            }
        }

        private void ChooseFolder()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Explore(dialog.SelectedPath);
        }

        /// <summary>
        /// Measures path (a drive root or a folder) and opens it. Returns its SpaceItem.
        /// </summary>
        public SpaceItem Explore(string path)
        {
            Cursor = Cursors.WaitCursor;
            items.Clear();
            DirectoryInfo dir = new DirectoryInfo(path);
            // A directory with no parent is a drive root; it takes its full path as its name and
            // an empty parent path.
            bool isDrive = dir.Parent == null;
            driveSize = new DriveInfo(dir.Root.FullName).TotalSize;
            root = new SpaceItem(1, 0, isDrive ? dir.FullName : dir.Name, dir.FullName, dir.Parent == null ? "" : dir.Parent.FullName, isDrive ? SpaceTypeEnum.Drive : SpaceTypeEnum.Folder, -1);
            items.Add(root);
            Measure(root, dir);
            // Measure sets percentages only for children, so the root gets its 100 here.
            root.PercentOfParentDirectory = 100;
            Cursor = Cursors.Default;
            OpenFolder(root.Id);
            return root;
        }

        /// <summary>
        /// Adds the folder's files and subfolders (not links) with their sizes; unreadable ones are left out.
        /// </summary>
        private void Measure(SpaceItem folder, DirectoryInfo dir)
        {
            List<SpaceItem> children = new List<SpaceItem>();
            try
            {
                foreach (FileSystemInfo info in dir.GetFileSystemInfos())
                {
                    // Reparse points such as junctions and symbolic links are skipped, so their
                    // targets are neither walked nor counted.
                    if ((info.Attributes & FileAttributes.ReparsePoint) != 0)
                        continue;
                    bool isFolder = info is DirectoryInfo;
                    SpaceItem item = new SpaceItem(items.Count + 1, folder.Id, info.Name, info.FullName, dir.FullName, isFolder ? SpaceTypeEnum.Folder : SpaceTypeEnum.File, -1);
                    items.Add(item);
                    children.Add(item);
                    if (isFolder)
                        Measure(item, (DirectoryInfo)info);
                    else
                        item.Size = ((FileInfo)info).Length;
                }
            }
            catch (UnauthorizedAccessException) { }
            catch (IOException) { }
            // The walk runs in click handlers on the UI thread, so messages are pumped after each
            // folder.
            Application.DoEvents();

            // A folder's size is the sum of its children, which are already complete from the
            // recursive calls. Example: a 300-byte file and a subfolder holding 100 bytes give
            // 400, with shares of 75 and 25 percent.
            long size = 0;
            foreach (SpaceItem child in children)
                size += child.Size;
            folder.Size = size;
            foreach (SpaceItem child in children)
            {
                child.PercentOfParentDirectory = child.Size * 100.0 / size;
                child.PercentOfDrive = child.Size * 100.0 / driveSize;
            }
        }

        /// <summary>
        /// Shows the folder's folders and files, biggest first, and returns them in that order.
        /// </summary>
        public List<SpaceItem> OpenFolder(long folderId)
        {
            SpaceItemIsChildOf match = new SpaceItemIsChildOf();
            match.SetParentId(folderId);
            // current becomes the item picked by SpaceItemIsChildOf.HasId after
            // SetParentId(folderId); lblPath below reads its Path and size.
            current = items.Find(match.HasId);
            List<SpaceItem> children = items.FindAll(delegate(SpaceItem i) { return i.ParentId == folderId; });
            children.Sort(new SpaceItemSizeComparer());

            lblPath.Text = current.Path + "    " + current.SizeAsString;
            trvItems.BeginUnboundLoad();
            trvItems.Nodes.Clear();
            foreach (SpaceItem item in children)
                trvItems.AppendNode(new object[] { item.Name, item.SizeAsString, item.PercentOfParentDirectory, item.Description, item.SpaceTypeImage }, -1).Tag = item;
            trvItems.EndUnboundLoad();
            return children;
        }
    }
}
