// Stand-in for DevExpress (namespaces DevExpress.XtraEditors.Controls, DevExpress.XtraEditors.Repository,
// DevExpress.XtraEditors.Mask), written from the project's callers. A RepositoryItem is the settings object
// of an editor (editor.Properties); when it belongs to an editor its settings go onto the Windows Forms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, Delete, Plus, Minus, OK, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Clear, Search, Separator }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical, AutoSize }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum ProgressViewStyle { Broken, Solid }
    public enum SpinStyles { Vertical, Horizontal }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    internal static class BorderStyleMap
    {
        public static BorderStyle ToWinForms(BorderStyles s, BorderStyle byDefault)
        {
            switch (s)
            {
                case BorderStyles.NoBorder: return BorderStyle.None;
                case BorderStyles.Style3D: return BorderStyle.Fixed3D;
                case BorderStyles.Default: return byDefault;
                default: return BorderStyle.FixedSingle;
            }
        }
    }

    /// <summary>A button of a button editor (the drop-down arrow of a combo box...).</summary>
    public partial class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public partial class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
    }

    /// <summary>An item of an ImageComboBoxEdit: shown text, value and image index.</summary>
    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) : this(value?.ToString(), value, -1) { }
        public ImageComboBoxItem(object value, int imageIndex) : this(value?.ToString(), value, imageIndex) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, description, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description ?? Value?.ToString() ?? ""; }
    }

    /// <summary>An option of a RadioGroup: its value and text.</summary>
    public partial class RadioGroupItem
    {
        string description;
        internal Action Changed;
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; this.description = description; }
        public object Value { get; set; }
        public string Description { get { return description; } set { description = value; Changed?.Invoke(); } }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return description ?? ""; }
    }

    public partial class RadioGroupItemCollection : CollectionBase
    {
        internal Action Changed;
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
        protected override void OnInsertComplete(int index, object value) { ((RadioGroupItem)value).Changed = () => Changed?.Invoke(); Changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>Input mask settings of a text editor. A Numeric mask lets the TextEdit take digits only.</summary>
    public partial class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Base of the editor settings objects (editor.Properties, or an in-place editor of a grid/tree column).</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        Control owner;
        bool readOnly, allowFocused = true;
        BorderStyles borderStyle;

        public RepositoryItem() { Appearance = new AppearanceObject(); Appearance.Changed += OnAppearanceChanged; }

        /// <summary>The editor control that these settings belong to (null for a standalone repository item).</summary>
        public Control OwnerEdit { get { return owner; } internal set { owner = value; OnOwnerChanged(); } }
        protected virtual void OnOwnerChanged() { }
        protected virtual void OnAppearanceChanged()
        {
            if (owner == null) return;
            Appearance.ApplyTo(owner);
            var t = owner as TextBox;
            if (t != null && Appearance.Options.UseTextOptions) t.TextAlign = Appearance.TextOptions.ToHorizontalAlignment();
            var b = owner as ButtonBase;
            if (b != null && Appearance.Options.UseTextOptions) b.TextAlign = Appearance.TextOptions.ToContentAlignment(b.TextAlign);
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; private set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public object Tag { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                var t = owner as TextBoxBase;
                if (t != null) t.ReadOnly = value;
                var n = owner as UpDownBase;
                if (n != null) n.ReadOnly = value;
                // These three controls are disabled here to stop edits, so they grey out and take
                // no focus. A read-only DevExpress editor keeps its normal look and can still be
                // focused.
                if (owner is CheckBox || owner is ComboBox || owner is TrackBar) owner.Enabled = !value;
            }
        }

        public bool AllowFocused
        {
            get { return allowFocused; }
            set { allowFocused = value; if (owner != null) owner.TabStop = value; }
        }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                var t = owner as TextBoxBase;
                if (t != null) t.BorderStyle = BorderStyleMap.ToWinForms(value, System.Windows.Forms.BorderStyle.Fixed3D);
                var p = owner as PictureBox;
                if (p != null) p.BorderStyle = BorderStyleMap.ToWinForms(value, System.Windows.Forms.BorderStyle.None);
                var u = owner as UpDownBase;
                if (u != null) u.BorderStyle = BorderStyleMap.ToWinForms(value, System.Windows.Forms.BorderStyle.Fixed3D);
                var c = owner as CheckBox;
                if (c != null && value == BorderStyles.NoBorder) c.FlatStyle = FlatStyle.Standard;
            }
        }

        public event EventHandler EditValueChanged;
        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public partial class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        /// <summary>The check box text (CheckEdit.Text).</summary>
        public string Caption
        {
            get { return OwnerEdit != null ? OwnerEdit.Text : caption; }
            set { caption = value; if (OwnerEdit != null) OwnerEdit.Text = value; }
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar; int maxLength;
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo(); }
        public MaskProperties Mask { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; var t = OwnerEdit as TextBox; if (t != null) t.PasswordChar = value; }
        }

        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                // A MaxLength of zero or less becomes the text box's 32767-character limit here,
                // while in DevExpress zero means no limit.
                var t = OwnerEdit as TextBoxBase; if (t != null) t.MaxLength = value <= 0 ? 32767 : value;
                var c = OwnerEdit as ComboBox; if (c != null) c.MaxLength = Math.Max(0, value);
            }
        }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }
        public EditorButtonCollection Buttons { get; private set; }
        public BorderStyles ButtonsStyle { get; set; }

        /// <summary>DisableTextEditor / HideTextEditor: the text can't be typed (a drop-down list only).</summary>
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                var c = OwnerEdit as ComboBox;
                if (c != null) c.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                var u = OwnerEdit as UpDownBase;
                if (u != null) u.ReadOnly = value != TextEditStyles.Standard || ReadOnly;
            }
        }
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
    }

    public partial class RepositoryItemImageEdit : RepositoryItemButtonEdit
    {
        public PictureSizeMode SizeMode { get; set; } = PictureSizeMode.Clip;
    }

    /// <summary>Settings of a ComboBoxEdit; Items is the ComboBox's own item list.</summary>
    public partial class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        ComboBox standalone;
        bool autoComplete = true;
        /// <summary>
        /// Without an owner the items go to a private ComboBox. They are not moved onto a ComboBox
        /// set as OwnerEdit later. In DevExpress the item keeps its own Items collection, which its
        /// editor shows.
        /// </summary>
        public ComboBox.ObjectCollection Items
        {
            get
            {
                var c = OwnerEdit as ComboBox;
                if (c != null) return c.Items;
                return (standalone ?? (standalone = new ComboBox())).Items;
            }
        }

        public bool AutoComplete
        {
            get { return autoComplete; }
            set
            {
                autoComplete = value;
                var c = OwnerEdit as ComboBox;
                if (c != null && c.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    c.AutoCompleteSource = value ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
                    c.AutoCompleteMode = value ? AutoCompleteMode.Append : AutoCompleteMode.None;
                }
            }
        }

        /// <summary>
        /// With no owning ComboBox the getter gives 7 and a set value is dropped, while DevExpress
        /// keeps the value on the item.
        /// </summary>
        public int DropDownRows { get { return (OwnerEdit as ComboBox)?.MaxDropDownItems ?? 7; } set { var c = OwnerEdit as ComboBox; if (c != null) c.MaxDropDownItems = Math.Max(1, value); } }
    }


    /// <summary>Settings of an ImageComboBoxEdit: its items are ImageComboBoxItem objects; SmallImages gives their images.</summary>
    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        object smallImages;
        public object SmallImages
        {
            get { return smallImages; }
            set { smallImages = value; OwnerEdit?.Invalidate(); }
        }

        internal Image GetImage(int index)
        {
            var ic = smallImages as ImageCollection;
            if (ic != null) return ic.Images[index];
            var il = smallImages as ImageList;
            if (il != null && index >= 0 && index < il.Images.Count) return il.Images[index];
            return null;
        }
    }

    public partial class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
    }

    /// <summary>Settings of a SpinEdit (NumericUpDown): MinValue/MaxValue are its Minimum/Maximum.</summary>
    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max; bool isFloat = true;
        NumericUpDown Spin { get { return OwnerEdit as NumericUpDown; } }

        public decimal MinValue
        {
            get { return min; }
            set { min = value; ApplyRange(); }
        }
        public decimal MaxValue
        {
            get { return max; }
            set { max = value; ApplyRange(); }
        }
        void ApplyRange()
        {
            var s = Spin; if (s == null) return;
            // As in DevExpress, MinValue = MaxValue = 0 means no limits.
            decimal lo = min, hi = max;
            if (lo == 0 && hi == 0) { lo = decimal.MinValue; hi = decimal.MaxValue; }
            if (hi < lo) hi = lo;
            s.Minimum = Math.Min(lo, s.Minimum); s.Maximum = hi; s.Minimum = lo;
        }
        public bool IsFloatValue
        {
            get { return isFloat; }
            // Here a float value means exactly two decimal places on the NumericUpDown.
            // DevExpress's IsFloatValue only allows fractional values and fixes no count of
            // digits.
            set { isFloat = value; var s = Spin; if (s != null) s.DecimalPlaces = value ? 2 : 0; }
        }
        public SpinStyles SpinStyle { get; set; }
        /// <summary>
        /// Without an owning NumericUpDown, Increment reads 1 and a set value is dropped.
        /// DevExpress stores it on the item.
        /// </summary>
        public decimal Increment { get { return Spin?.Increment ?? 1; } set { if (Spin != null) Spin.Increment = value; } }
        protected override void OnOwnerChanged() { ApplyRange(); }
    }

    /// <summary>Settings of a TrackBarControl: the TrackBar's own range and ticks.</summary>
    public partial class RepositoryItemTrackBar : RepositoryItem
    {
        TrackBar standalone;
        /// <summary>
        /// Without an owner these settings go to a private TrackBar. They are not copied onto a
        /// TrackBar set as OwnerEdit later. DevExpress keeps them on the item and applies them to
        /// its editor.
        /// </summary>
        TrackBar Bar { get { return OwnerEdit as TrackBar ?? (standalone ?? (standalone = new TrackBar())); } }
        public int Minimum { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public int LargeChange { get { return Bar.LargeChange; } set { Bar.LargeChange = value; } }
        public int SmallChange { get { return Bar.SmallChange; } set { Bar.SmallChange = value; } }
        public int TickFrequency { get { return Bar.TickFrequency; } set { Bar.TickFrequency = value; } }
        public TickStyle TickStyle { get { return Bar.TickStyle; } set { Bar.TickStyle = value; } }
        public bool AutoSize { get { return Bar.AutoSize; } set { Bar.AutoSize = value; } }
        public Orientation Orientation { get { return Bar.Orientation; } set { Bar.Orientation = value; } }
    }

    public partial class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    /// <summary>Settings of a ProgressBarControl: Minimum/Maximum/Step are the ProgressBar's.</summary>
    public partial class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        ProgressBar standalone;
        ProgressBar Bar { get { return OwnerEdit as ProgressBar ?? (standalone ?? (standalone = new ProgressBar())); } }
        public int Minimum { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public int Step { get { return Bar.Step; } set { Bar.Step = value; } }
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
    }

    public partial class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
        public int MarqueeAnimationSpeed
        {
            // Without an owning ProgressBar a set speed is dropped, while DevExpress stores it on
            // the item.
            get { return (OwnerEdit as ProgressBar)?.MarqueeAnimationSpeed ?? 100; }
            set { var p = OwnerEdit as ProgressBar; if (p != null) p.MarqueeAnimationSpeed = value; }
        }
        public bool Stopped
        {
            get { var p = OwnerEdit as ProgressBar; return p != null && p.Style != ProgressBarStyle.Marquee; }
            set { var p = OwnerEdit as ProgressBar; if (p != null) p.Style = value ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee; }
        }
        public bool ShowTitle { get; set; }
    }

    /// <summary>Settings of a PictureEdit: SizeMode, menu, store mode.</summary>
    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode = PictureSizeMode.Clip;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OwnerEdit?.Invalidate(); } }
        public bool ShowMenu { get; set; } = true;
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowZoomSubMenu { get; set; }
    }

    /// <summary>Settings of a RadioGroup: its options.</summary>
    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
    }
}
