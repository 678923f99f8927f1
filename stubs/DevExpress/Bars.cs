// Stand-in for DevExpress (namespaces DevExpress.XtraBars, DevExpress.XtraBars.Ribbon), written from the
// project's callers. A BarButtonItem is a ToolStripButton that raises ItemClick; the RibbonControl is a
// ToolStrip that shows one button per page and the items of the selected page's groups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A placed link to an item (in a page group or a menu).</summary>
    public partial class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
        public string Caption { get { return Item.Caption; } }
        public bool BeginGroup { get; set; }
    }

    public partial class BarItemLinkCollection : CollectionBase
    {
        internal Action Changed;
        public BarItemLink this[int index] { get { return (BarItemLink)List[index]; } }
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); List.Add(l); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
    }

    /// <summary>A command of a bar or ribbon: a ToolStripButton (Caption is its Text, Glyph its Image).</summary>
    public partial class BarItem : ToolStripButton
    {
        Image glyph, largeGlyph;
        BarItemVisibility visibility;
        public BarItem() { }
        public int Id { get; set; }
        public string Caption { get { return Text; } set { Text = value; ToolTipText = value; } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateImage(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; UpdateImage(); } }
        public RibbonItemStyles RibbonStyle { get; set; } = RibbonItemStyles.All;
        public string Hint { get { return ToolTipText; } set { ToolTipText = value; } }
        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Available = value != BarItemVisibility.Never && value != BarItemVisibility.OnlyInCustomizing; }
        }

        /// <summary>The large glyph when the item is shown large (RibbonStyle Large), else the small one.</summary>
        void UpdateImage()
        {
            bool large = largeGlyph != null && (RibbonStyle & RibbonItemStyles.Large) != 0;
            Image = large ? largeGlyph : glyph ?? largeGlyph;
        }

        internal void Prepare(bool inRibbon)
        {
            UpdateImage();
            bool large = inRibbon && (RibbonStyle & RibbonItemStyles.Large) != 0 && largeGlyph != null;
            DisplayStyle = Image != null && !string.IsNullOrEmpty(Text) ? ToolStripItemDisplayStyle.ImageAndText : Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            ImageScaling = large ? ToolStripItemImageScaling.None : ToolStripItemImageScaling.SizeToFit;
        }

        public event ItemClickEventHandler ItemClick;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // ItemClickEventArgs.Link is always null here, where DevExpress passes the link that
            // was clicked.
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
        }
        internal void RaiseClick() { if (Enabled) OnClick(EventArgs.Empty); }
    }

    /// <summary>A button item; with ButtonStyle Check it stays down (Down) and raises DownChanged.</summary>
    public partial class BarButtonItem : BarItem
    {
        BarButtonStyle buttonStyle;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; }
        public BarButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set { buttonStyle = value; CheckOnClick = value == BarButtonStyle.Check || value == BarButtonStyle.CheckDropDown; }
        }
        public bool Down { get { return Checked; } set { Checked = value; } }
        public int LargeWidth { get; set; }
        public int SmallWithTextWidth { get; set; }
        public event ItemClickEventHandler DownChanged;
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
        }
    }

    public partial class BarStaticItem : BarItem { }

    /// <summary>Owner of bars (not used for layout here).</summary>
    public partial class BarManager : Component
    {
        public BarManager() { }
        /// <summary>
        /// BarManager here builds no bars or menus; it only joins the container and holds Form.
        /// </summary>
        public BarManager(IContainer container) { container?.Add(this); }
        public Form Form { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlColorScheme { Default, Blue, Yellow, Green, Orange, DarkBlue, Teal, Purple }

    public partial class RibbonPageGroup : Component
    {
        internal RibbonPage Page;
        string text = "";
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection { Changed = Changed }; }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowMinimize { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public bool Visible { get; set; } = true;
        void Changed() { Page?.OnChanged(); }
    }

    public partial class RibbonPageGroupCollection : CollectionBase
    {
        readonly RibbonPage owner;
        internal RibbonPageGroupCollection(RibbonPage owner) { this.owner = owner; }
        public RibbonPageGroup this[int index] { get { return (RibbonPageGroup)List[index]; } }
        public int Add(RibbonPageGroup group) { return List.Add(group); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) List.Add(g); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPageGroup)value).Page = owner; owner.OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { owner.OnChanged(); }
    }

    public partial class RibbonPage : Component
    {
        internal RibbonControl Ribbon;
        string text = "";
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; OnChanged(); } }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; private set; }
        internal void OnChanged() { Ribbon?.Rebuild(); }
    }

    public partial class RibbonPageCollection : CollectionBase
    {
        readonly RibbonControl owner;
        internal RibbonPageCollection(RibbonControl owner) { this.owner = owner; }
        public RibbonPage this[int index] { get { return (RibbonPage)List[index]; } }
        public int Add(RibbonPage page) { return List.Add(page); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) List.Add(p); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPage)value).Ribbon = owner; owner.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) { owner.Rebuild(); }
    }

    public partial class RibbonBarItems : CollectionBase
    {
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) List.Add(i); }
    }

    public partial class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
        /// <summary>
        /// These links are never put on any strip in this stub, so the quick access toolbar shows
        /// nothing, unlike DevExpress.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>The ribbon: a ToolStrip docked at the top; a button per page (the selected one checked), then the
    /// selected page's items, group by group. An application button opens ApplicationButtonDropDownControl.</summary>
    public partial class RibbonControl : ToolStrip, ISupportInitialize
    {
        readonly ToolStripButton appButton = new ToolStripButton();
        RibbonPage selectedPage;
        bool initializing, rebuilding;
        Image applicationIcon;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            GripStyle = ToolStripGripStyle.Hidden;
            ImageScalingSize = new Size(32, 32);
            CanOverflow = true;
            Pages = new RibbonPageCollection(this);
            Items2 = new RibbonBarItems();
            Toolbar = new RibbonQuickAccessToolbar();
            ExpandCollapseItem = new BarButtonItem();
            appButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            appButton.Click += (s, e) => ShowApplicationMenu();
        }

        public RibbonPageCollection Pages { get; private set; }
        /// <summary>All items of the ribbon (ToolStrip.Items holds what is shown).</summary>
        public new RibbonBarItems Items { get { return Items2; } }
        readonly RibbonBarItems Items2;
        public BarItem ExpandCollapseItem { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        /// <summary>
        /// ColorScheme is only stored here and is not used to draw the ribbon, unlike DevExpress.
        /// </summary>
        public RibbonControlColorScheme ColorScheme { get; set; }
        public string ApplicationButtonText { get; set; }
        public Control ApplicationButtonDropDownControl { get; set; }
        public Image ApplicationIcon { get { return applicationIcon; } set { applicationIcon = value; appButton.Image = value; Rebuild(); } }

        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value == selectedPage) return;
                selectedPage = value;
                Rebuild();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ShowApplicationMenu()
        {
            var menu = ApplicationButtonDropDownControl as ContextMenuStrip;
            if (menu != null) menu.Show(this, new Point(0, Height));
        }

        /// <summary>Puts the page buttons and the selected page's items on the strip.</summary>
        internal void Rebuild()
        {
            if (initializing || rebuilding) return;
            rebuilding = true;
            SuspendLayout();
            try
            {
                base.Items.Clear();
                if (applicationIcon != null || ApplicationButtonDropDownControl != null) base.Items.Add(appButton);
                if (selectedPage == null && Pages.Count > 0) selectedPage = Pages[0];
                foreach (RibbonPage page in Pages)
                {
                    if (!page.Visible) continue;
                    var p = page;
                    var tab = new ToolStripButton(page.Text) { Checked = page == selectedPage, DisplayStyle = ToolStripItemDisplayStyle.Text, Font = new Font(Font, FontStyle.Bold) };
                    tab.Click += (s, e) => SelectedPage = p;
                    base.Items.Add(tab);
                }
                if (selectedPage == null) return;
                foreach (RibbonPageGroup group in selectedPage.Groups)
                {
                    if (!group.Visible || group.ItemLinks.Count == 0) continue;
                    // Each group becomes only a separator. Group captions, caption buttons and the
                    // BeginGroup of links are not shown, unlike the DevExpress ribbon.
                    base.Items.Add(new ToolStripSeparator());
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        // A ToolStripItem belongs to one strip at a time. An item already on
                        // another strip is skipped, and an item linked twice in one page is shown
                        // once. DevExpress shows every link, even when one item is linked in
                        // several places.
                        if (link.Item.Owner != null && link.Item.Owner != this) continue;
                        if (base.Items.Contains(link.Item)) continue;
                        link.Item.Prepare(true);
                        base.Items.Add(link.Item);
                    }
                }
            }
            finally { ResumeLayout(true); rebuilding = false; }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
    }

    /// <summary>The form of a ribbon application.</summary>
    public partial class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowFormGlass { get; set; }
    }

    public partial class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
        /// <summary>
        /// The status bar's links are never placed on the StatusStrip in this stub, where
        /// DevExpress displays them.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>The application button's menu: a ContextMenuStrip listing its item links (clicking one clicks the item).</summary>
    public partial class ApplicationMenu : ContextMenuStrip, ISupportInitialize
    {
        public ApplicationMenu() { ItemLinks = new BarItemLinkCollection(); }
        public ApplicationMenu(IContainer container) : base(container) { ItemLinks = new BarItemLinkCollection(); }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }

        protected override void OnOpening(CancelEventArgs e)
        {
            base.Items.Clear();
            foreach (BarItemLink link in ItemLinks)
            {
                var item = link.Item;
                if (!item.Available) continue;
                if (link.BeginGroup && base.Items.Count > 0) base.Items.Add(new ToolStripSeparator());
                var mi = new ToolStripMenuItem(item.Caption, item.Glyph ?? item.LargeGlyph) { Enabled = item.Enabled };
                mi.Click += (s, a) => item.RaiseClick();
                base.Items.Add(mi);
            }
            e.Cancel = base.Items.Count == 0;
            base.OnOpening(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
