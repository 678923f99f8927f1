/*
 * Copies or moves on a background thread started once the form is shown. First it builds a list of
 * source and target pairs, then copies each pair, logging and counting any failure without
 * stopping. At the end it closes itself through BeginInvoke. Progress updates go through
 * BeginInvoke too. The form refuses to close until the finished flag is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.FileTransfer
{
    /// <summary>
    /// Copies or moves a file or a folder (with everything in it) to the target path, showing its progress,
    /// and closes itself when done. FileList holds the target files written; ErrorsOcurred tells whether
    /// any file failed. overwrite lets a file already at the target be replaced.
    /// </summary>
    public class FileOperationForm : XtraForm
    {
        private readonly FileOperationEnum operation;
        private readonly string source, target;
        private readonly bool overwrite;
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly Label lblFile = new Label();
        private bool finished;

        public bool ErrorsOcurred { get; private set; }
        public List<string> FileList { get; private set; }

        public FileOperationForm(FileOperationEnum operation, string source, string target, bool overwrite)
        {
            this.operation = operation;
            this.source = source;
            this.target = target;
            this.overwrite = overwrite;
            FileList = new List<string>();
            Text = "CryptBox";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(420, 70);
            lblFile.SetBounds(10, 8, 400, 20);
            progressBar.SetBounds(10, 34, 400, 22);
            Controls.Add(lblFile);
            Controls.Add(progressBar);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // OnShown runs after the window handle exists, which the thread's BeginInvoke calls
            // need. As a background thread, it does not keep the process alive.
            new Thread(Run) { IsBackground = true }.Start();
        }

        private void Run()
        {
            bool move = operation == FileOperationEnum.MoveFile || operation == FileOperationEnum.MoveDirectory;
            List<string[]> files = new List<string[]>();
            try
            {
                if (Directory.Exists(source))
                {
                    Directory.CreateDirectory(target);
                    foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
                        files.Add(new string[] { file, Path.Combine(target, file.Substring(source.Length).TrimStart('\\', '/')) });
                    // Every subfolder is recreated, so empty folders also reach the target.
                    foreach (string dir in Directory.GetDirectories(source, "*", SearchOption.AllDirectories))
                        Directory.CreateDirectory(Path.Combine(target, dir.Substring(source.Length).TrimStart('\\', '/')));
                }
                else
                    files.Add(new string[] { source, target });
            }
            catch (Exception ex)
            {
                // If listing fails part way, any pairs already added are still copied below.
                Fail(ex);
            }
            for (int i = 0; i < files.Count; i++)
            {
                string[] pair = files[i];
                // The percentage counts files done before this one. With 4 files it shows 0, 25,
                // 50 and 75.
                Progress(pair[0], 100 * i / files.Count);
                try
                {
                    File.Copy(pair[0], pair[1], overwrite);
                    FileList.Add(pair[1]);
                    // A failed copy throws before this line, so the source file is deleted only
                    // after its copy succeeded.
                    if (move)
                        File.Delete(pair[0]);
                }
                catch (Exception ex)
                {
                    Fail(ex);
                }
            }
            // The source folder is removed only when every file succeeded. A single-file source is
            // not a directory, so it skips this step.
            if (move && !ErrorsOcurred && Directory.Exists(source))
            {
                try { Directory.Delete(source, true); }
                catch (Exception ex) { Fail(ex); }
            }
            // This flag must be set before Close runs, or OnFormClosing would cancel the close.
            finished = true;
            BeginInvoke(new MethodInvoker(Close));
        }

        /// <summary>
        /// The copy is not stopped half way: closing the form waits until it is done.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // While the copy runs, a close request from the user is cancelled.
            e.Cancel = !finished;
            base.OnFormClosing(e);
        }

        private void Fail(Exception ex)
        {
            // The loop in Run carries on with the next file after this call.
            ErrorsOcurred = true;
            Logger.LogError("FileOperationForm " + operation + " " + source, ex.Message, ex.StackTrace);
        }

        private void Progress(string file, int percent)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                lblFile.Text = Path.GetFileName(file);
                progressBar.Value = percent;
            }));
        }
    }
}
