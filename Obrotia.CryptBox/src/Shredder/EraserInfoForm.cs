/*
 * Shows the shredder's information text with a tick box that decides whether the text is shown
 * again.
 */
using System.Windows.Forms;
using AbFlexTrans;
using Obrotia.CryptBox.Framework;

namespace Obrotia.CryptBox.Shredder
{
    /// <summary>What the shredder does; shown when the shredder opens until the user ticks it off (ShowShredderInfo).</summary>
    public class EraserInfoForm : DevExpress.XtraEditors.XtraForm
    {
        public EraserInfoForm()
        {
            Text = LanguageManager.Instance.GetTranslation("CryptBox.rbtnShredder", "Shredder");
            StartPosition = FormStartPosition.CenterParent;
            CheckBox chkShowAgain = new CheckBox { Dock = DockStyle.Bottom, Checked = ApplicationSettings.Instance.ShowShredderInfo, Text = LanguageManager.Instance.GetTranslation("EraserInfoForm.chkShowAgain") };
            // The setting changes the moment the box is ticked, not on OK, so the choice is kept
            // however the form is closed.
            chkShowAgain.CheckedChanged += delegate { ApplicationSettings.Instance.ShowShredderInfo = chkShowAgain.Checked; };
            // The fill label is added first. Controls added later are docked before it, so the OK
            // button sits at the very bottom, the box above it, and the label takes the rest.
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = LanguageManager.Instance.GetTranslation("EraserInfoForm.Info") });
            Controls.Add(chkShowAgain);
            Button ok = new Button { Dock = DockStyle.Bottom, Text = StringConstants.OK, DialogResult = DialogResult.OK };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
