// Stand-in for DevExpress (namespaces DevExpress.XtraCharts, DevExpress.XtraReports.UI), written from the
// project's callers: SeriesPoint (an argument and its values) and a small XtraReport whose subclass adds
// text lines and whose ShowPreviewDialog shows them in a read-only window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public partial class SeriesPoint
    {
        public SeriesPoint() : this(null, new double[0]) { }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values ?? new double[0]; }
        public object Argument { get; set; }
        public double[] Values { get; set; }
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: a title and text lines filled by a subclass; ShowPreviewDialog shows them.</summary>
    public partial class XtraReport : System.ComponentModel.Component
    {
        readonly List<string> lines = new List<string>();
        public string DisplayName { get; set; } = "";
        public string Name { get; set; }

        /// <summary>The report's lines (a subclass fills them, e.g. in its constructor or in CreateDocument).</summary>
        protected IList<string> Lines { get { return lines; } }
        protected void AddLine(string text) { lines.Add(text ?? ""); }
        protected void AddLine(string format, params object[] args) { lines.Add(string.Format(format, args)); }
        protected void AddHeading(string text) { if (lines.Count > 0) lines.Add(""); lines.Add(text ?? ""); lines.Add(new string('=', Math.Min(80, (text ?? "").Length))); }

        /// <summary>Called before the report is shown or saved; a subclass may fill Lines here.</summary>
        public virtual void CreateDocument() { }

        bool created;
        public string GetText() { if (!created) { created = true; CreateDocument(); } return string.Join(Environment.NewLine, lines.ToArray()); }

        public void ExportToText(string path) { System.IO.File.WriteAllText(path, GetText(), Encoding.UTF8); }

        public DialogResult ShowPreviewDialog() { return ShowPreviewDialog(null); }
        public DialogResult ShowPreviewDialog(IWin32Window owner)
        {
            using (var form = new Form { Text = DisplayName.Length > 0 ? DisplayName : (Name ?? GetType().Name), Size = new Size(760, 560), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, MinimizeBox = false })
            {
                var box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = GetText(), BackColor = SystemColors.Window };
                var panel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
                var print = new Button { Text = "Save...", Size = new Size(90, 26), Location = new Point(8, 7) };
                var close = new Button { Text = "Close", DialogResult = DialogResult.OK, Size = new Size(90, 26), Anchor = AnchorStyles.Right | AnchorStyles.Top };
                close.Location = new Point(form.ClientSize.Width - close.Width - 8, 7);
                print.Click += (s, e) =>
                {
                    using (var dlg = new SaveFileDialog { Filter = "Text (*.txt)|*.txt", FileName = form.Text + ".txt" })
                        if (dlg.ShowDialog(form) == DialogResult.OK) System.IO.File.WriteAllText(dlg.FileName, box.Text, Encoding.UTF8);
                };
                panel.Controls.Add(print); panel.Controls.Add(close);
                form.Controls.Add(box); form.Controls.Add(panel);
                form.AcceptButton = close; form.CancelButton = close;
                box.Select(0, 0);
                return owner != null ? form.ShowDialog(owner) : form.ShowDialog();
            }
        }
    }
}
