/*
 * Collects a safe file, a unique name and a free drive letter. On OK, Import builds a
 * FileContainer from them, adds it to SafeDriveVolumeManager's list and saves that list. Prepare
 * runs in between; TrueCryptConvertWizard overrides it to convert the container's password before
 * the safe is added. The two tick boxes are only read back by the caller through OpenSafeOnExit
 * and CreateDesktopShortcut.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AbFlexTrans;
using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.Management.SafeDrives;

namespace Obrotia.CryptBox.Wizards
{
    /// <summary>
    /// Loads a safe file (*.safe, e.g. a portable safe or one from another computer) into the safe list under a
    /// name and a free drive letter.
    /// </summary>
    public class ImportSafeDriveWizard : DevExpress.XtraEditors.XtraForm
    {
        protected readonly TextBox txtStorageLocation = new TextBox { Dock = DockStyle.Top };
        protected readonly TextBox txtSafeName = new TextBox { Dock = DockStyle.Top };
        protected readonly ComboBox cboDriveLetter = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox chkOpenSafe = new CheckBox { Dock = DockStyle.Top, Text = LanguageManager.Instance.GetTranslation("ImportSafeDriveWizard.chkOpenSafe") };
        private readonly CheckBox chkShortcut = new CheckBox { Dock = DockStyle.Top, Text = LanguageManager.Instance.GetTranslation("ImportSafeDriveWizard.chkShortcut") };

        public ImportSafeDriveWizard()
        {
            Text = LanguageManager.Instance.GetTranslation("CryptBox.rbtnLoadSafe", "Load a Safe file");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 230);
            // Free letters are those from D to Z that have no drive and no open safe. The last one
            // is preselected, so Z is offered whenever it is free.
            for (char letter = 'D'; letter <= 'Z'; letter++)
                if (!DriveLetter.DriveLetterExists(letter) && !SafeDriveVolumeManager.Instance.OpenedStorageLocations().ContainsKey(letter))
                    cboDriveLetter.Items.Add(letter);
            if (cboDriveLetter.Items.Count > 0)
                cboDriveLetter.SelectedIndex = cboDriveLetter.Items.Count - 1;
            Button browse = new Button { Dock = DockStyle.Top, Text = "..." };
            browse.Click += delegate
            {
                OpenFileDialog dialog = new OpenFileDialog { Filter = "Safe (*.safe)|*.safe|*.*|*.*" };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtStorageLocation.Text = dialog.FileName;
                    // The name follows the file only while the name box is empty: picking
                    // C:\Safes\Work.safe gives Work, and a name already typed is kept.
                    if (txtSafeName.Text.Length == 0)
                        txtSafeName.Text = Path.GetFileNameWithoutExtension(dialog.FileName);
                }
            };
            Button ok = new Button { Dock = DockStyle.Bottom, Text = StringConstants.OK };
            ok.Click += delegate
            {
                try
                {
                    Import();
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // Any failure keeps the dialog open. A StorageException is turned into text by
                    // Helpers.ErrorMessage; other exceptions show their own Message.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex is Obrotia.CryptBox.Storage.StorageException ? Helpers.ErrorMessage((Obrotia.CryptBox.Storage.StorageException)ex) : ex.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            // Among top-docked controls, the last added is topmost, so this reversed order shows
            // the file box first and the tick boxes last. OK is docked to the bottom.
            foreach (Control control in new Control[] { chkShortcut, chkOpenSafe, cboDriveLetter, txtSafeName, browse, txtStorageLocation, ok })
                Controls.Add(control);
        }

        /// <summary>
        /// Read by the caller after the dialog; this form neither opens the safe nor creates a
        /// shortcut.
        /// </summary>
        public bool OpenSafeOnExit { get { return chkOpenSafe.Checked; } }
        public bool CreateDesktopShortcut { get { return chkShortcut.Checked; } }

        /// <summary>Adds the safe file as a FileContainer to the safe list and saves the list.</summary>
        public FileContainer Import()
        {
            // Each check throws before anything changes: a missing file gives a
            // FileNotFoundException, and an empty or already used name gives an ArgumentException.
            if (!File.Exists(txtStorageLocation.Text))
                throw new FileNotFoundException(txtStorageLocation.Text);
            if (txtSafeName.Text.Length == 0 || SafeDriveVolumeManager.Instance.SafeDrives.Contains(txtSafeName.Text))
                throw new ArgumentException(LanguageManager.Instance.GetTranslation("ErrorProvider.NonUniqueSafeName", "There is already a secure drive of this name."));
            FileContainer safe = new FileContainer();
            safe.SafeName = txtSafeName.Text;
            safe.DriveLetter = (char)cboDriveLetter.SelectedItem;
            safe.StorageLocation = txtStorageLocation.Text;
            // The safe's size is the file's length in bytes, e.g. 524288000 for a 500 MB file.
            safe.DiskSpace = new FileInfo(txtStorageLocation.Text).Length;
            safe.LaunchExplorer = true;
            safe.PasswordType = PasswordTypeEnum.TextPassword;
            safe.HighlightColor = Helpers.GetRandomColor(200);
            // Prepare runs before the safe is added and saved, so an exception from it leaves the
            // list unchanged.
            Prepare(safe);
            SafeDriveVolumeManager.Instance.SafeDrives.Add(safe);
            SafeDriveVolumeManager.Instance.SaveDriveList();
            return safe;
        }

        protected virtual void Prepare(FileContainer safe) { }
    }

    /// <summary>
    /// Takes a TrueCrypt container into the safe list: as the import, and its password is changed into the
    /// form CryptBox keys its safes with (FileContainer.ConvertTrueCryptSafe).
    /// </summary>
    public class TrueCryptConvertWizard : ImportSafeDriveWizard
    {
        private readonly TextBox txtPassword = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };

        public TrueCryptConvertWizard()
        {
            Text = LanguageManager.Instance.GetTranslation("CryptBox.barBtnConvertTrueCryptSafe", "Convert TrueCrypt Safe");
            // Added after the base constructor's controls, so the password box is docked above the
            // file box, at the very top.
            Controls.Add(txtPassword);
        }

        protected override void Prepare(FileContainer safe)
        {
            // Any exception from the conversion leaves Import before the safe is added, and the OK
            // handler shows it.
            safe.ConvertTrueCryptSafe(txtPassword.Text);
        }
    }
}
