using System.Windows.Forms;
using AbFlexTrans;
using Obrotia.CryptBox.Framework;

namespace Obrotia.CryptBox
{
    /// <summary>
    /// Shown at start (ApplicationSettings.ShowStartCenter): the ways to a new safe. Its result tells the main
    /// window what to start: OK = create a safe, Yes = convert a folder, Retry = safe with PortableApps.
    /// </summary>
    public class StartCenter : DevExpress.XtraEditors.XtraForm
    {
        public StartCenter()
        {
            Text = StringConstants.ApplicationName;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(360, 160);
            Add(LanguageManager.Instance.GetTranslation("CryptBox.rbtnCreatePortableAppSafe", "Create Safe with PortableApp"), DialogResult.Retry);
            Add(LanguageManager.Instance.GetTranslation("CryptBox.rbtnConvertFolderToSafe", "Convert folder to safe"), DialogResult.Yes);
            Add(LanguageManager.Instance.GetTranslation("CryptBox.rbtnCreateSafe", "Create a Safe for this computer"), DialogResult.OK);
            CancelButton = Add(StringConstants.Cancel, DialogResult.Cancel);
        }

        private Button Add(string text, DialogResult result)
        {
            Button button = new Button { Text = text, DialogResult = result, Dock = DockStyle.Top, Height = 36 };
            Controls.Add(button);
            Controls.SetChildIndex(button, 0);
            return button;
        }
    }
}
