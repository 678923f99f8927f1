// Stand-in for DevExpress (namespaces DevExpress.Utils, DevExpress.Data, DevExpress.LookAndFeel,
// DevExpress.Skins, DevExpress.UserSkins), written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    /// <summary>Format of a displayed value: FormatType and FormatString as String.Format / ToString(format) use them.</summary>
    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return value.ToString();
            if (FormatString.Contains("{0")) return string.Format(FormatString, value);
            IFormattable f = value as IFormattable;
            return f != null ? f.ToString(FormatString, null) : value.ToString();
        }
    }

    public partial class AppearanceOptions
    {
        internal Action Changed;
        bool useBackColor, useFont, useForeColor, useTextOptions;
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; Changed?.Invoke(); } }
        public bool UseFont { get { return useFont; } set { useFont = value; Changed?.Invoke(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; Changed?.Invoke(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; Changed?.Invoke(); } }
    }

    public partial class TextOptions
    {
        internal Action Changed;
        HorzAlignment h; VertAlignment v; WordWrap w; Trimming t;
        public HorzAlignment HAlignment { get { return h; } set { h = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; Changed?.Invoke(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; Changed?.Invoke(); } }
        public Trimming Trimming { get { return t; } set { t = value; Changed?.Invoke(); } }

        /// <summary>The Windows Forms alignment for these options (Near/Top where not set).</summary>
        public ContentAlignment ToContentAlignment(ContentAlignment fallback)
        {
            if (h == HorzAlignment.Default && v == VertAlignment.Default) return fallback;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            if (v == VertAlignment.Default) row = fallback >= ContentAlignment.BottomLeft ? 2 : fallback >= ContentAlignment.MiddleLeft ? 1 : 0;
            return (ContentAlignment)((1 << col) << (row * 4));
        }

        public HorizontalAlignment ToHorizontalAlignment()
        {
            return h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    /// <summary>Colors, font and text options of a control part. With an owner control the values set here are
    /// applied to it (BackColor, ForeColor, Font); the owner may listen to Changed for the rest.</summary>
    public partial class AppearanceObject
    {
        readonly Control owner;
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty;
        Font font;
        LinearGradientMode gradientMode;
        internal event Action Changed;

        public AppearanceObject() : this(null) { }
        public AppearanceObject(Control owner)
        {
            this.owner = owner;
            Options = new AppearanceOptions { Changed = OnChanged };
            TextOptions = new TextOptions { Changed = OnChanged };
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; } }
        /// <summary>
        /// BackColor2 and GradientMode are kept, but ApplyTo never uses them, so no gradient is
        /// painted, unlike DevExpress, which fills between BackColor and BackColor2 in the
        /// GradientMode direction.
        /// </summary>
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; } }
        public Font Font { get { return font ?? owner?.Font ?? Control.DefaultFont; } set { font = value; Options.UseFont = true; } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; OnChanged(); } }

        void OnChanged()
        {
            if (owner != null) ApplyTo(owner);
            Changed?.Invoke();
        }

        /// <summary>Puts the used colors and font on a control.</summary>
        public void ApplyTo(Control c)
        {
            if (Options.UseFont && font != null && c.Font != font) c.Font = font;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseBackColor && !backColor.IsEmpty)
            {
                try { c.BackColor = backColor; }
                catch (ArgumentException) { if (backColor.A < 255 && c.Parent != null) c.BackColor = c.Parent.BackColor; }
            }
        }
    }

    /// <summary>Streamed images of an ImageCollection (read from a .resx); holds the images it carries.</summary>
    [Serializable]
    public partial class ImageCollectionStreamer
    {
        public List<Image> Images = new List<Image>();
    }

    /// <summary>A list of images; read by index (an index that is not there gives null: the images come from resources).</summary>
    public partial class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageList(this); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageList Images { get; private set; }
        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); s.Images.AddRange(Images.items); return s; }
            set { Images.items.Clear(); if (value != null) Images.items.AddRange(value.Images); }
        }

        /// <summary>A Windows Forms ImageList with the same images (for TreeView, ComboBox drawing...).</summary>
        public System.Windows.Forms.ImageList ToImageList()
        {
            var list = new System.Windows.Forms.ImageList { ImageSize = ImageSize, ColorDepth = ColorDepth.Depth32Bit };
            foreach (Image i in Images.items) if (i != null) list.Images.Add(i);
            return list;
        }

        public void BeginInit() { }
        public void EndInit() { }

        public partial class ImageList : IEnumerable
        {
            internal readonly List<Image> items = new List<Image>();
            readonly ImageCollection owner;
            internal ImageList(ImageCollection owner) { this.owner = owner; }
            public Image this[int index]
            {
                get { return index >= 0 && index < items.Count ? items[index] : null; }
                set { while (items.Count <= index) items.Add(null); items[index] = value; }
            }
            public int Count { get { return items.Count; } }
            public void Add(Image image) { items.Add(image); }
            public void AddRange(Image[] images) { items.AddRange(images); }
            public void Clear() { items.Clear(); }
            public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        }
    }

    /// <summary>A tooltip shown for a control (SimpleButton.ToolTip, CheckButton.ToolTip).</summary>
    internal static class ToolTipHelper
    {
        static readonly ToolTip tip = new ToolTip();
        public static void Set(Control c, string text) { tip.SetToolTip(c, text); }
    }

    internal static class ImageHelper
    {
        /// <summary>An image from an edit value: an Image, or image file bytes.</summary>
        public static Image FromValue(object value)
        {
            if (value is Image) return (Image)value;
            var bytes = value as byte[];
            if (bytes != null && bytes.Length > 0)
            {
                try { return Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { }
            }
            return null;
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Look-and-feel settings: a holder of values (skins are not drawn).</summary>
    public partial class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public string SkinName { get; set; } = "Caramel";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; }
    }

    /// <summary>The application-wide look and feel (UserLookAndFeel.Default).</summary>
    public partial class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Keeps the assemblies registered as skin sources (skins are not drawn by the stand-in).</summary>
    public partial class SkinManager
    {
        static readonly SkinManager defaultManager = new SkinManager();
        readonly List<Assembly> assemblies = new List<Assembly>();
        public static SkinManager Default { get { return defaultManager; } }
        public void RegisterAssembly(Assembly assembly) { if (assembly != null && !assemblies.Contains(assembly)) assemblies.Add(assembly); }
        /// <summary>
        /// EnableFormSkins does nothing in this stub, while in DevExpress it makes skinned forms
        /// draw their title bar and borders with the skin.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Skin project class; the code only takes its assembly.</summary>
    public partial class SkinProject4 { }
    public partial class SkinProject8 { }
}

// Namespaces that the code names in `using` lines only.
namespace DevExpress.XtraLayout { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraLayout.Utils { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Docking { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraTab.Buttons { internal class NamespacePlaceholder { } }
