// Stand-in for DevExpress (namespace DevExpress.XtraWizard), written from the project's callers.
// WizardControl shows one page at a time with Back/Next/Finish/Cancel buttons and raises
// NextClick/PrevClick, SelectedPageChanging (which may cancel or redirect), SelectedPageChanged,
// FinishClick and CancelClick as DevExpress does; Finish/Cancel close the form unless cancelled (Cancel only with
// UseCancelButton). It fills its form unless the designer code docks it otherwise.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }
    public enum NavigationMode { Sequential, Stacked }
    public enum WizardStyle { Wizard97, WizardAero }

    public partial class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; PageCore = page; Direction = direction; }
        protected BaseWizardPage PageCore;
        public BaseWizardPage PrevPage { get; private set; }
        public BaseWizardPage Page { get { return PageCore; } }
        public Direction Direction { get; private set; }
    }

    /// <summary>Page may be set to go to another page; Cancel keeps the current one.</summary>
    public partial class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) : base(prevPage, page, direction) { }
        public new BaseWizardPage Page { get { return PageCore; } set { PageCore = value; } }
        public bool Cancel { get; set; }
    }

    public partial class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    /// <summary>A page of a wizard: a panel whose Text is its title; AllowNext/AllowBack/AllowCancel enable the buttons.</summary>
    public partial class BaseWizardPage : Panel
    {
        bool allowNext = true, allowBack = true, allowCancel = true, allowFinish = true;
        public BaseWizardPage() { BackColor = SystemColors.Window; }
        public WizardControl Owner { get { return Parent as WizardControl; } }
        public bool AllowNext { get { return allowNext; } set { allowNext = value; Owner?.UpdateButtons(); } }
        public bool AllowBack { get { return allowBack; } set { allowBack = value; Owner?.UpdateButtons(); } }
        public bool AllowCancel { get { return allowCancel; } set { allowCancel = value; Owner?.UpdateButtons(); } }
        public bool AllowFinish { get { return allowFinish; } set { allowFinish = value; Owner?.UpdateButtons(); } }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get { return base.Text; } set { base.Text = value; Owner?.UpdateButtons(); } }
        public event EventHandler PageInit;
        /// <summary>
        /// PageValidating carries plain EventArgs here, so a handler cannot stop Next from moving
        /// on, unlike DevExpress, whose validating args let a handler mark the page not valid and
        /// stay on it.
        /// </summary>
        public event EventHandler PageValidating;
        public event EventHandler PageCommit;
        internal void RaisePageInit() { PageInit?.Invoke(this, EventArgs.Empty); }
        internal void RaisePageValidating() { PageValidating?.Invoke(this, EventArgs.Empty); }
        internal void RaisePageCommit() { PageCommit?.Invoke(this, EventArgs.Empty); }
    }

    public partial class WizardPage : BaseWizardPage
    {
        string description = "";
        public string DescriptionText { get { return description; } set { description = value ?? ""; Owner?.UpdateButtons(); } }
    }

    public partial class WelcomeWizardPage : BaseWizardPage
    {
        public WelcomeWizardPage() { AllowBack = false; }
        /// <summary>
        /// IntroductionText, ProceedText and FinishText are only stored and never shown by this
        /// stub, while DevExpress draws them on the welcome and completion pages.
        /// </summary>
        public string IntroductionText { get; set; } = "";
        public string ProceedText { get; set; } = "";
    }

    public partial class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; } = "";
        public string ProceedText { get; set; } = "";
    }

    public partial class WizardPageCollection : CollectionBase
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public BaseWizardPage this[int index] { get { return (BaseWizardPage)List[index]; } }
        public int Add(BaseWizardPage page) { return List.Contains(page) ? List.IndexOf(page) : List.Add(page); }
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, BaseWizardPage page) { List.Insert(index, page); }
        public void Remove(BaseWizardPage page) { List.Remove(page); }
        public bool Contains(BaseWizardPage page) { return List.Contains(page); }
        public int IndexOf(BaseWizardPage page) { return List.IndexOf(page); }
        protected override void OnInsertComplete(int index, object value)
        {
            var p = (BaseWizardPage)value;
            if (p.Parent != owner) owner.Controls.Add(p);
            owner.PageAdded(p);
        }
        protected override void OnRemoveComplete(int index, object value) { owner.UpdateButtons(); }
    }

    public partial class WizardControl : UserControl, ISupportInitialize
    {
        readonly Panel header = new Panel();
        readonly Label titleLabel = new Label(), descriptionLabel = new Label();
        readonly Panel footer = new Panel();
        readonly Button btnBack = new Button(), btnNext = new Button(), btnFinish = new Button(), btnCancel = new Button();
        BaseWizardPage selected, redirect;
        bool changing, initializing, useCancelButton = true;
        string nextText = "&Next >", prevText = "< &Back", finishText = "&Finish", cancelText = "Cancel";

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            header.BackColor = SystemColors.Window;
            titleLabel.Font = new Font(Font.FontFamily, 12f, FontStyle.Regular);
            titleLabel.ForeColor = Color.FromArgb(0, 51, 153);
            titleLabel.AutoEllipsis = true;
            descriptionLabel.AutoEllipsis = true;
            header.Controls.Add(titleLabel); header.Controls.Add(descriptionLabel);
            foreach (var b in new[] { btnBack, btnNext, btnFinish, btnCancel }) { b.Size = new Size(80, 26); footer.Controls.Add(b); }
            btnBack.Click += (s, e) => Back();
            btnNext.Click += (s, e) => Next();
            btnFinish.Click += (s, e) => Finish();
            btnCancel.Click += (s, e) => DoCancel();
            Controls.Add(header); Controls.Add(footer);
            UpdateButtons();
        }

        public WizardPageCollection Pages { get; private set; }
        /// <summary>
        /// Here WizardStyle only decides whether a CompletionWizardPage shows the header, and the
        /// Aero look that DevExpress draws for WizardAero is not drawn.
        /// </summary>
        public WizardStyle WizardStyle { get; set; } = WizardStyle.Wizard97;
        /// <summary>
        /// NavigationMode is only stored, and Back always goes to the page before in page order,
        /// unlike DevExpress's Stacked mode, which returns to the page shown before.
        /// </summary>
        public NavigationMode NavigationMode { get; set; }
        public bool AllowPagePadding { get; set; } = true;
        /// <summary>False keeps Cancel from closing the form; the button stays and raises CancelClick.</summary>
        public bool UseCancelButton { get { return useCancelButton; } set { useCancelButton = value; } }
        public bool CancelButtonCausesValidation { get { return btnCancel.CausesValidation; } set { btnCancel.CausesValidation = value; } }
        public string NextText { get { return nextText; } set { nextText = value; UpdateButtons(); } }
        public string PreviousText { get { return prevText; } set { prevText = value; UpdateButtons(); } }
        public string FinishText { get { return finishText; } set { finishText = value; UpdateButtons(); } }
        public string CancelText { get { return cancelText; } set { cancelText = value; UpdateButtons(); } }
        /// <summary>
        /// Image and HeaderImage are only stored and never drawn here, while DevExpress shows them
        /// on the welcome and completion pages and in the page header.
        /// </summary>
        public Image Image { get; set; }
        public Image HeaderImage { get; set; }

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        /// <summary>Setting it goes to that page (raising SelectedPageChanging/Changed when another page was shown).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseWizardPage SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == null) return;
                if (changing) { redirect = value; return; }   // set from a SelectedPageChanging handler: the new target
                int from = IndexOfPage(selected), to = IndexOfPage(value);
                GoTo(value, to >= from ? Direction.Forward : Direction.Backward);
            }
        }

        public int SelectedPageIndex { get { return IndexOfPage(selected); } set { var all = AllPages(); if (value >= 0 && value < all.Count) SelectedPage = all[value]; } }

        List<BaseWizardPage> AllPages()
        {
            var list = new List<BaseWizardPage>();
            foreach (BaseWizardPage p in Pages) list.Add(p);
            foreach (Control c in Controls) { var p = c as BaseWizardPage; if (p != null && !list.Contains(p)) list.Add(p); }
            return list;
        }

        int IndexOfPage(BaseWizardPage p) { return p == null ? -1 : AllPages().IndexOf(p); }

        internal void PageAdded(BaseWizardPage p)
        {
            if (selected == null && !initializing) ShowPage(p);
            else if (p != selected) p.Visible = false;
            UpdateButtons();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var p = e.Control as BaseWizardPage;
            if (p != null) { PageAdded(p); PerformLayout(); }
        }

        void GoTo(BaseWizardPage target, Direction direction)
        {
            var prev = selected;
            if (prev != null && target != prev && !initializing)
            {
                var e = new WizardPageChangingEventArgs(prev, target, direction);
                redirect = null;
                changing = true;
                try { SelectedPageChanging?.Invoke(this, e); }
                finally { changing = false; }
                if (redirect != null) { target = redirect; redirect = null; }
                else if (e.Cancel) { UpdateButtons(); return; }
                else target = e.Page;
                if (target == null || target == prev) { UpdateButtons(); return; }
            }
            ShowPage(target);
            if (prev != null && prev != target && !initializing)
                SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, target, direction));
        }

        void ShowPage(BaseWizardPage page)
        {
            if (page.Parent != this) Controls.Add(page);
            selected = page;
            foreach (var p in AllPages()) if (p != page) p.Visible = false;
            page.Visible = true;
            page.BringToFront();
            page.RaisePageInit();
            UpdateButtons();
            PerformLayout();
        }

        BaseWizardPage Neighbour(int step)
        {
            var all = AllPages();
            int i = all.IndexOf(selected) + step;
            return i >= 0 && i < all.Count ? all[i] : null;
        }

        void Next()
        {
            if (selected == null) return;
            var e = new WizardCommandButtonClickEventArgs(selected);
            NextClick?.Invoke(this, e);
            if (e.Handled) return;
            selected.RaisePageValidating();
            selected.RaisePageCommit();
            var next = Neighbour(1);
            if (next != null) GoTo(next, Direction.Forward);
        }

        void Back()
        {
            if (selected == null) return;
            var e = new WizardCommandButtonClickEventArgs(selected);
            PrevClick?.Invoke(this, e);
            if (e.Handled) return;
            var prev = Neighbour(-1);
            if (prev != null) GoTo(prev, Direction.Backward);
        }

        void Finish()
        {
            var e = new CancelEventArgs();
            FinishClick?.Invoke(this, e);
            if (!e.Cancel) CloseForm(DialogResult.OK);
        }

        void DoCancel()
        {
            var e = new CancelEventArgs();
            CancelClick?.Invoke(this, e);
            if (!e.Cancel && useCancelButton) CloseForm(DialogResult.Cancel);
        }

        void CloseForm(DialogResult result)
        {
            Form f = FindForm();
            if (f == null || f.IsDisposed) return;
            f.DialogResult = result;
            if (!f.Modal) f.Close();
        }

        internal void UpdateButtons()
        {
            var p = selected;
            bool last = p is CompletionWizardPage || (p != null && Neighbour(1) == null && AllPages().Count > 1);
            btnBack.Text = prevText; btnNext.Text = nextText; btnFinish.Text = finishText; btnCancel.Text = cancelText;
            btnBack.Visible = !(p is WelcomeWizardPage);
            btnBack.Enabled = p != null && p.AllowBack && Neighbour(-1) != null;
            btnNext.Visible = !last;
            btnNext.Enabled = p != null && p.AllowNext;
            btnFinish.Visible = last;
            btnFinish.Enabled = p != null && p.AllowFinish;
            btnCancel.Enabled = p == null || p.AllowCancel;
            titleLabel.Text = p != null ? p.Text : "";
            var wp = p as WizardPage;
            descriptionLabel.Text = wp != null ? wp.DescriptionText : "";
            header.Visible = p != null && !(p is WelcomeWizardPage) && !(p is CompletionWizardPage && WizardStyle == WizardStyle.Wizard97);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = ClientSize.Width, h = ClientSize.Height;
            int headerH = header.Visible ? (string.IsNullOrEmpty(descriptionLabel.Text) ? 44 : 62) : 0;
            const int footerH = 44;
            header.SetBounds(0, 0, w, headerH);
            titleLabel.SetBounds(12, 8, Math.Max(0, w - 24), 26);
            descriptionLabel.SetBounds(24, 36, Math.Max(0, w - 36), 20);
            footer.SetBounds(0, Math.Max(0, h - footerH), w, footerH);
            int x = w - 10;
            foreach (var b in new[] { btnCancel, btnFinish, btnNext, btnBack })
            {
                if (!b.Visible) continue;
                x -= b.Width;
                b.Location = new Point(x, (footerH - b.Height) / 2);
                x -= b == btnCancel ? 12 : 4;
            }
            var area = new Rectangle(0, headerH, w, Math.Max(0, h - headerH - footerH));
            if (AllowPagePadding) area.Inflate(-8, -4);
            foreach (var p in AllPages()) if (p.Parent == this) p.Bounds = area;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; if (selected == null) { var all = AllPages(); if (all.Count > 0) ShowPage(all[0]); } UpdateButtons(); }
    }
}
