// Stand-in for DevExpress (namespaces DevExpress.XtraEditors, DevExpress.XtraEditors.DXErrorProvider),
// written from the project's callers. Each editor is the Windows Forms control that does its work;
// .Properties and .EditValue map onto that control's own state.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    /// <summary>MessageBox.Show under the DevExpress name.</summary>
    public static partial class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }

    public partial class XtraForm : Form
    {
        public XtraForm() { Appearance = new AppearanceObject(this); LookAndFeel = new UserLookAndFeel(); }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        // Windows closes a form on WM_CLOSE even while a modal dialog has disabled it; Mono ignores it then.
        protected override void WndProc(ref Message m) { if (m.Msg == 0x10) Enabled = true; base.WndProc(ref m); }
    }

    public partial class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance = new AppearanceObject(this); LookAndFeel = new UserLookAndFeel(); }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public partial class XtraScrollableControl : Panel, ISupportInitialize
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance = new AppearanceObject(this); LookAndFeel = new UserLookAndFeel(); }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { Appearance = new AppearanceObject(this); LookAndFeel = new UserLookAndFeel(); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = BorderStyleMap.ToWinForms(value, System.Windows.Forms.BorderStyle.FixedSingle); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject(this); LookAndFeel = new UserLookAndFeel();
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += Invalidate;
        }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>Caption font/color; the caption is drawn with it (the children keep the group's Font).</summary>
        public AppearanceObject AppearanceCaption { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// ShowCaption is only stored, so the GroupBox still draws its Text; DevExpress hides the
        /// caption when this is false.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!AppearanceCaption.Options.UseFont && !AppearanceCaption.Options.UseForeColor) { base.OnPaint(e); return; }
            // Border and caption drawn here, with the caption appearance.
            Font f = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;
            Color fc = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor;
            Size ts = TextRenderer.MeasureText(e.Graphics, Text, f);
            int top = ts.Height / 2;
            ControlPaint.DrawBorder(e.Graphics, new Rectangle(0, top, Width, Height - top), SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (!string.IsNullOrEmpty(Text))
            {
                var r = new Rectangle(8, 0, ts.Width, ts.Height);
                using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, r);
                TextRenderer.DrawText(e.Graphics, Text, f, r, fc);
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                if (!AppearanceCaption.Options.UseFont) return base.DisplayRectangle;
                int h = AppearanceCaption.Font.Height;
                return new Rectangle(Padding.Left + 3, h + Padding.Top, Math.Max(0, Width - Padding.Horizontal - 6), Math.Max(0, Height - h - Padding.Vertical - 3));
            }
        }
    }

    /// <summary>A Label; Appearance (font, colors, text alignment) and AutoSizeMode act on the label.</summary>
    public partial class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        BorderStyles borderStyle;
        bool sizing;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
            Appearance.Changed += ApplyTextOptions;
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// LineLocation, LineOrientation, LineVisible and ImageAlignToText are only stored here. No
        /// line is drawn and no image is aligned to the text, unlike DevExpress's LabelControl.
        /// </summary>
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = BorderStyleMap.ToWinForms(value, System.Windows.Forms.BorderStyle.None); }
        }

        /// <summary>None: fixed size; Horizontal/Default: grows with the text; Vertical: fixed width, height follows the wrapped text.</summary>
        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        void ApplyTextOptions()
        {
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default || Appearance.TextOptions.VAlignment != VertAlignment.Default)
                TextAlign = Appearance.TextOptions.ToContentAlignment(TextAlign);
            AutoEllipsis = AutoEllipsis || Appearance.TextOptions.Trimming == Trimming.EllipsisPath;
            FitHeight();
        }

        void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || sizing || Width <= 0) return;
            sizing = true;
            try
            {
                int h = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, Font, new Size(Width - Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
                if (Height != h) Height = h;
            }
            finally { sizing = false; }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
    }

    /// <summary>A Button; ImageLocation places the image; ToolTip shows a tooltip.</summary>
    public partial class SimpleButton : Button
    {
        ImageLocation imageLocation; string toolTip;
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; Appearance = new AppearanceObject(this); LookAndFeel = new UserLookAndFeel(); }
        public new AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTipHelper.Set(this, value); } }
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    // The left and right variants of Top and Bottom all center the image, and
                    // MiddleLeft or any other value falls to image-before-text; DevExpress places
                    // the image at the corner named.
                    case ImageLocation.TopCenter: case ImageLocation.TopLeft: case ImageLocation.TopRight:
                        TextImageRelation = TextImageRelation.ImageAboveText; ImageAlign = ContentAlignment.TopCenter; break;
                    case ImageLocation.BottomCenter: case ImageLocation.BottomLeft: case ImageLocation.BottomRight:
                        TextImageRelation = TextImageRelation.TextAboveImage; ImageAlign = ContentAlignment.BottomCenter; break;
                    case ImageLocation.MiddleRight:
                        TextImageRelation = TextImageRelation.TextBeforeImage; ImageAlign = ContentAlignment.MiddleRight; break;
                    case ImageLocation.MiddleCenter:
                        TextImageRelation = TextImageRelation.Overlay; ImageAlign = ContentAlignment.MiddleCenter; break;
                    default:
                        TextImageRelation = TextImageRelation.ImageBeforeText; ImageAlign = ContentAlignment.MiddleLeft; break;
                }
            }
        }
    }

    /// <summary>A push button that stays down: a CheckBox drawn as a button.</summary>
    public partial class CheckButton : CheckBox
    {
        string toolTip;
        public CheckButton() { Appearance = System.Windows.Forms.Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ToolTipHelper.Set(this, value); } }
    }

    /// <summary>A CheckBox; Properties.Caption is its Text, EditValue its Checked state.</summary>
    public partial class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(); Properties.OwnerEdit = this; }
        public RepositoryItemCheckEdit Properties { get; private set; }
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool ? (bool)value : value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }
        public event EventHandler EditValueChanged;
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }
    }

    /// <summary>A TextBox; EditValue is its Text; Properties carries PasswordChar, MaxLength, ReadOnly, Mask...</summary>
    public partial class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(); Properties.OwnerEdit = this; }
        public RepositoryItemTextEdit Properties { get; private set; }
        public object EditValue { get { return Text; } set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); } }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }

        /// <summary>
        /// The Numeric mask here filters only typed keys. Pasted text passes, and '.', ',' and '-'
        /// are taken anywhere and any number of times, whereas DevExpress's masked editor keeps the
        /// text a valid number.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A Numeric mask takes digits (and the separators) only.
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>A TextBox with a "..." button; ButtonClick is raised by it.</summary>
    public partial class ButtonEdit : TextEdit { }

    /// <summary>A ComboBox; Properties.Items is its Items list, EditValue its selected item (or text).</summary>
    public partial class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = CreateProperties(); Properties.OwnerEdit = this; }
        internal virtual RepositoryItemComboBox CreateProperties() { return new RepositoryItemComboBox(); }
        public RepositoryItemComboBox Properties { get; private set; }
        public object EditValue
        {
            get { return SelectedItem ?? (object)Text; }
            set
            {
                int i = value == null ? -1 : Items.IndexOf(value);
                if (i >= 0) SelectedIndex = i;
                else { SelectedIndex = -1; if (DropDownStyle != ComboBoxStyle.DropDownList) Text = Convert.ToString(value); }
            }
        }
        // A text that is none of the items: a drop-down list would drop it, DevExpress keeps it as the edit value.
        string other;
        public override string Text
        {
            get { return other ?? base.Text; }
            set { base.Text = value; other = SelectedIndex < 0 && DropDownStyle == ComboBoxStyle.DropDownList && !string.IsNullOrEmpty(value) ? value : null; }
        }
        public new object SelectedItem { get { return base.SelectedItem ?? (Text.Length > 0 ? Text : null); } set { base.SelectedItem = value; } }
        public event EventHandler EditValueChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex >= 0) other = null;
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }
    }

    /// <summary>A ComboBox of ImageComboBoxItem entries, drawn with their images from Properties.SmallImages.</summary>
    public partial class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() { DropDownStyle = ComboBoxStyle.DropDownList; DrawMode = DrawMode.OwnerDrawFixed; }
        internal override RepositoryItemComboBox CreateProperties() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        public new object EditValue
        {
            get { var i = SelectedItem as ImageComboBoxItem; return i != null ? i.Value : SelectedItem; }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    var item = Items[i] as ImageComboBoxItem;
                    if (item != null ? Equals(item.Value, value) : Equals(Items[i], value)) { SelectedIndex = i; return; }
                }
                SelectedIndex = -1;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                var item = Items[e.Index] as ImageComboBoxItem;
                int x = e.Bounds.X + 2;
                Image img = item != null ? Properties.GetImage(item.ImageIndex) : null;
                if (img != null)
                {
                    int s = Math.Min(e.Bounds.Height - 2, 16);
                    e.Graphics.DrawImage(img, new Rectangle(x, e.Bounds.Y + (e.Bounds.Height - s) / 2, s, s));
                    x += s + 4;
                }
                TextRenderer.DrawText(e.Graphics, Convert.ToString(Items[e.Index]), Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
        }
    }

    /// <summary>A drop-down list of named colors; Color (and EditValue) is the chosen one.</summary>
    public partial class ColorEdit : ComboBox
    {
        public ColorEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            Properties = new RepositoryItemColorEdit(); Properties.OwnerEdit = this;
            Items.Add(Color.Empty);
            foreach (KnownColor k in Enum.GetValues(typeof(KnownColor)))
            {
                var c = Color.FromKnownColor(k);
                if (!c.IsSystemColor && c.A == 255) Items.Add(c);
            }
        }
        public RepositoryItemColorEdit Properties { get; private set; }
        public Color Color
        {
            get { return SelectedItem is Color ? (Color)SelectedItem : Color.Empty; }
            set
            {
                int i = -1;
                for (int k = 0; k < Items.Count; k++) if (((Color)Items[k]).ToArgb() == value.ToArgb() && ((Color)Items[k]).IsEmpty == value.IsEmpty) { i = k; break; }
                // A color missing from the list is appended to it, so the list grows with each new
                // color set. DevExpress's ColorEdit instead picks colors from a popup palette, not
                // a fixed drop-down list.
                if (i < 0) i = Items.Add(value);
                SelectedIndex = i;
            }
        }
        public object EditValue { get { return Color; } set { Color = value is Color ? (Color)value : Color.Empty; } }
        public event EventHandler ColorChanged;
        public event EventHandler EditValueChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ColorChanged?.Invoke(this, e); EditValueChanged?.Invoke(this, e);
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                var c = (Color)Items[e.Index];
                var sw = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 20, e.Bounds.Height - 4);
                if (!c.IsEmpty) using (var b = new SolidBrush(c)) e.Graphics.FillRectangle(b, sw);
                e.Graphics.DrawRectangle(Pens.Gray, sw);
                TextRenderer.DrawText(e.Graphics, c.IsEmpty ? "" : c.Name, Font, new Point(sw.Right + 4, e.Bounds.Y + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }
    }

    /// <summary>A NumericUpDown; EditValue is its Value, Properties.MinValue/MaxValue its range.</summary>
    public partial class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(); Properties.OwnerEdit = this;
        }
        public RepositoryItemSpinEdit Properties { get; private set; }
        public object EditValue { get { return Value; } set { Value = Clamp(value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value)); } }
        public new decimal Value { get { return base.Value; } set { base.Value = Clamp(value); } }
        decimal Clamp(decimal v) { return Math.Max(Minimum, Math.Min(Maximum, v)); }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }
    }

    /// <summary>A TrackBar; EditValue is its Value.</summary>
    public partial class TrackBarControl : TrackBar
    {
        public TrackBarControl() { Properties = new RepositoryItemTrackBar(); Properties.OwnerEdit = this; }
        public RepositoryItemTrackBar Properties { get; private set; }
        public object EditValue { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); } }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }
    }

    /// <summary>A ProgressBar; Position and EditValue are its Value (kept inside Minimum..Maximum).</summary>
    public partial class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar(); Properties.OwnerEdit = this; }
        public RepositoryItemProgressBar Properties { get; private set; }
        public int Position { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        public object EditValue { get { return Value; } set { Position = value == null ? Minimum : Convert.ToInt32(value); } }
        public void Increment(int value) { Position = Position + value; }
        public void PerformStep() { Position = Position + Step; }
    }

    /// <summary>A ProgressBar in Marquee style.</summary>
    public partial class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; MarqueeAnimationSpeed = 50; Properties = new RepositoryItemMarqueeProgressBar(); Properties.OwnerEdit = this; }
        public RepositoryItemMarqueeProgressBar Properties { get; private set; }
        public object EditValue { get; set; }
    }

    /// <summary>A PictureBox; EditValue is its Image; Properties.SizeMode chooses how it is fitted.</summary>
    public partial class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties = new RepositoryItemPictureEdit(); Properties.OwnerEdit = this; Properties.BorderStyle = BorderStyles.Default; }
        public RepositoryItemPictureEdit Properties { get; private set; }
        public object EditValue
        {
            get { return Image; }
            set { Image = ImageHelper.FromValue(value); EditValueChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseEditValueChanged(this, EventArgs.Empty); }
        }
        public event EventHandler EditValueChanged;

        protected override void OnPaint(PaintEventArgs pe)
        {
            PictureBoxSizeMode mode;
            switch (Properties.SizeMode)
            {
                // StretchHorizontal and StretchVertical stretch both ways here, since PictureBox
                // has no one-axis stretch; DevExpress stretches only along the axis named.
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: mode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: mode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.AutoSize: mode = PictureBoxSizeMode.AutoSize; break;
                case PictureSizeMode.Squeeze:
                    // Shrunk to fit when too large, else shown at its own size, centered.
                    mode = Image != null && (Image.Width > ClientSize.Width || Image.Height > ClientSize.Height) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage; break;
                default: mode = PictureBoxSizeMode.CenterImage; break;
            }
            if (SizeMode != mode) SizeMode = mode;
            base.OnPaint(pe);
        }
    }

    /// <summary>A ListBox; ItemCount is its Items.Count.</summary>
    public partial class ListBoxControl : ListBox, ISupportInitialize
    {
        public int ItemCount { get { return Items.Count; } }
        /// <summary>
        /// LeftCoord always reads 0 and ignores what is set, so no horizontal scroll offset is read
        /// or applied; in DevExpress it is the list's horizontal scroll position.
        /// </summary>
        public int LeftCoord { get { return 0; } set { } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel of radio buttons, one per Properties.Items entry; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : Panel
    {
        int selectedIndex = -1; bool building;
        public RadioGroup() { Properties = new RepositoryItemRadioGroup(); Properties.OwnerEdit = this; Properties.Items.Changed = Rebuild; }
        public RepositoryItemRadioGroup Properties { get; private set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseEditValueChanged(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : null; }
            set { SelectedIndex = Properties.Items.GetItemIndexByValue(value); }
        }

        void Rebuild()
        {
            building = true;
            SuspendLayout();
            Controls.Clear();
            int n = Math.Max(1, Properties.Items.Count);
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, Checked = i == selectedIndex, AutoSize = false, Enabled = Properties.Items[i].Enabled };
                rb.CheckedChanged += (s, e) => { if (!building && rb.Checked) SelectedIndex = index; };
                Controls.Add(rb);
            }
            ResumeLayout(false);
            building = false;
            LayoutButtons();
        }

        void LayoutButtons()
        {
            int n = Controls.Count; if (n == 0) return;
            int h = Math.Max(1, ClientSize.Height / n);
            // Buttons are stacked one per row, each taking an equal share of the height; a
            // 90-pixel group with 3 items gives rows of 30. DevExpress can also lay them out in
            // columns.
            for (int i = 0; i < n; i++) Controls[i].SetBounds(4, i * h, Math.Max(1, ClientSize.Width - 8), h);
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutButtons(); }
    }

    /// <summary>A SplitContainer; SplitterPosition is its SplitterDistance.</summary>
    public partial class SplitContainerControl : SplitContainer
    {
        int position = -1;
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { position = value; TryApply(); }
        }
        void TryApply()
        {
            if (position < 0) return;
            try { SplitterDistance = position; position = -1; } catch (Exception) { }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); TryApply(); }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
    }

    public partial class SplitterControl : Splitter { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>An ErrorProvider that knows which controls have errors (HasErrors) and clears them all.</summary>
    public partial class DXErrorProvider : ErrorProvider
    {
        readonly Dictionary<Control, ErrorType> errors = new Dictionary<Control, ErrorType>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        public DXErrorProvider(ContainerControl parentControl) : base(parentControl) { }

        public bool HasErrors { get { return errors.Count > 0; } }
        public bool HasErrorsOfType(ErrorType type) { foreach (var t in errors.Values) if (t == type) return true; return false; }

        public new void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }
        /// <summary>
        /// The error type is only recorded here for HasErrorsOfType. The base ErrorProvider shows
        /// the same icon for every type, where DevExpress shows an icon by type.
        /// </summary>
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            base.SetError(control, errorText ?? "");
            if (string.IsNullOrEmpty(errorText) || errorType == ErrorType.None) errors.Remove(control);
            else errors[control] = errorType;
        }

        public new string GetError(Control control) { return base.GetError(control); }

        public void ClearErrors()
        {
            foreach (var c in new List<Control>(errors.Keys)) base.SetError(c, "");
            errors.Clear();
        }
    }
}
