// Stand-in for DevExpress (namespaces DevExpress.XtraNavBar, DevExpress.XtraNavBar.ViewInfo), written from
// the project's callers. NavBarControl is a Panel listing its groups' item links as clickable rows; clicking
// one selects it and raises LinkClicked.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>The paint style of a NavBarControl (a name only).</summary>
    public partial class BaseViewInfoRegistrator { public string ViewName { get; protected set; } = ""; }
    public partial class StandardSkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator
    {
        public StandardSkinExplorerBarViewInfoRegistrator() { }
        public StandardSkinExplorerBarViewInfoRegistrator(string skinName) { ViewName = skinName; }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarDragDrop { Default = 0, None = 1, AllowDrag = 2, AllowDrop = 4, AllowOuterDrop = 8 }
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public partial class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public partial class NavBarItem : Component
    {
        internal NavBarControl NavBar;
        string caption = "";
        public NavBarItem() { }
        public NavBarItem(string caption) { this.caption = caption ?? ""; }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; NavBar?.Rebuild(); } }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Visible and Enabled are plain properties, so a change shows only at the next Rebuild.
        /// DevExpress updates the link at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public string Hint { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarLinkEventArgs e) { LinkClicked?.Invoke(this, e); }
    }

    public partial class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get { return Item.Visible; } }
    }

    public partial class NavLinkCollection : CollectionBase
    {
        readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink this[int index] { get { return (NavBarItemLink)List[index]; } }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); List.Add(l); return l; }
        public void Add(NavBarItemLink link) { List.Add(link); }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) List.Add(l); }
        public void Remove(NavBarItemLink link) { List.Remove(link); }
        public void Remove(NavBarItem item) { for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i); }
        protected override void OnInsertComplete(int index, object value) { ((NavBarItemLink)value).Group = group; group.NavBar?.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) { group.NavBar?.Rebuild(); }
    }

    public partial class NavBarGroup : Component
    {
        internal NavBarControl NavBar;
        string caption = "";
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { this.caption = caption ?? ""; }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; NavBar?.Rebuild(); } }
        /// <summary>
        /// Expanded and Visible are plain properties here, so a change shows only at the next
        /// Rebuild. A Rebuild follows a caption, link or group change, a LinkInterval change or
        /// EndInit. DevExpress collapses, expands or hides the group at once.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public bool Visible { get; set; } = true;
        public NavBarGroupStyle GroupStyle { get; set; }
        public bool NavigationPaneVisible { get; set; } = true;
        public NavLinkCollection ItemLinks { get; private set; }
        public NavBarItemLink AddItem() { var i = new NavBarItem(); return ItemLinks.Add(i); }
    }

    public partial class NavGroupCollection : CollectionBase
    {
        readonly NavBarControl owner;
        internal NavGroupCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarGroup this[int index] { get { return (NavBarGroup)List[index]; } }
        public NavBarGroup Add(NavBarGroup group) { List.Add(group); return group; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) List.Add(g); }
        protected override void OnInsertComplete(int index, object value) { ((NavBarGroup)value).NavBar = owner; owner.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) { owner.Rebuild(); }
    }

    public partial class NavItemCollection : CollectionBase
    {
        readonly NavBarControl owner;
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarItem this[int index] { get { return (NavBarItem)List[index]; } }
        public NavBarItem Add(NavBarItem item) { List.Add(item); return item; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) { ((NavBarItem)value).NavBar = owner; owner.Rebuild(); }
    }

    public partial class NavBarAppearances
    {
        public AppearanceObject Background { get; } = new AppearanceObject();
        public AppearanceObject GroupBackground { get; } = new AppearanceObject();
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject ItemHotTracked { get; } = new AppearanceObject();
    }

    public partial class OptionsNavPane { public int ExpandedWidth { get; set; } = 150; public bool ShowOverflowPanel { get; set; } = true; }

    /// <summary>The bar: group captions (unless HideGroupCaptions) and a row per item link, with its image.</summary>
    public partial class NavBarControl : Panel, ISupportInitialize
    {
        NavBarItemLink selectedLink;
        BorderStyles borderStyle;
        bool initializing;
        int linkInterval = 3;

        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection(this);
            Appearance = new NavBarAppearances();
            OptionsNavPane = new OptionsNavPane();
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public NavGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        public NavBarAppearances Appearance { get; private set; }
        public OptionsNavPane OptionsNavPane { get; private set; }
        public NavBarGroup ActiveGroup { get; set; }
        public bool AllowSelectedLink { get; set; }
        public bool HideGroupCaptions { get; set; }
        public bool ShowGroupHint { get; set; } = true;
        public string ContentButtonHint { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        /// <summary>
        /// Rebuild lays out every group the same way whatever View holds, while DevExpress paints
        /// the bar in the view it names.
        /// </summary>
        public BaseViewInfoRegistrator View { get; set; }
        public int LinkInterval { get { return linkInterval; } set { linkInterval = Math.Max(0, value); Rebuild(); } }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = BorderStyleMap.ToWinForms(value, System.Windows.Forms.BorderStyle.FixedSingle); }
        }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;

        public NavBarItemLink SelectedLink
        {
            get { return selectedLink; }
            set { selectedLink = value; foreach (Control c in Controls) c.BackColor = c.Tag == value && value != null ? SystemColors.GradientInactiveCaption : BackColor; }
        }

        Image ImageOf(NavBarItem item, bool large)
        {
            Image img = large ? item.LargeImage ?? item.SmallImage : item.SmallImage ?? item.LargeImage;
            if (img != null) return img;
            object list = large ? LargeImages ?? SmallImages : SmallImages ?? LargeImages;
            int index = large ? item.LargeImageIndex : item.SmallImageIndex;
            var ic = list as ImageCollection;
            if (ic != null) return ic.Images[index];
            var il = list as ImageList;
            return il != null && index >= 0 && index < il.Images.Count ? il.Images[index] : null;
        }

        internal void Rebuild()
        {
            if (initializing) return;
            SuspendLayout();
            Controls.Clear();
            int y = linkInterval;
            foreach (NavBarGroup g in Groups)
            {
                if (!g.Visible) continue;
                if (!HideGroupCaptions)
                {
                    var cap = new Label { Text = g.Caption, Font = new Font(Font, FontStyle.Bold), AutoSize = false, Location = new Point(4, y), Size = new Size(Math.Max(10, ClientSize.Width - 8), 22), Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top, TextAlign = ContentAlignment.MiddleLeft };
                    Controls.Add(cap); y += cap.Height + linkInterval;
                }
                if (!g.Expanded) continue;
                bool large = g.GroupStyle == NavBarGroupStyle.LargeIconsText || g.GroupStyle == NavBarGroupStyle.LargeIconsList;
                foreach (NavBarItemLink link in g.ItemLinks)
                {
                    if (!link.Visible) continue;
                    var l = link;
                    var img = ImageOf(link.Item, large);
                    var row = new Label
                    {
                        Text = link.Caption, Image = img, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft,
                        Padding = new Padding(img != null ? img.Width + 6 : 4, 0, 0, 0), AutoSize = false, Cursor = Cursors.Hand, Tag = link,
                        Location = new Point(4, y), Size = new Size(Math.Max(10, ClientSize.Width - 8), Math.Max(22, (img?.Height ?? 16) + 6)),
                        Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top, Enabled = link.Item.Enabled
                    };
                    row.Click += (s, e) => OnLinkClick(l);
                    Controls.Add(row); y += row.Height + linkInterval;
                }
            }
            ResumeLayout(true);
            SelectedLink = selectedLink;
        }

        void OnLinkClick(NavBarItemLink link)
        {
            if (AllowSelectedLink) SelectedLink = link;
            var e = new NavBarLinkEventArgs(link);
            // LinkPressed is raised here by the same Click, just before LinkClicked. In DevExpress
            // it comes when the mouse button is pressed on the link.
            LinkPressed?.Invoke(this, e);
            link.Item.RaiseLinkClicked(e);
            LinkClicked?.Invoke(this, e);
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
    }
}
