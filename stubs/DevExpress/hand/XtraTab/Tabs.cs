// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>Tab control whose pages can be hidden (PageVisible) and whose page changes can be refused.</summary>
    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage prevPage;
        bool syncing;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        DevExpress.Utils.DefaultBoolean showTabHeader = DevExpress.Utils.DefaultBoolean.Default;

        /// <summary>False hides the page headers: the selected page fills the control.</summary>
        public DevExpress.Utils.DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set { showTabHeader = value; OnResize(EventArgs.Empty); PerformLayout(); Invalidate(); }
        }

        public override System.Drawing.Rectangle DisplayRectangle => showTabHeader == DevExpress.Utils.DefaultBoolean.False ? ClientRectangle : base.DisplayRectangle;

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public void BeginInit() { }
        public void EndInit() => SyncPages();

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                if (value == null || !value.PageVisible || !TabPages.Contains(value)) return;
                ShowPage(value);
            }
        }

        /// <summary>Mono's TabControl takes the focus when its page changes; a page chosen by code leaves the focus where it was (e.g. on a
        /// navigator or a search box), without a Leave and Enter there: the tab control's Focus() is skipped while it switches.</summary>
        void ShowPage(TabPage page)
        {
            bool keep = !ContainsFocus && focusing != null;
            if (keep) focusing.SetValue(this, true);
            try { SelectedTab = page; }
            finally { if (keep) focusing.SetValue(this, false); }
        }

        static readonly System.Reflection.FieldInfo focusing = typeof(Control).GetField("is_focusing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        public int SelectedTabPageIndex
        {
            get => TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        /// <summary>Shows the visible pages, in their order. Only the pages that come or go are added or removed: Mono looks up its
        /// selected page by a stale index when the page that holds the focus is taken out, so that page stays while another is
        /// shown or hidden, and a page hidden with the focus in it first hands the focus to the tab control. The selected page, when
        /// hidden, first hands the selection to the next shown page (the one before it when it is the last): Mono keeps the removed
        /// page's index as selected and never shows the page that comes to stand there.</summary>
        internal void SyncPages()
        {
            var visible = TabPages.Cast<XtraTabPage>().Where(p => p.PageVisible).ToArray();
            if (base.TabPages.Cast<TabPage>().SequenceEqual(visible)) return;
            var selected = SelectedTabPage;
            syncing = true;
            try
            {
                if (selected != null && !visible.Contains(selected))
                {
                    var shown = base.TabPages.Cast<TabPage>().Where(p => p == selected || visible.Contains(p)).ToList();
                    int at = shown.IndexOf(selected);
                    var next = at + 1 < shown.Count ? shown[at + 1] : at > 0 ? shown[at - 1] : null;
                    if (next != null) ShowPage(next);
                }
                foreach (var page in base.TabPages.Cast<TabPage>().Where(p => !visible.Contains(p)).ToArray())
                {
                    if (page.ContainsFocus) Focus();
                    base.TabPages.Remove(page);
                }
                for (int i = 0; i < visible.Length; i++)
                    if (i >= base.TabPages.Count || base.TabPages[i] != visible[i])
                    {
                        if (base.TabPages.Contains(visible[i])) base.TabPages.Remove(visible[i]);
                        base.TabPages.Insert(i, visible[i]);
                    }
                if (selected != null && visible.Contains(selected)) SelectedTab = selected;
            }
            finally { syncing = false; }
            if (SelectedTabPage != selected) RaiseChanged();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!syncing && e.Control is XtraTabPage page && !TabPages.Contains(page)) TabPages.Add(page);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || SelectedPageChanging == null) return;
            var args = new TabPageChangingEventArgs(prevPage, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) RaiseChanged();
        }

        void RaiseChanged()
        {
            var page = SelectedTabPage;
            if (page == prevPage) return;
            var prev = prevPage;
            prevPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (prevPage == null) prevPage = SelectedTabPage;
        }
    }

    public partial class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;

        public XtraTabPage() { UseVisualStyleBackColor = true; }

        public bool PageVisible
        {
            get => pageVisible;
            set { pageVisible = value; Owner?.SyncPages(); }
        }

        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public XtraTabControl TabControl => Owner;
    }

    public partial class XtraTabPageCollection : CollectionBase
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] => (XtraTabPage)List[index];
        public int Add(XtraTabPage page) => List.Add(page);
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) if (!List.Contains(p)) List.Add(p); }
        public void Insert(int index, XtraTabPage page) => List.Insert(index, page);
        public void Remove(XtraTabPage page) => List.Remove(page);
        public bool Contains(XtraTabPage page) => List.Contains(page);
        public int IndexOf(XtraTabPage page) => page == null ? -1 : List.IndexOf(page);
        protected override void OnInsertComplete(int index, object value) { ((XtraTabPage)value).Owner = owner; owner.SyncPages(); }
        protected override void OnRemoveComplete(int index, object value) { ((XtraTabPage)value).Owner = null; owner.SyncPages(); }
        protected override void OnClearComplete() => owner.SyncPages();
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public partial class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>MDI children shown one at a time (maximized), with a strip of headers over them: one a child window, showing its
    /// Text (the active one checked); a click on a header activates its window, and a closed window's header goes. Mono takes a
    /// maximize set while the child is being shown (its MdiChildActivate inside Show) as the child's state only and leaves it at
    /// its own size: such a child is maximized again once it is shown.</summary>
    public partial class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form mdiParent;
        readonly ToolStrip headers = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = true, ShowItemToolTips = false };
        readonly System.Collections.Generic.HashSet<Form> hooked = new System.Collections.Generic.HashSet<Form>();

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= ChildActivated;
                    mdiParent.Controls.Remove(headers);
                }
                mdiParent = value;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate += ChildActivated;
                    mdiParent.Controls.Add(headers);
                }
            }
        }

        void ChildActivated(object sender, EventArgs e)
        {
            ShowHeaders();
            var child = mdiParent.ActiveMdiChild;
            if (child == null) return;
            if (child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
            if (mdiParent.IsHandleCreated) mdiParent.BeginInvoke((Action)(() => Fit(child)));
        }

        void Fit(Form child)
        {
            var client = mdiParent?.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client == null || child.IsDisposed || !child.Visible || child.WindowState != FormWindowState.Maximized
                || (child.Width >= client.ClientSize.Width && child.Height >= client.ClientSize.Height)) return;
            child.WindowState = FormWindowState.Normal;
            child.WindowState = FormWindowState.Maximized;
        }

        /// <summary>Makes the headers anew from the parent's shown children, in the order they were opened.</summary>
        void ShowHeaders()
        {
            if (mdiParent == null || mdiParent.IsDisposed) return;
            var active = mdiParent.ActiveMdiChild;
            if (AppearancePage.Header.Options.UseFont && AppearancePage.Header.Font != null) headers.Font = AppearancePage.Header.Font;
            headers.SuspendLayout();
            headers.Items.Clear();
            foreach (var child in mdiParent.MdiChildren.Where(c => c.Visible && !c.IsDisposed))
            {
                if (hooked.Add(child))
                {
                    child.TextChanged += (s, e) => ShowHeaders();
                    child.FormClosed += (s, e) => { hooked.Remove((Form)s); if (mdiParent.IsHandleCreated) mdiParent.BeginInvoke((Action)ShowHeaders); };
                    child.VisibleChanged += (s, e) => ShowHeaders();
                }
                var form = child;
                headers.Items.Add(new ToolStripButton(form.Text, null, (s, e) => form.Activate()) { Checked = form == active, CheckOnClick = false });
            }
            headers.ResumeLayout();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
