/*
 * Asks for a name and applies it through Apply, which either creates a subfolder or renames a file
 * or folder where it lies. The OK handler closes the dialog only when Apply returns. Any exception
 * is shown in a message box, and the dialog stays open for another try.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AbFlexTrans;
using Obrotia.CryptBox.Framework;

namespace Obrotia.CryptBox.FileTransfer
{
    /// <summary>
    /// Asks for a name: create=true makes a new folder of that name in the folder path; otherwise path is a file
    /// or folder that gets the new name.
    /// </summary>
    public class CreateOrRenameFS : DevExpress.XtraEditors.XtraForm
    {
        private readonly TextBox txtName = new TextBox { Dock = DockStyle.Top };

        public CreateOrRenameFS(bool create, string path)
        {
            Text = StringConstants.ApplicationName;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 50);
            // For a rename, the box starts with the current name, e.g. report.txt for
            // C:\docs\report.txt.
            if (!create)
                txtName.Text = Path.GetFileName(path);
            Button ok = new Button { Dock = DockStyle.Bottom, Text = StringConstants.OK };
            ok.Click += delegate
            {
                try
                {
                    Apply(create, path, txtName.Text);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringConstants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            Controls.Add(txtName);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public static void Apply(bool create, string path, string name)
        {
            if (create)
                Directory.CreateDirectory(Path.Combine(path, name));
            else if (Directory.Exists(path))
                Directory.Move(path, Path.Combine(Path.GetDirectoryName(path), name));
            else
                File.Move(path, Path.Combine(Path.GetDirectoryName(path), name));
        }
    }
}
