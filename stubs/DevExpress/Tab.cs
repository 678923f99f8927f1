// Stand-in for DevExpress (namespace DevExpress.XtraTab), written from the project's callers.
// XtraTabControl is a TabControl; with ShowTabHeader = False it is a header-less page switcher.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public partial class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public partial class PageAppearance
    {
        public PageAppearance(Control owner)
        {
            PageClient = new AppearanceObject(owner);
            Header = new AppearanceObject();
            HeaderActive = new AppearanceObject();
        }
        public AppearanceObject PageClient { get; private set; }
        public AppearanceObject Header { get; private set; }
        public AppearanceObject HeaderActive { get; private set; }
    }

    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        XtraTabPage lastPage;

        public XtraTabControl()
        {
            Appearance = new AppearanceObject(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public new AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// LookAndFeel, BorderStyle, BorderStylePage and ShowHeaderFocus are only stored in this
        /// stub and nothing reads them, so they change nothing on screen, unlike DevExpress, which
        /// uses them to paint the control.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        /// <summary>The control's inner padding (TabControl's own Padding is the tab header padding).</summary>
        public new Padding Padding { get { return ((Control)this).Padding; } set { ((Control)this).Padding = value; PerformLayout(); } }

        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>False: no tab headers are shown; the selected page fills the control.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    base.Appearance = TabAppearance.FlatButtons;
                    SizeMode = TabSizeMode.Fixed;
                    ItemSize = new Size(0, 1);
                }
                else
                {
                    base.Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                    ItemSize = new Size(0, 18);
                }
                PerformLayout();
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                if (showTabHeader != DefaultBoolean.False) return base.DisplayRectangle;
                var r = ClientRectangle; var pad = Padding;
                return new Rectangle(r.X + pad.Left, r.Y + pad.Top, Math.Max(0, r.Width - pad.Horizontal), Math.Max(0, r.Height - pad.Vertical));
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (showTabHeader == DefaultBoolean.False)
                foreach (TabPage p in TabPages) p.Bounds = DisplayRectangle;
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { if (value >= 0 && value < TabCount) SelectedIndex = value; }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || SelectedPageChanging == null) return;
            var args = new TabPageChangingEventArgs(lastPage, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == lastPage) return;
            var prev = lastPage;
            lastPage = page;
            if (showTabHeader == DefaultBoolean.False && page != null) page.Bounds = DisplayRectangle;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (lastPage == null) lastPage = SelectedTabPage;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XtraTabPage : TabPage
    {
        public XtraTabPage() { Appearance = new PageAppearance(this); UseVisualStyleBackColor = false; }
        public XtraTabPage(string text) : this() { Text = text; }
        public PageAppearance Appearance { get; private set; }
        /// <summary>The header image (shown only where the tab control has headers).</summary>
        public Image Image { get; set; }
        /// <summary>
        /// PageVisible is only stored here, so a page set to false stays in TabPages with its
        /// header, unlike DevExpress, where false hides the page and its tab.
        /// </summary>
        public bool PageVisible { get; set; } = true;
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public XtraTabControl TabControl { get { return Parent as XtraTabControl; } }
    }
}
