using System;
using System.Windows.Forms;
using AbFlexTrans;
using Obrotia.CryptBox.Framework.Helper;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    /// <summary>Asks for another drive letter when the safe's letter is in use: the free letters D to Z.</summary>
    public class NewDriveLetter : DevExpress.XtraEditors.XtraForm
    {
        private readonly ComboBox cboDriveLetter = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };

        public NewDriveLetter()
        {
            Text = StringConstants.ApplicationName;
            StartPosition = FormStartPosition.CenterParent;
            Width = 300;
            Height = 120;
            // A, B and C are never offered. Letters already in use are left out, so the list can
            // end up empty.
            for (char letter = 'D'; letter <= 'Z'; letter++)
                if (!Helper.DriveLetter.DriveLetterExists(letter))
                    cboDriveLetter.Items.Add(letter);
            if (cboDriveLetter.Items.Count > 0)
                cboDriveLetter.SelectedIndex = 0;
            Button ok = new Button { Text = StringConstants.OK, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(cboDriveLetter);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        /// <summary>
        /// A space means there is no letter: the list was empty, so nothing got selected. Callers
        /// must check for it before using the value.
        /// </summary>
        public char DriveLetter { get { return cboDriveLetter.SelectedItem == null ? ' ' : (char)cboDriveLetter.SelectedItem; } }
    }
}
