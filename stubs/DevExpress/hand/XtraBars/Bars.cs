// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>A command: shown as a tool strip button or menu item per link; clicking raises ItemClick.</summary>
    public partial class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph, largeGlyph;
        internal readonly List<ToolStripItem> Uis = new List<ToolStripItem>();
        internal BarItems OwnerItems;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public BarManager Manager { get; set; }

        public string Caption { get => caption; set { caption = value ?? ""; UpdateUis(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateUis(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateUis(); } }
        public Image Glyph { get => glyph; set { glyph = value; UpdateUis(); } }
        public Image LargeGlyph { get => largeGlyph; set { largeGlyph = value; UpdateUis(); } }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => OnClick(null);

        internal virtual void OnClick(BarItemLink link)
        {
            WriteFocusedEditor(Uis.Select(u => u.Owner?.FindForm()).FirstOrDefault(f => f != null) ?? Form.ActiveForm);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>A click on a tool strip item doesn't take the focus, and Mono neither validates the focused editor then nor pulls
        /// the bound editors' values in EndCurrentEdit (BindingSource.EndEdit) as .NET does: the focused editor's bindings write
        /// its value before the click is handled, as leaving the editor would.</summary>
        static void WriteFocusedEditor(Control root)
        {
            var editor = root == null ? null : FocusedControl(root);
            while (editor != null && !(editor is BaseEdit)) editor = editor.Parent;
            if (editor != null) BaseEdit.WriteValues(editor);
        }

        static Control FocusedControl(Control c)
        {
            if (c.Focused) return c;
            foreach (Control child in c.Controls)
            {
                var f = FocusedControl(child);
                if (f != null) return f;
            }
            return null;
        }

        /// <summary>Makes the tool strip item that shows this item for one link.</summary>
        internal virtual ToolStripItem CreateUi(BarItemLink link, bool inMenu)
        {
            ToolStripItem ui = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            ui.Click += (s, e) => { if (enabled) OnClick(link); };
            return Register(ui);
        }

        internal ToolStripItem Register(ToolStripItem ui)
        {
            Uis.Add(ui);
            ui.Disposed += (s, e) => Uis.Remove(ui);
            UpdateUi(ui);
            return ui;
        }

        internal Image Image => glyph ?? largeGlyph ?? BaseEdit.GetSetting(this, "ImageOptions.Image") as Image ?? BaseEdit.GetSetting(this, "ImageOptions.LargeImage") as Image;

        /// <summary>The caption as shown: with AllowHtmlText (the item's, its manager's or its ribbon's) its tags are formatting, not text.</summary>
        internal string ShownCaption => Manager?.AllowHtmlText == true || OwnerItems?.Ribbon?.AllowHtmlText == true || BaseEdit.GetSetting(this, "AllowHtmlText")?.ToString() == "True"
            ? System.Text.RegularExpressions.Regex.Replace(caption.Replace("<br>", "\n"), "<[^>]*>", "") : caption;

        internal virtual void UpdateUi(ToolStripItem ui)
        {
            // With HTML text the tags are stripped, not drawn: a bold span shows as plain text,
            // where DevExpress renders the formatting.
            ui.Text = ShownCaption;
            ui.Enabled = enabled;
            // No customization mode exists here, so an OnlyInCustomizing item never shows, whereas
            // DevExpress shows it while the user customizes the bars.
            ui.Available = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            var image = Image;
            ui.Image = image;
            ui.ImageScaling = ToolStripItemImageScaling.None;
            ui.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            ui.ToolTipText = Hint;
        }

        protected void UpdateUis() { foreach (var ui in Uis.ToArray()) UpdateUi(ui); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var ui in Uis.ToArray()) ui.Dispose();
            base.Dispose(disposing);
        }
    }

    public partial class BarBaseButtonItem : BarItem
    {
        bool down;
        BarButtonStyle buttonStyle;

        public BarButtonStyle ButtonStyle { get => buttonStyle; set { buttonStyle = value; UpdateUis(); } }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }

        /// <summary>Pressed state of a check button; one per GroupIndex is down.</summary>
        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                if (value && GroupIndex > 0 && OwnerItems != null)
                    foreach (var other in OwnerItems.OfType<BarBaseButtonItem>())
                        if (other != this && other.GroupIndex == GroupIndex) other.Down = false;
                UpdateUis();
                OnDownChanged();
            }
        }

        public event ItemClickEventHandler DownChanged;

        protected virtual void OnDownChanged() => DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));

        internal virtual bool IsCheck => buttonStyle == BarButtonStyle.Check || buttonStyle == BarButtonStyle.CheckDropDown;

        internal override void OnClick(BarItemLink link)
        {
            if (IsCheck && !(down && GroupIndex > 0 && !AllowAllUp)) Down = !down;
            base.OnClick(link);
        }

        internal override void UpdateUi(ToolStripItem ui)
        {
            base.UpdateUi(ui);
            if (ui is ToolStripButton b) b.Checked = down;
            else if (ui is ToolStripMenuItem m) m.Checked = down;
        }
    }

    /// <summary>Button; with a PopupMenu as DropDownControl it drops the menu down.</summary>
    public partial class BarButtonItem : BarBaseButtonItem
    {
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }

        internal override ToolStripItem CreateUi(BarItemLink link, bool inMenu)
        {
            // Any drop-down control other than a PopupMenu is ignored and the item becomes a plain
            // button, while DevExpress also drops down a PopupControlContainer.
            if (!(DropDownControl is PopupMenu menu) || (ButtonStyle != BarButtonStyle.DropDown && ButtonStyle != BarButtonStyle.CheckDropDown)) return base.CreateUi(link, inMenu);
            if (inMenu)
            {
                var mi = new ToolStripMenuItem();
                BarUi.FillLazily(mi, menu.ItemLinks);
                return Register(mi);
            }
            var split = new ToolStripSplitButton();
            BarUi.FillLazily(split, menu.ItemLinks);
            if (ActAsDropDown) split.ButtonClick += (s, e) => split.ShowDropDown();
            else split.ButtonClick += (s, e) => { if (Enabled) OnClick(link); };
            return Register(split);
        }
    }

    public partial class BarCheckItem : BarBaseButtonItem
    {
        public BarCheckItem() { ButtonStyle = BarButtonStyle.Check; }
        internal override bool IsCheck => true;
        public bool Checked { get => Down; set => Down = value; }
        public event ItemClickEventHandler CheckedChanged;
        protected override void OnDownChanged()
        {
            base.OnDownChanged();
            CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
        }
    }

    public partial class BarToggleSwitchItem : BarCheckItem
    {
        /// <summary>
        /// The toggle switch is shown as a checked button or menu item here, not drawn as a switch
        /// as in DevExpress.
        /// </summary>
        public bool BindableChecked { get => Checked; set => Checked = value; }
    }

    public partial class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateUi(BarItemLink link, bool inMenu)
        {
            var label = inMenu ? (ToolStripItem)new ToolStripMenuItem { Enabled = false } : new ToolStripLabel();
            label.Click += (s, e) => OnClick(link);
            return Register(label);
        }
    }

    /// <summary>Sub-menu: its links drop down.</summary>
    public partial class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(null);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() => ItemLinks.Clear();

        internal override ToolStripItem CreateUi(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem ui = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            BarUi.FillLazily(ui, ItemLinks);
            return Register(ui);
        }
    }

    /// <summary>An editor (made from Edit) on a bar; EditValue follows it.</summary>
    public partial class BarEditItem : BarItem
    {
        object editValue;
        readonly List<BaseEdit> editors = new List<BaseEdit>();

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var e in editors) e.SetValueSilently(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;
        public event ItemClickEventHandler HiddenEditor;
        public event ItemClickEventHandler ShownEditor;

        internal override ToolStripItem CreateUi(BarItemLink link, bool inMenu)
        {
            var editor = (Edit ?? new RepositoryItemTextEdit()).CreateEditor();
            editor.SetValueSilently(editValue);
            editor.Width = EditWidth > 0 ? EditWidth : Width > 0 ? Width : 120;
            editor.EditValueChanged += (s, e) => { if (s == editor) EditValue = editor.EditValue; };
            // The editor is always on the bar, so ShownEditor and HiddenEditor follow focus
            // entering and leaving it; DevExpress activates an in-place editor only while the item
            // is being edited and paints the value otherwise.
            editor.Enter += (s, e) => ShownEditor?.Invoke(this, new ItemClickEventArgs(this, link));
            editor.Leave += (s, e) => HiddenEditor?.Invoke(this, new ItemClickEventArgs(this, link));
            editors.Add(editor);
            editor.Disposed += (s, e) => editors.Remove(editor);
            var panel = new Panel { Height = EditHeight > 0 ? EditHeight : 22, Width = editor.Width, BackColor = Color.Transparent };
            var label = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(0, 3, 3, 0) };
            editor.Dock = DockStyle.Fill;
            panel.Controls.Add(editor);
            panel.Controls.Add(label);
            var host = new ToolStripControlHost(panel) { AutoSize = false, Height = panel.Height };
            label.FontChanged += (s, e) => UpdateUi(host);
            Register(host);
            return host;
        }

        internal override void UpdateUi(ToolStripItem ui)
        {
            ui.Enabled = Enabled;
            ui.Available = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            if (ui is ToolStripControlHost host && host.Control.Controls.Count == 2 && host.Control.Controls[1] is Label label)
            {
                label.Text = Caption;
                int editWidth = EditWidth > 0 ? EditWidth : Width > 0 ? Width : 120;
                host.Width = editWidth + (Caption.Length > 0 ? TextRenderer.MeasureText(Caption, label.Font).Width + 6 : 0);
                host.Control.Width = host.Width;
                // Mono's tool strip sizes a host by its control's preferred size (the caption alone) when it lays it out again,
                // e.g. when the item becomes visible: the editor beside the caption then gets no width.
                host.Control.MinimumSize = new Size(host.Width, 0);
            }
        }
    }

    public partial class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        internal BarItemLinkCollection Collection;
        bool beginGroup;
        public BarItem Item { get; }
        public bool BeginGroup { get => beginGroup; set { beginGroup = value; Collection?.RaiseChanged(); } }
        public string Caption => Item.Caption;
        /// <summary>
        /// Setting Visible doesn't rebuild the bar, unlike BeginGroup; it counts only when the
        /// links are filled again, while DevExpress hides the link at once.
        /// </summary>
        public bool Visible { get; set; } = true;
    }

    public partial class BarItemLinkCollection : CollectionBase
    {
        internal BarItemLinkCollection(Action changed) { Changed = changed; }
        internal Action Changed;
        internal void RaiseChanged() => Changed?.Invoke();

        public BarItemLink this[int index] => (BarItemLink)List[index];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            List.Add(link);
            return link;
        }
        public BarItemLink Insert(int index, BarItem item)
        {
            var link = new BarItemLink(item, false);
            List.Insert(index, link);
            return link;
        }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItemLink link) => List.Remove(link);
        public void Remove(BarItem item) { foreach (var l in List.Cast<BarItemLink>().Where(l => l.Item == item).ToList()) List.Remove(l); }
        public bool Contains(BarItemLink link) => List.Contains(link);

        protected override void OnInsertComplete(int index, object value) { ((BarItemLink)value).Collection = this; RaiseChanged(); }
        protected override void OnRemoveComplete(int index, object value) => RaiseChanged();
        protected override void OnClearComplete() => RaiseChanged();
    }

    /// <summary>A link as the designer writes it: added to the owner's ItemLinks.</summary>
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public partial class LinksInfo : CollectionBase
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public LinkPersistInfo this[int index] => (LinkPersistInfo)List[index];
        public int Add(LinkPersistInfo info) => List.Add(info);
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) List.Add(i); }
        protected override void OnInsertComplete(int index, object value)
        {
            var info = (LinkPersistInfo)value;
            if (info.Item != null) links.Add(info.Item, info.BeginGroup);
        }
    }

    internal static class BarUi
    {
        /// <summary>Adds a tool strip item per link, with separators where a group begins.</summary>
        internal static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            foreach (BarItemLink link in links)
            {
                if (link.Item == null || !link.Visible) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateUi(link, inMenu));
            }
        }

        internal static void Clear(ToolStripItemCollection items)
        {
            foreach (var item in items.Cast<ToolStripItem>().ToList()) item.Dispose();
            items.Clear();
        }

        /// <summary>Fills a drop-down now and again each time it opens (its links may change).</summary>
        internal static void FillLazily(ToolStripDropDownItem owner, BarItemLinkCollection links)
        {
            Fill(owner.DropDownItems, links, true);
            owner.DropDownOpening += (s, e) =>
            {
                Clear(owner.DropDownItems);
                Fill(owner.DropDownItems, links, true);
            };
        }
    }

    public partial class BarItems : CollectionBase
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        internal DevExpress.XtraBars.Ribbon.RibbonControl Ribbon;
        public BarItem this[int index] => (BarItem)List[index];
        public BarItem this[string name] { get { foreach (BarItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(BarItem item) => List.Add(item);
        public void AddRange(BarItem[] items) { foreach (var i in items) if (!List.Contains(i)) List.Add(i); }
        public void Remove(BarItem item) => List.Remove(item);
        public bool Contains(BarItem item) => List.Contains(item);
        public int IndexOf(BarItem item) => List.IndexOf(item);
        internal IEnumerable<T> OfType<T>() => List.OfType<T>();
        protected override void OnInsertComplete(int index, object value)
        {
            var item = (BarItem)value;
            item.OwnerItems = this;
            if (manager != null) item.Manager = manager;
        }
    }

    /// <summary>A tool bar (or the main menu, or the status bar) of a BarManager.</summary>
    public partial class Bar : Component
    {
        BarDockStyle dockStyle = BarDockStyle.Top;
        internal ToolStrip Strip;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(() => { if (Strip != null) Build(); });
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public Bar(BarManager manager) : this() { Manager = manager; }

        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol and DockRow are only stored: bars are not ordered by them as DevExpress orders
        /// its docked bars.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        /// <summary>
        /// Before the tool strip exists, a value set here is dropped and the getter answers true;
        /// DevExpress keeps the setting for when the bar appears.
        /// </summary>
        public bool Visible { get => Strip?.Visible ?? true; set { if (Strip != null) Strip.Visible = value; } }
        public BarDockStyle DockStyle { get => dockStyle; set { dockStyle = value; Manager?.PlaceBar(this); } }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        internal void Build()
        {
            if (Strip == null)
            {
                Strip = Manager?.MainMenu == this ? new MenuStrip() : Manager?.StatusBar == this ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                Strip.Dock = System.Windows.Forms.DockStyle.Top;
            }
            BarUi.Clear(Strip.Items);
            BarUi.Fill(Strip.Items, ItemLinks, Strip is MenuStrip);
        }
    }

    public partial class Bars : CollectionBase
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public Bar this[int index] => (Bar)List[index];
        public Bar this[string name] { get { foreach (Bar b in List) if (b.BarName == name) return b; return null; } }
        public int Add(Bar bar) => List.Add(bar);
        public void AddRange(Bar[] bars) { foreach (var b in bars) List.Add(b); }
        public void Remove(Bar bar) => List.Remove(bar);
        /// <summary>
        /// A bar added after the manager has built gets no tool strip until a BeginUpdate and
        /// EndUpdate pair builds again; DevExpress shows it at once.
        /// </summary>
        protected override void OnInsertComplete(int index, object value) => ((Bar)value).Manager = manager;
    }

    public partial class BarDockControl : Control
    {
        public BarManager Manager { get; set; }

        /// <summary>Sizes itself to the tool strips it holds.</summary>
        internal void FitToStrips()
        {
            int size = Controls.Cast<Control>().Where(c => c.Visible || !IsHandleCreated).Sum(c => Dock == DockStyle.Left || Dock == DockStyle.Right ? c.Width : c.Height);
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = size; else Height = size;
        }
    }

    public partial class BarDockControls : CollectionBase
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        public BarDockControl this[int index] => (BarDockControl)List[index];
        public int Add(BarDockControl control) => List.Add(control);
        public void AddRange(BarDockControl[] controls) { foreach (var c in controls) List.Add(c); }
        protected override void OnInsertComplete(int index, object value) => ((BarDockControl)value).Manager = manager;
    }

    /// <summary>Holds the bar items, bars and popup menus of a form; bars become tool strips in the dock controls.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        int initCount;
        Control form;
        bool built;

        public BarManager()
        {
            Items = new BarItems(this);
            Bars = new Bars(this);
            DockControls = new BarDockControls(this);
            RepositoryItems = new RepositoryItemCollection();
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; }
        public Bars Bars { get; }
        public BarDockControls DockControls { get; }
        public RepositoryItemCollection RepositoryItems { get; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public Control Form
        {
            get => form;
            set
            {
                form = value;
                if (form != null) form.HandleCreated += (s, e) => { if (!built) Build(); };
            }
        }

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0 && --initCount == 0) Build(); }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();

        void Build()
        {
            if (form == null || Bars.Count == 0) return;
            built = true;
            foreach (Bar bar in Bars)
            {
                bar.Build();
                PlaceBar(bar);
            }
        }

        internal void PlaceBar(Bar bar)
        {
            if (bar.Strip == null || form == null) return;
            // None and Standalone both land at the top here, while DevExpress floats a bar with
            // None and puts a Standalone bar into a standalone dock control.
            var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            var host = DockControls.Cast<BarDockControl>().FirstOrDefault(d => d.Dock == dock);
            bar.Strip.Dock = dock == DockStyle.Left || dock == DockStyle.Right ? dock : DockStyle.Top;
            if (dock == DockStyle.Left || dock == DockStyle.Right) bar.Strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            var old = bar.Strip.Parent as BarDockControl;
            if (host != null) host.Controls.Add(bar.Strip);
            else
            {
                bar.Strip.Dock = dock;
                form.Controls.Add(bar.Strip);
            }
            old?.FitToStrips();
            host?.FitToStrips();
        }
    }

    /// <summary>Context menu over a ContextMenuStrip built from its links when shown.</summary>
    public partial class PopupMenu : PopupMenuBase, ISupportInitialize
    {
        ContextMenuStrip shown;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(null);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public bool Visible => shown != null && shown.Visible;

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public void BeginInit() { }
        public void EndInit() { }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() => ItemLinks.Clear();

        /// <summary>Shows the menu at a screen point, unless BeforePopup cancels it.</summary>
        public override void ShowPopup(Point point)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            if (shown != null)
            {
                BarUi.Clear(shown.Items);
                shown.Dispose();
            }
            shown = new ContextMenuStrip();
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
            {
                shown.Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(shown.Font, FontStyle.Bold) });
                shown.Items.Add(new ToolStripSeparator());
            }
            BarUi.Fill(shown.Items, ItemLinks, true);
            shown.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            shown.Show(point);
        }

        public void ShowPopup(BarManager manager, Point point) => ShowPopup(point);

        public void HidePopup() => shown?.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing && shown != null)
            {
                BarUi.Clear(shown.Items);
                shown.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
