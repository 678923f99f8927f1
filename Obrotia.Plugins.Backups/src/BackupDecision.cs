/*
 * Fixed-size dialog with three buttons in a row that reports the choice through DialogResult. The
 * outer buttons close the form through their own DialogResult. The middle button has None, so it
 * does not close the form by itself. Its handler shows a folder browser, stores the pick and then
 * sets Ignore, which closes the form.
 */
using System;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;

namespace Obrotia.Plugins.Backups
{
    /// <summary>
    /// Asks where a backup goes: OK restores to the original place; Ignore restores into the folder
    /// the user picks, left in revertToFolder ("" when the pick is cancelled); Cancel restores nothing.
    /// </summary>
    public class BackupDecision : XtraForm
    {
        public string revertToFolder = "";

        public BackupDecision()
        {
            Text = Obrotia.PluginsFramework.StringConstants.ApplicationTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(420, 60);
            SimpleButton btnOriginal = AddButton("Backups.BackupDecision.btnOriginalPlace", DialogResult.OK, 10);
            SimpleButton btnFolder = AddButton("Backups.BackupDecision.btnChooseFolder", DialogResult.None, 145);
            // Esc returns Cancel, and the AcceptButton line below makes Enter return OK.
            CancelButton = AddButton("Backups.BackupDecision.btnCancel", DialogResult.Cancel, 280);
            AcceptButton = btnOriginal;
            // Ignore is set even when the browser is cancelled, so callers must check
            // revertToFolder for "" and not rely on the result alone.
            btnFolder.Click += delegate
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                    revertToFolder = dialog.ShowDialog(this) == DialogResult.OK ? dialog.SelectedPath : "";
                DialogResult = DialogResult.Ignore;
            };
        }

        /// <summary>
        /// Each button is 130 by 30 at y=15. The lefts 10, 145 and 280 leave 5 pixels between
        /// buttons (10+130=140). Captions come from the translation key with no fallback text.
        /// </summary>
        private SimpleButton AddButton(string key, DialogResult result, int left)
        {
            SimpleButton button = new SimpleButton();
            button.Text = LanguageManager.Instance.GetTranslation(key);
            button.DialogResult = result;
            button.SetBounds(left, 15, 130, 30);
            Controls.Add(button);
            return button;
        }
    }
}
