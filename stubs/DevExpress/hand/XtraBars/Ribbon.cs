// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>Ribbon as two tool strips: the pages (with the application button), then the selected page's groups.</summary>
    public partial class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip pageStrip, groupStrip;
        RibbonPage selectedPage;
        int initCount;

        public RibbonControl()
        {
            Items = new BarItems(null) { Ribbon = this };
            Pages = new RibbonPageCollection(this);
            PageHeaderItemLinks = new BarItemLinkCollection(Rebuild);
            Toolbar = new RibbonQuickAccessToolbar(Rebuild);
            RepositoryItems = new RepositoryItemCollection();
            ExpandCollapseItem = new BarButtonItem();
            pageStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, CanOverflow = true };
            groupStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
            Controls.Add(groupStrip);
            Controls.Add(pageStrip);
            Dock = DockStyle.Top;
        }

        public BarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public RibbonQuickAccessToolbar Toolbar { get; }
        public RepositoryItemCollection RepositoryItems { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        object applicationButtonDropDownControl;
        Form dropDown;

        public object ApplicationButtonDropDownControl { get => applicationButtonDropDownControl; set { applicationButtonDropDownControl = value; Rebuild(); } }

        public event EventHandler SelectedPageChanged;
        public event EventHandler ApplicationButtonClick;

        public RibbonPage SelectedPage
        {
            get => selectedPage ?? Pages.Cast<RibbonPage>().FirstOrDefault(p => p.Visible);
            set
            {
                if (value == selectedPage) return;
                selectedPage = value;
                Rebuild();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0 && --initCount == 0) Rebuild(); }

        /// <summary>Remakes the strips from the pages, groups and links.</summary>
        internal void Rebuild()
        {
            if (initCount > 0) return;
            BarUi.Clear(pageStrip.Items);
            BarUi.Clear(groupStrip.Items);
            if (ApplicationButtonDropDownControl != null || ApplicationButtonClick != null)
            {
                var app = new ToolStripButton("Меню") { Font = new Font(pageStrip.Font, FontStyle.Bold) };
                app.Click += (s, e) =>
                {
                    ApplicationButtonClick?.Invoke(this, EventArgs.Empty);
                    var at = pageStrip.PointToScreen(new Point(app.Bounds.Left, app.Bounds.Bottom));
                    if (ApplicationButtonDropDownControl is PopupMenu menu) menu.ShowPopup(at);
                    else if (ApplicationButtonDropDownControl is Control control) ShowDropDown(control, at);
                };
                pageStrip.Items.Add(app);
            }
            BarUi.Fill(pageStrip.Items, Toolbar.ItemLinks, false);
            var current = SelectedPage;
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                var p = page;
                var button = new ToolStripButton(page.Text) { Checked = page == current };
                button.Click += (s, e) => SelectedPage = p;
                pageStrip.Items.Add(button);
            }
            int first = pageStrip.Items.Count;
            BarUi.Fill(pageStrip.Items, PageHeaderItemLinks, false);
            for (int i = first; i < pageStrip.Items.Count; i++) pageStrip.Items[i].Alignment = ToolStripItemAlignment.Right;
            if (current != null)
                foreach (RibbonPageGroup group in current.Groups)
                {
                    if (!group.Visible) continue;
                    if (groupStrip.Items.Count > 0) groupStrip.Items.Add(new ToolStripSeparator());
                    BarUi.Fill(groupStrip.Items, group.ItemLinks, false);
                }
            groupStrip.Visible = groupStrip.Items.Count > 0;
            Height = pageStrip.PreferredSize.Height + (groupStrip.Visible ? groupStrip.PreferredSize.Height : 0);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        /// <summary>Shows a control (the application menu) as the button's drop-down: a borderless window under it that closes when left
        /// or when a window of the main window becomes active (one the menu opened: Mono leaves the drop-down active then).</summary>
        void ShowDropDown(Control control, Point at)
        {
            if (dropDown == null || dropDown.IsDisposed)
            {
                dropDown = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true };
                dropDown.Deactivate += (s, e) => dropDown.Hide();
                dropDown.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) dropDown.Hide(); };
                dropDown.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; dropDown.Hide(); } };
                Disposed += (s, e) => dropDown.Dispose();
            }
            var size = control.Parent == dropDown ? dropDown.Size : control.Size;
            if (control.Parent != dropDown)
            {
                control.Dock = DockStyle.Fill;
                dropDown.Controls.Add(control);
            }
            var form = FindForm();
            var owner = form?.MdiParent ?? form;
            var area = Screen.FromPoint(at).WorkingArea;
            if (owner != null) size = new Size(Math.Min(size.Width, owner.Width), Math.Min(size.Height, owner.Bottom - at.Y));
            if (owner != null && owner.IsMdiContainer && dropDown.Owner != owner) owner.MdiChildActivate += (s, e) => { if (!dropDown.IsDisposed) dropDown.Hide(); };
            dropDown.Owner = owner;
            dropDown.Show();
            dropDown.Bounds = new Rectangle(Math.Max(area.Left, Math.Min(at.X, area.Right - size.Width)), at.Y, Math.Min(size.Width, area.Width), Math.Min(size.Height, area.Bottom - at.Y));
            dropDown.Activate();
        }
    }

    public partial class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(Action changed) { ItemLinks = new BarItemLinkCollection(changed); }
        public BarItemLinkCollection ItemLinks { get; }
    }

    public partial class RibbonPage : Component
    {
        string text = "";
        bool visible = true;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text ?? ""; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public RibbonControl Ribbon { get; internal set; }
        public RibbonPageGroupCollection Groups { get; }
        public string Text { get => text; set { text = value ?? ""; Ribbon?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
    }

    public partial class RibbonPageGroup : Component
    {
        string text = "";
        bool visible = true;

        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(() => Page?.Ribbon?.Rebuild()); }
        public RibbonPageGroup(string text) : this() { this.text = text ?? ""; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public RibbonPage Page { get; internal set; }
        public RibbonControl Ribbon => Page?.Ribbon;
        public BarItemLinkCollection ItemLinks { get; }
        /// <summary>
        /// Only the text is stored here: setting it does not rebuild the ribbon, and Rebuild fills
        /// the group strip with just the group's links, separated by separators, so the caption
        /// never shows, unlike DevExpress, which draws each group's Text as a caption under the
        /// group.
        /// </summary>
        public string Text { get => text; set => text = value ?? ""; }
        public bool Visible { get => visible; set { visible = value; Page?.Ribbon?.Rebuild(); } }
    }

    public partial class RibbonPageCollection : CollectionBase
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public RibbonPage this[int index] => (RibbonPage)List[index];
        public RibbonPage this[string text] { get { foreach (RibbonPage p in List) if (p.Text == text) return p; return null; } }
        public int Add(RibbonPage page) => List.Add(page);
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) List.Add(p); }
        public void Insert(int index, RibbonPage page) => List.Insert(index, page);
        public void Remove(RibbonPage page) => List.Remove(page);
        public bool Contains(RibbonPage page) => List.Contains(page);
        public int IndexOf(RibbonPage page) => List.IndexOf(page);
        protected override void OnInsertComplete(int index, object value) { ((RibbonPage)value).Ribbon = ribbon; ribbon.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) => ribbon.Rebuild();
        protected override void OnClearComplete() => ribbon.Rebuild();
    }

    public partial class RibbonPageGroupCollection : CollectionBase
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public RibbonPageGroup this[int index] => (RibbonPageGroup)List[index];
        public int Add(RibbonPageGroup group) => List.Add(group);
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) List.Add(g); }
        public void Insert(int index, RibbonPageGroup group) => List.Insert(index, group);
        public void Remove(RibbonPageGroup group) => List.Remove(group);
        public bool Contains(RibbonPageGroup group) => List.Contains(group);
        protected override void OnInsertComplete(int index, object value) { ((RibbonPageGroup)value).Page = page; page.Ribbon?.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) => page.Ribbon?.Rebuild();
    }

    /// <summary>Status bar: its links in a StatusStrip at the bottom.</summary>
    public partial class RibbonStatusBar : Control
    {
        readonly StatusStrip strip;

        public RibbonStatusBar()
        {
            strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
            Controls.Add(strip);
            Dock = DockStyle.Bottom;
            Height = 24;
            ItemLinks = new BarItemLinkCollection(Rebuild);
        }

        /// <summary>
        /// The ribbon is only stored here and nothing reads it, unlike DevExpress, where setting it
        /// links the status bar to that ribbon.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }

        void Rebuild()
        {
            BarUi.Clear(strip.Items);
            BarUi.Fill(strip.Items, ItemLinks, false);
        }
    }

    public partial class RibbonForm : XtraForm
    {
        /// <summary>
        /// Both are plain stored properties that this stub never reads, unlike DevExpress, where a
        /// RibbonForm uses its Ribbon to merge the ribbon into the window's title bar.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public partial class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
    }
}
