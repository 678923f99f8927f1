/*
 * Lets the user queue files and folders in a grid, pick an erase method, and shred them on a
 * BackgroundWorker through ShredderUtil. Erase checks access rights, loads ShredderUtil's list and
 * method, then starts the worker and a UI timer. While ShredderUtil runs, it calls back into
 * Deleted and UpdProgress, which record removed names and the percentage in shared fields. Each
 * timer tick copies that state into the grid and progress bar on the UI thread. When the worker
 * ends, folders are removed only on full success, and OnCompleted restores the controls and
 * reports the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework;
using DevExpress.XtraEditors;

using AbFlexTrans;

namespace Obrotia.CryptBox.Shredder
{
    public partial class EraserForm : Form
    {
        #region Locals

        /// <summary>
        /// Rows have three columns: check (bool), path (string) and isDirectory (bool). The
        /// constructor binds the grid to this table and hides isDirectory.
        /// </summary>
        private DataTable filesTable;
        /// <summary>
        /// Last percentage passed to UpdProgress and read by timer_Tick. A value of -1 is shown as
        /// 100.
        /// </summary>
        private int progress = 0;
        /// <summary>
        /// Set by Stop and reset by each Erase. Both callbacks return its negation.
        /// </summary>
        private bool stopAsked;
        /// <summary>
        /// Names reported through Deleted. Access is locked because Deleted adds to it from within
        /// the shredder while timer_Tick reads it on the UI thread.
        /// </summary>
        private ArrayList deletedFiles = new ArrayList();
        /// <summary>
        /// Folder rows of the current run. They are deleted only after a fully successful shred.
        /// </summary>
        private List<string> emptyFoldersToDelete = new List<string>();

        #endregion

        #region Constructor

        public EraserForm()
        {
            // InitializeComponent leaves radioPeter checked. LoadAlgorithmNum runs last and
            // overrides that only for stored values 1 to 8.
            InitializeComponent();
            Text = LanguageManager.Instance.GetTranslation("EraserForm.Title", "Shredder");
            grpCtrlAlgorithms.Text = LanguageManager.Instance.GetTranslation("EraserForm.grpCtrlAlgorithms", "Algorithms");
            btnStop.Text = Framework.StringConstants.Stop;
            btnErase.Text = LanguageManager.Instance.GetTranslation("EraserForm.btnErase", "Shred");
            btnAddFile.Text = LanguageManager.Instance.GetTranslation("EraserForm.btnAddFile", "Add File");
            btnAddFolder.Text = LanguageManager.Instance.GetTranslation("EraserForm.btnAddFolder", "Add Folder");
            btnClearList.Text = LanguageManager.Instance.GetTranslation("EraserForm.btnClearList", "Clear List");
            lblWelcomepageTitle.Text = Framework.StringConstants.ApplicationName;
            lblWelcomepageTitle2.Text = LanguageManager.Instance.GetTranslation("EraserForm.lblWelcomepageTitle2", "Shredder");
            radioFastRemoving.Text = LanguageManager.Instance.GetTranslation("EraserForm.radioFastRemoving", "Fast Removing");
            radioGerman.Text = LanguageManager.Instance.GetTranslation("EraserForm.radioGerman", "German Standard, VSITR");
            radioGost.Text = LanguageManager.Instance.GetTranslation("EraserForm.radioGost", "Russian standard, GOST P50739-95");
            radioPeter.Text = LanguageManager.Instance.GetTranslation("EraserForm.radioPeter", "Peter Gutmann Method");
            radioUS1.Text = LanguageManager.Instance.GetTranslation("EraserForm.radioUS1", "U.S. Standard, DoD 5220.22M (E)");
            radioUS2.Text = LanguageManager.Instance.GetTranslation("EraserForm.radioUS2", "U.S. Standard, DoD 5220.22M (ECE)");
            radioBruce.Text = LanguageManager.Instance.GetTranslation("EraserForm.radioBruce", "Bruce Schneier Argorithm");
            filesTable = InitTable();
            filesGrid.DataSource = filesTable;
            // Column names come from InitTable and must match it, or these indexers fail.
            filesGrid.Columns["check"].Width = 50;
            filesGrid.Columns["check"].HeaderText = LanguageManager.Instance.GetTranslation("EraserForm.filesGrid.check", "Check");
            filesGrid.Columns["path"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            filesGrid.Columns["path"].HeaderText = LanguageManager.Instance.GetTranslation("EraserForm.filesGrid.path", "Path");
            filesGrid.Columns["isDirectory"].Visible = false;
            LoadAlgorithmNum();
        }

        #endregion

        #region Private Utilities

        private DataTable InitTable()
        {
            return new DataTable(){
                Columns ={
                    {"check", typeof(bool)},
                    {"path", typeof(string)},
                    {"isDirectory", typeof (bool)}
                }};
        }

        private void addFileBtn_Click(object sender, EventArgs e)
        {
            // Each selected file becomes its own checked, non-directory row. No duplicate check is
            // made, so choosing the same file twice adds two rows.
            openFileDialog.Multiselect = true;
            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                for (int i = 0; i < openFileDialog.FileNames.Length; ++i)
                {
                    DataRow row = filesTable.NewRow();
                    row["check"] = true;
                    row["path"] = openFileDialog.FileNames[i];
                    row["isDirectory"] = false;
                    filesTable.Rows.Add(row);
                }
                filesGrid.DataSource = filesTable;
            }
        }

        /// <summary>
        /// Maps the checked radio to the method number given to ShredderUtil.SetMethod, for example
        /// radioGost to 2 and radioCustom to 8. LoadAlgorithmNum uses the same numbers in reverse.
        /// </summary>
        private int GetAlgorithmNum()
        {
            if (radioFastRemoving.Checked)
                return 1;
            if (radioGost.Checked)
                return 2;
            if (radioUS1.Checked)
                return 3;
            if (radioBruce.Checked)
                return 4;
            if (radioGerman.Checked)
                return 5;
            if (radioUS2.Checked)
                return 6;
            if (radioPeter.Checked)
                return 7;
            if (radioCustom.Checked)
                return 8;
            throw new ApplicationException("Radio not selected");
        }

        private void LoadAlgorithmNum()
        {
            // A stored value outside 1 to 8 matches no branch and leaves the designer default in
            // place.
            int shrederAlgorithm = ApplicationSettings.Instance.ShredderAlgorithm;
            if (shrederAlgorithm == 1)
                radioFastRemoving.Checked = true;
            if (shrederAlgorithm == 2)
                radioGost.Checked = true;
            if (shrederAlgorithm == 3)
                radioUS1.Checked = true;
            if (shrederAlgorithm == 4)
                radioBruce.Checked = true;
            if (shrederAlgorithm == 5)
                radioGerman.Checked = true;
            if (shrederAlgorithm == 6)
                radioUS2.Checked = true;
            if (shrederAlgorithm == 7)
                radioPeter.Checked = true;
            if (shrederAlgorithm == 8)
                radioCustom.Checked = true;
        }

        private void eraseBtn_Click(object sender, EventArgs e)
        {
            // All three boxes must parse as a byte even when Custom is not selected. The designer
            // defaults "0", "1" and "1" pass, while "300" in the rewrite box is rejected here
            // although ushort.Parse would accept it.
            if (backgroundWorker.IsBusy)
                throw new ApplicationException("Previous shredding has not ended");
            byte by;
            if (!byte.TryParse(byteTbx.Text, out by))
            {
                MessageBox.Show("Byte should be number");
                return;
            }
            if (!byte.TryParse(finalTbx.Text, out by))
            {
                MessageBox.Show("Final should be number");
                return;
            }
            if (!byte.TryParse(rewriteTbx.Text, out by))
            {
                MessageBox.Show("Rewrite should be number");
                return;
            }
            if (filesTable.Rows.Count == 0)
            {
                MessageBox.Show("No files to erase");
                return; 
            }
            // Input controls stay disabled until OnCompleted re-enables them, so the list and
            // method cannot change during a run.
            btnClearList.Enabled = false;
            filesGrid.Enabled = false;
            grpCtrlAlgorithms.Enabled = false;
            btnAddFolder.Enabled = false;
            btnAddFile.Enabled = false;
            btnErase.Enabled = false;
            btnStop.Enabled = true;
            stopAsked = false;

            // Clears ShredderUtil's list from any earlier run before this run's paths are queued.
            ShredderUtil.ClearList();
            emptyFoldersToDelete.Clear();

            bool check;
            string finalDir;
            Framework.Helper.UserFileAccessRights accessRights;
            foreach (DataRow row in filesTable.Rows)
            {
                check = (bool)row["check"];
                if (!check) continue;
                finalDir = Path.GetFullPath((string)row["path"]);
                accessRights = new Framework.Helper.UserFileAccessRights(finalDir);
                // Any checked row without these rights ends the whole run before the worker
                // starts. OnCompleted(false) then shows the access error, because stopAsked was
                // just reset.
                if (!accessRights.canListDirectory() || !accessRights.canRead() || !accessRights.canReadData() || !accessRights.canDeleteSubdirectoriesAndFiles())
                {
                    OnCompleted(false);
                    return;
                }
                if ((bool)row["isDirectory"])
                {
                    // For a folder row, the folder is recorded for removal, every file in its
                    // subtree is queued, and the folder path itself is also passed to AddFile
                    // below.
                    emptyFoldersToDelete.Add((string)row["path"]);
                    try
                    {
                        foreach (string filePath in Directory.GetFiles((string)row["path"], "*.*", SearchOption.AllDirectories))
                            ShredderUtil.AddFile(filePath);
                    }
                    catch (UnauthorizedAccessException)
                    {
                        OnCompleted(false);
                        return;
                    }
                }
                string path = (string)row["path"];
                ShredderUtil.AddFile(path);
            }

            // Only Custom passes the three text box values. Every other method passes zeros.
            if (radioCustom.Checked)
            {
                ShredderUtil.SetMethod(GetAlgorithmNum(), byte.Parse(byteTbx.Text), byte.Parse(finalTbx.Text), ushort.Parse(rewriteTbx.Text));
            }
            else
            {
                ShredderUtil.SetMethod(GetAlgorithmNum(), 0, 0, 0);
            }
            // The timer starts together with the worker so progress and removed rows show up while
            // shredding runs.
            backgroundWorker.RunWorkerAsync();
            timer.Start();
        }

        /// <summary>
        /// Stores the percentage for the next timer tick. Returns true until Stop is pressed.
        /// </summary>
        private bool UpdProgress(int progress)
        {
            this.progress = progress;
            return !stopAsked;
        }

        /// <summary>
        /// Records a removed name for timer_Tick to drop from the grid. Returns true until Stop is
        /// pressed.
        /// </summary>
        private bool Deleted(string fileName)
        {
            lock (deletedFiles)
            {
                deletedFiles.Add(fileName);
            }
            return !stopAsked;
        }

        #endregion

        #region Events Handling

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread. The bool result is read by
            // backgroundWorker_RunWorkerCompleted.
            bool completed = ShredderUtil.StartShredder(Deleted, UpdProgress);
            e.Result = completed;
        }

        private void radioCustom_CheckedChanged(object sender, EventArgs e)
        {
            // The byte, final and rewrite boxes are editable only while Custom is selected.
            byteTbx.Enabled = radioCustom.Checked;
            finalTbx.Enabled = radioCustom.Checked;
            rewriteTbx.Enabled = radioCustom.Checked;
        }

        private void stopBtn_Click(object sender, EventArgs e)
        {
            // stopAsked is set first so the next callback from the shredder already returns false.
            // The run then ends with no folder deletion and no message box.
            stopAsked = true;
            ShredderUtil.StopShredder();
            backgroundWorker.CancelAsync();
        }

        /// <summary>
        /// Runs on the UI thread once shredding ends. If shredding completed, each queued folder is
        /// deleted recursively, and a failure on one folder is ignored so the rest are still tried.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DirectoryInfo di;
            // Success needs no error, no cancellation, no Stop, and a true result. Any one failing
            // skips folder deletion and reports failure.
            bool completed = e.Error == null && !e.Cancelled && !stopAsked && e.Result is bool && (bool)e.Result;
            if (completed)
                foreach (string path in emptyFoldersToDelete)
                {
                    try
                    {
                        di = new DirectoryInfo(path);
                        di.Delete(true);
                    }
                    catch
                    {
                    }
                }
            OnCompleted(completed);
        }

        private void OnCompleted(bool success)
        {
            // Clears the grid before the final timer_Tick, so rows are emptied whatever the
            // outcome.
            btnClearList_Click(this, EventArgs.Empty); // Clears the list for better experience
            btnClearList.Enabled = true;
            filesGrid.Enabled = true;
            grpCtrlAlgorithms.Enabled = true;
            btnAddFolder.Enabled = true;
            btnAddFile.Enabled = true;
            btnErase.Enabled = true;
            btnStop.Enabled = false;
            timer.Stop();
            // One last tick copies the final progress value after the timer has stopped.
            timer_Tick(this, EventArgs.Empty);
            if (success)
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("EraserForm.OnComplete", "All files have been shredded successfully!"), LanguageManager.Instance.GetTranslation("EraserForm.OnCompleteTitle", "Shred complete!"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else if (!stopAsked)
                XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("ErrorProvider.NoReadAccess", "You have no read access to this path. Please choose another path or restart CryptBox with administrative rights."), StringConstants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Each recorded name removes the first grid row whose path matches ignoring case. A name
        /// with no matching row changes nothing.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            lock (deletedFiles)
            {
                foreach (string fileName in deletedFiles)
                {
                    for (int i = 0; i < filesTable.Rows.Count; ++i)
                    {
                        string path = (string)filesTable.Rows[i]["path"];
                        if (fileName.ToLower() == path.ToLower())
                        {
                            filesTable.Rows[i].Delete();
                            break;
                        }
                    }
                }
            }

            // For example, a progress of 40 shows as 40, while -1 fills the bar to 100.
            progressBar.Value = progress > -1 ? progress : 100;
        }

        #endregion

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            // Adds the chosen folder as one row. Its files are only listed when Erase is pressed.
            if (DialogResult.OK == folderBrowserDialog.ShowDialog())
            {
                DataRow row = filesTable.NewRow();
                row["check"] = true;
                row["path"] = folderBrowserDialog.SelectedPath;
                row["isDirectory"] = true;
                filesTable.Rows.Add(row);
                filesGrid.DataSource = filesTable;
            }
        }

        private void btnClearList_Click(object sender, EventArgs e)
        {
            // Removes all rows but keeps the three columns, so the grid's column setup stays
            // valid.
            filesTable.Clear();
            filesGrid.DataSource = filesTable;
        }

        private void EraserForm_Shown(object sender, EventArgs e)
        {
            // The info dialog opens modally on first show only when the ShowShredderInfo setting
            // is on. The info icon opens it on demand.
            if (ApplicationSettings.Instance.ShowShredderInfo)
            {
                new EraserInfoForm().ShowDialog();
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            new EraserInfoForm().ShowDialog();
        }
    }
}
