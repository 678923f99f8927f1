/*
 * Shows the backups found by BackupsReader in a tree and lets the user restore one, delete one or
 * delete all of them. RefreshData switches to the wait page and queues ScanForBackups on the
 * thread pool. ScanForBackups fills the shared backups list and marshals UpdateTree back to the UI
 * thread, which builds the nodes and switches to the list page. Root nodes carry a backup file
 * name in Tag and child nodes carry a plugin ID, and the restore and delete handlers read these
 * tags from the single selected node. A restore runs on a delegate worker while the buttons are
 * locked. Each finished restore, and each successful delete or clear, ends in RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obrotia.PluginsFramework;
using Obrotia.Logging;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using ICSharpCode.SharpZipLib.Zip;

namespace Obrotia.Plugins.Backups
{
    public partial class BackupManager : PluginControl
    {
        #region Constants
        
        /// <summary>
        /// These English texts are the defaults. The constructor passes each one as the second
        /// argument to GetTranslation and stores the result back in the same field.
        /// </summary>
        private string ConfirmCleanAllBackups = "Are you sure you want to delete all backups?";
        private string ConfirmDeleteBackup = "Are you sure you want to delete this backup?";
        private string ConfirmRevertBackup = "Are you sure you want to restore this backup?";
        private string BackupRevertFailed = "Backup restore failed. See the error log for more info";
        private string BackupRevertSuccess = "Backup restore success";

        #endregion constants

        #region Data Members

        /// <summary>
        /// Replaced wholesale by ScanForBackups on a pool thread and read by UpdateTree on the UI
        /// thread. RefreshData empties it before each scan.
        /// </summary>
        List<Backup> backups = new List<Backup>();

        #endregion

        #region Constructors

        public BackupManager()
        {
            // Invoke, which the scan and restore callbacks use from other threads, needs a window
            // handle. Creating it here lets those calls marshal even before the control has been
            // shown.
            this.CreateHandle();
            InitializeComponent();
            // With the header hidden, pages change only in code: index 0 is the wait page and
            // index 1 is the backup list.
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            ConfirmCleanAllBackups =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.ConfirmCleanAllBackups",
                                                                    ConfirmCleanAllBackups);
            ConfirmDeleteBackup =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.ConfirmDeleteBackup",
                                                                    ConfirmDeleteBackup);
            ConfirmRevertBackup =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.ConfirmRevertBackup",
                                                                    ConfirmRevertBackup);
            BackupRevertFailed =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.BackupRevertFailed",
                                                                    BackupRevertFailed);
            BackupRevertSuccess =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.BackupRevertSuccess",
                                                                    BackupRevertSuccess);
            // Unlike the strings above, these lookups pass no default text.
            this.lblBackupTitle.Text =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backup.Title");
            this.lblBackupDescription.Text =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backup.Description");

            //GRID
            treeListColumnName.Caption =
              AbFlexTrans.LanguageManager.Instance.GetTranslation("Backup.List.colName");
            treeListColumnDate.Caption =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backup.List.colDate");
            treeListColumnNumber.Caption =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backup.List.colNumber");

            //Texts
            groupControl1.Text =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.groupControl1", "Backups Center");
            // RefreshData overwrites this with the searching text as soon as a scan starts.
            lblWait.Text =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.Wait", "No backups found...");
            // The translated label gets " : {0}" appended. With the default text and a count of
            // 12, the column shows "Number Of Files : 12".
            treeListColumnNumber.Format.FormatString =
               AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.NumOfFiles", "Number Of Files") + " : {0}";
            

            //Buttons
            btnClearAllBackups.Text =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.btnClearAllBackups", btnClearAllBackups.Text);

            btnDeleteBackup.Text =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.btnDeleteBackup", btnDeleteBackup.Text);

            btnRevertBackup.Text =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.btnRevertBackup", btnRevertBackup.Text);
            colBackupRestoreTime.Caption =
                AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.colBackupRestoreTime", "Restored on");
        }

        #endregion Constructors

        #region Public Methods
        
        /// <summary>
        /// Returns at once. The tree is rebuilt later, when the queued scan finishes and UpdateTree
        /// runs on the UI thread.
        /// </summary>
        public override void RefreshData()
        {
            this.pictureBoxIndicator.Visible = true;
            this.backups.Clear();
            tabControl.SelectedTabPageIndex = 0;
            lblWait.Text =        AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager." +
                                   "Wait", "Please Wait, searching for backups...");
            // QueueUserWorkItem passes null as the state argument, which ScanForBackups ignores.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ScanForBackups));
        }

        #endregion

        #region Event Handlers

        #region Backups
        
        private void ScanForBackups(Object nullValue)
        {
            // Runs on a pool thread, so it must not touch controls directly. UpdateTree is sent
            // back to the UI thread through Invoke.
            backups = BackupsReader.GetValidBackupFiles();
            Invoke(new MethodInvoker(UpdateTree));
        }

        private void UpdateTree()
        {
            trvBackups.Nodes.Clear();
            // With no backups, the control stays on the wait page with the indicator hidden and
            // the label changed to the not-found text.
            if (backups.Count == 0)
            {
                lblWait.Text =
                    AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager." +
                                   "NoBackupsFound", "No backups found...");
                this.pictureBoxIndicator.Visible = false;
            }
            else
            {
                // Batches the appends so the tree is not redrawn after each node.
                trvBackups.BeginUnboundLoad();
                foreach (Backup backup in backups)
                {
                    // The values follow the column order in the designer: name, date, file count,
                    // restore time, image. The restore time column is not visible but feeds the
                    // preview line under each row.
                    TreeListNode mainNode =
                        trvBackups.AppendNode(
                            new object[]
                                {
                                    backup.Title, backup.BackupTime, backup.NumberOfFiles,
                                    BackupsReader.GetBackupTime(backup.FileName,""),
                                    Obrotia.Plugins.Backups.Properties.Resources.restore
                                }, null);
                    
                    // Delete and restore rely on this rule: a root node's Tag is the backup file
                    // name, and a child node's Tag is a plugin ID.
                    mainNode.Tag = backup.FileName;

                    // Only these backups get one child node per plugin. The restore time is looked
                    // up per plugin ID, whereas root rows use an empty ID.
                    if (backup.IsEasyClean)
                    {
                        foreach (PluginToScan plugin in backup.PluginsToScan)
                        {
                            TreeListNode pluginNode =
                                trvBackups.AppendNode(
                                    new object[]
                                        {
                                            plugin.PluginCompleteName, backup.BackupTime, plugin.Backups.Count,
                                            BackupsReader.GetBackupTime(backup.FileName,plugin.PluginID),
                                             Obrotia.Plugins.Backups.Properties.Resources.restore
                                        }, mainNode);
                            pluginNode.Tag = plugin.PluginID;
                        }
                    }
                }
                trvBackups.EndUnboundLoad();
                // Moves to the list page only after every node has been added.
                tabControl.SelectedTabPageIndex = 1;
            }
        }

        private void btnRevertBackup_Click(object sender, EventArgs e)
        {
            
            string revertToFolder = null;
            
            BackupDecision r = new BackupDecision();
            DialogResult result = r.ShowDialog();
            // Only Ignore and OK go on. Ignore restores into the folder chosen in the dialog,
            // while OK leaves revertToFolder null. Any other result, such as closing the dialog,
            // aborts.
            if (DialogResult.Ignore != result && DialogResult.OK != result)
            {
                    return;
            }

            if (DialogResult.Ignore == result)
            {
                revertToFolder = r.revertToFolder;

                // An empty folder from the Ignore path aborts before anything is locked.
                if (revertToFolder == "")
                    return;
            }

            // This check comes after the dialog, so with no selection or several selected rows the
            // dialog still appears and nothing happens afterwards.
            if (trvBackups.Selection.Count != 1)
                return;
            // The buttons stay disabled until the completion callback calls UnlockControls, which
            // keeps a second restore or delete from starting mid-restore.
            LockControls();
            WaitForm.WaitFormStrings waitFormStrings =
               new WaitForm.WaitFormStrings(
               AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.WaitRestoringFormTitle", "Restoring"),
               AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.WaitRestoringTitle", "Restoring Backup files"),
               AbFlexTrans.LanguageManager.Instance.GetTranslation("Backups.BackupManager.WaitRestoringSubTitle", "Restoring...")
               );

            WaitForm.ShowWaitForm(waitFormStrings);
            SimpleBoolDelegate revertCallback = new SimpleBoolDelegate(RevertBackup);
            // The completion callback runs on a worker thread. It closes the wait form and then
            // marshals all cursor, message and refresh work onto the UI thread.
            revertCallback.BeginInvoke(revertToFolder,
                                       delegate(IAsyncResult syncResult)
                                           {
                                               // RevertBackup catches its own exceptions, so a
                                               // failure normally arrives here as false.
                                               bool success = revertCallback.EndInvoke(syncResult);
                                               WaitForm.CloseWaitForm(1);
                                               Invoke(new MethodInvoker(delegate
                                               {
                                                   this.Cursor = Cursors.Default;
                                                   if (!success)
                                                   {
                                                       XtraMessageBox.Show(BackupRevertFailed, StringConstants.ApplicationTitle,
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                   }
                                                   else
                                                   {
                                                       XtraMessageBox.Show(BackupRevertSuccess, StringConstants.ApplicationTitle,
                                                      MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                   }
                                                   // Rescans after both success and failure so the list
                                                   // shows the state left by the restore.
                                                   RefreshData();
                                                   UnlockControls();
                                               }));

                                           },
                                       null);
        }

        private delegate bool SimpleBoolDelegate(string revertToFolder);

        /// <summary>
        /// Runs on the delegate's worker thread. The selected node is therefore read, and the
        /// cursor set, inside Invoke on the UI thread.
        /// </summary>
        private bool RevertBackup(string revertToFolder)
        {
            try
            {
                TreeListNode node = null;
                string pluginId = "";
                string backupFileName = "";
                Invoke(new MethodInvoker(delegate
                {
                    node = trvBackups.Selection[0];
                    // A child node means a single plugin's part of the backup. Its plugin ID is
                    // kept, and the parent supplies the file name. For a root node, pluginId stays
                    // empty.
                    if (node.Level != 0)
                        pluginId = node.Tag.ToString();
                    if (node.Level != 0)
                        node = node.ParentNode;
                    backupFileName = node.Tag.ToString();
                    Cursor = Cursors.WaitCursor;
                }));
                return BackupsReader.RevertBackup(backupFileName, pluginId, revertToFolder);
            }
            catch (Exception ex)
            {
                // Returning false makes the completion callback show the failure text instead of
                // the exception.
                Logger.LogError("Backup.RevertBackup()", ex.Message, ex.StackTrace.ToString());
                return false;
            }
        }

        private void LockControls()
        {
            btnClearAllBackups.Enabled = false;
            btnDeleteBackup.Enabled = false;
            btnRevertBackup.Enabled = false;
        }

        private void UnlockControls()
        {
            btnClearAllBackups.Enabled = true;
            btnDeleteBackup.Enabled = true;
            btnRevertBackup.Enabled = true;
        }

        private void btnDeleteBackup_Click(object sender, EventArgs e)
        {

            // Rows with a null Tag are ignored.
            if (trvBackups.Selection.Count != 1 || trvBackups.Selection[0].Tag == null)
                return;
            if (
                XtraMessageBox.Show(ConfirmDeleteBackup, StringConstants.ApplicationTitle, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    TreeListNode node = trvBackups.Selection[0];
                    // When a plugin child is selected, the whole parent backup file is deleted,
                    // not only that plugin's part.
                    if (node.Level != 0)
                        node = node.ParentNode;
                    BackupsReader.DeleteBackup(node.Tag.ToString());
                    RefreshData();
                }
                catch (Exception ex)
                {
                    // On failure no rescan happens, so the tree keeps its current rows.
                    XtraMessageBox.Show(ex.Message, StringConstants.ApplicationTitle, MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                }
            }
        }

        private void btnClearAllBackups_Click(object sender, EventArgs e)
        {

            // Uses the rows currently shown in the tree rather than the backups list.
            if (trvBackups.Nodes.Count == 0)
                return;
            if (
                XtraMessageBox.Show(ConfirmCleanAllBackups, StringConstants.ApplicationTitle, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    BackupsReader.DeleteAllBackups();
                    RefreshData();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, StringConstants.ApplicationTitle, MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                }
            }
        }

        #endregion Backups
        
        /// <summary>
        /// Empty, but the designer subscribes it to the wait page's Paint event, so removing it
        /// means removing that subscription too.
        /// </summary>
        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {

        } 

        #endregion


    }


}
