// Stand-in for the maker's AbInfoForms library (can't be had): a question form with two described choices
// (Yes / No) and an optional check box.
using System.Drawing;
using System.Windows.Forms;

namespace AbInfoForms.Forms
{
    public class Simple2ChoicesForm : Form
    {
        private readonly CheckBox check = new CheckBox { Dock = DockStyle.Bottom, Visible = false };

        public Simple2ChoicesForm(string title, string heading, Image image, string yes, string yesDescription, string no, string noDescription)
            : this(title, heading, image, yes, yesDescription, no, noDescription, "") { }

        public Simple2ChoicesForm(string title, string heading, Image image, string yes, string yesDescription, string no, string noDescription, string text)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(460, 300);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(new Button { Text = yes + "\n" + yesDescription, DialogResult = DialogResult.Yes, AutoSize = true });
            buttons.Controls.Add(new Button { Text = no + "\n" + noDescription, DialogResult = DialogResult.No, AutoSize = true });
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill });
            Controls.Add(check);
            Controls.Add(buttons);
            Controls.Add(new Label { Text = heading, Dock = DockStyle.Top, Font = new Font(Font, FontStyle.Bold), Image = image, ImageAlign = ContentAlignment.MiddleLeft, Height = 40 });
        }

        public void ShowCheckEdit(string text, bool isChecked)
        {
            check.Text = text;
            check.Checked = isChecked;
            check.Visible = true;
        }

        public bool CheckEditChecked { get { return check.Checked; } }
    }
}
