using System.Windows.Forms;

namespace Obrotia.CryptBox.Framework
{
    /// <summary>A help window: a title and its description, closed with OK.</summary>
    public class InfoForm : DevExpress.XtraEditors.XtraForm
    {
        public InfoForm(string title, string text)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Width = 400;
            Height = 200;
            Button ok = new Button { Text = StringConstants.OK, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(10) });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
