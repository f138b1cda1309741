// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Grid over a DataGridView: shows the DataSource rows in the MainView's visible columns.</summary>
    public partial class GridControl : UserControl, ISupportInitialize, IFindFilterClient
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        internal readonly DataGridView Grid;
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount, updateCount;
        internal string findText = "";

        public GridControl()
        {
            Grid = new BoundGrid
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AllowUserToOrderColumns = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.DataBindingComplete += (s, e) => { WatchReset(); ApplyFindFilter(findText); };
            Controls.Add(Grid);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; WatchChained(value as BindingSource); ClampOnReset(value as BindingSource); Bind(); }
        }

        static readonly System.Reflection.PropertyInfo events = typeof(Component).GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        static readonly object listChangedKey = typeof(BindingSource).GetField("ListChangedEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.GetValue(null);

        /// <summary>Mono's CurrencyManager, the first to hear its BindingSource's Reset, pushes its old position into the bound edits
        /// before it looks at the new list, and throws reading the current item where the list got shorter (.NET brings the position
        /// into the list first): the position is brought into the list ahead of it.</summary>
        static void ClampOnReset(BindingSource source)
        {
            if (source == null || listChangedKey == null) return;
            var handlers = (EventHandlerList)events.GetValue(source);
            ListChangedEventHandler clamp = ClampReset;
            handlers[listChangedKey] = Delegate.Combine(clamp, Delegate.Remove(handlers[listChangedKey], clamp));
        }

        static void ClampReset(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset) BoundGrid.Clamp(((BindingSource)sender).CurrencyManager);
        }

        /// <summary>The grid's BindingSource, whose DataMember Mono may drop; its last DataMember and the one it dropped.</summary>
        BindingSource chained;
        string chainedMember = "", lostMember;

        /// <summary>Mono's BindingSource drops a DataMember that its DataSource, another BindingSource, has no item property for when
        /// it is set, even inside BeginInit/EndInit where the parent has no list yet (.NET keeps it there), and then lists the parent's
        /// rows: a DataMember the grid's BindingSource loses that way is given back once it is initialized and the parent has that
        /// property, so that it lists the parent's current item's child list, as .NET's does.</summary>
        void WatchChained(BindingSource source)
        {
            if (source == chained) return;
            if (chained != null)
            {
                chained.DataMemberChanged -= ChainedMemberChanged;
                ((ISupportInitializeNotification)chained).Initialized -= RestoreMember;
            }
            chained = source;
            chainedMember = source?.DataMember ?? "";
            lostMember = null;
            if (source == null) return;
            source.DataMemberChanged += ChainedMemberChanged;
            ((ISupportInitializeNotification)source).Initialized += RestoreMember;
        }

        void ChainedMemberChanged(object sender, EventArgs e)
        {
            if (chained.DataMember.Length == 0 && chainedMember.Length > 0 && !((ISupportInitializeNotification)chained).IsInitialized && chained.DataSource is BindingSource parent)
            {
                lostMember = chainedMember;
                parent.ListChanged += (s, a) => RestoreMember(s, a);
                // Handled before the child BindingSource hooks it (right after this change).
                parent.CurrencyManager.MetaDataChanged += KeepPosition;
            }
            chainedMember = chained.DataMember;
        }

        /// <summary>Mono's CurrencyManager tells of its BindingSource's new list (MetaDataChanged) while its position still stands for
        /// the old list (-1 for an empty one), and a BindingSource bound to one of its members then reads its current item there and
        /// throws: the position is brought into the new list first.</summary>
        static void KeepPosition(object sender, EventArgs e)
        {
            var cm = (CurrencyManager)sender;
            BoundGrid.Clamp(cm);
            if (cm.Count > 0 && cm.Position < 0) cm.Position = 0;
        }

        void RestoreMember(object sender, EventArgs e)
        {
            if (lostMember == null || chained.DataMember.Length > 0 || !((ISupportInitializeNotification)chained).IsInitialized || !(chained.DataSource is BindingSource parent)
                || ListBindingHelper.GetListItemProperties(parent).Find(lostMember, true) == null) return;
            var member = lostMember;
            lostMember = null;
            chained.DataMember = member;
        }

        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; Bind(); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.GridControl = this;
                }
                Bind();
            }
        }

        public BaseView DefaultView => mainView;
        public BaseView FocusedView { get => mainView; set { } }
        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; }

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0 && --initCount == 0) Bind(); }
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) Bind(); }

        public BaseView GetViewAt(Point point) => mainView;

        internal bool IsLoading => initCount > 0 || updateCount > 0;

        /// <summary>The grid has a context menu, or a handler of its mouse buttons or clicks (Mono's event keys, else .NET's).</summary>
        internal bool HasOwnMenu => ContextMenuStrip != null || ContextMenu != null || new[] { "MouseDown", "MouseUp", "MouseClick", "Click" }.Any(name =>
            (typeof(Control).GetField(name + "Event", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                ?? typeof(Control).GetField("Event" + name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static))?.GetValue(null) is object key
            && ((EventHandlerList)events.GetValue(this))[key] != null);

        internal virtual void Bind()
        {
            if (!IsLoading) mainView?.Attach();
        }

        /// <summary>The bound list (before the DataGridView has rows, e.g. while not yet on a form).</summary>
        internal IList List => dataSource == null ? null : DevExpress.Data.ListHelper.GetList(dataSource, dataMember);

        CurrencyManager watchedReset;

        /// <summary>Mono's grid makes its rows anew when its list is reset (a BindingSource given another list) with no DataBindingComplete:
        /// the find box's and the filter row's texts (where one is set) filter them then, once the grid has made them (it hears the reset first, as it
        /// is bound before this handler is added again).</summary>
        void WatchReset()
        {
            if (watchedReset != null) watchedReset.ListChanged -= RefilterOnReset;
            watchedReset = Grid.BindingContext == null || Grid.DataSource == null ? null : Grid.BindingContext[Grid.DataSource, Grid.DataMember] as CurrencyManager;
            if (watchedReset != null) watchedReset.ListChanged += RefilterOnReset;
        }

        void RefilterOnReset(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset && (findText.Length > 0 || Grid.Rows.Cast<DataGridViewRow>().Any(r => !r.IsNewRow && !((mainView as ColumnView)?.FilterRowKeeps(r) ?? true))))
                Refilter();
        }

        /// <summary>The rows filtered again as the find box and the view's filter row (ColumnView.FilterRowKeeps) now keep them.</summary>
        internal void Refilter() => ApplyFindFilter(findText);

        /// <summary>Hides the rows that contain the text in none of the shown cells, and those the view's filter row doesn't keep. Mono hides no row at the list's position: the
        /// focus (and the position) passes from a row that gets hidden to the first shown row; with none shown no row is focused and
        /// the position stays, and the row at it gets the focus again when it is shown again.</summary>
        public virtual void ApplyFindFilter(string text)
        {
            findText = text ?? "";
            var cm = Grid.DataSource == null || Grid.BindingContext == null ? null : Grid.BindingContext[Grid.DataSource, Grid.DataMember] as CurrencyManager;
            cm?.SuspendBinding();
            try
            {
                var rows = Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                var shown = rows.Select(row => (findText.Length == 0 || row.Cells.Cast<DataGridViewCell>().Any(c =>
                    System.Convert.ToString(c.FormattedValue, CultureInfo.CurrentCulture).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0))
                    && ((mainView as ColumnView)?.FilterRowKeeps(row) ?? true)).ToList();
                int at = cm?.Position ?? -1, to = -1;
                bool move = at >= 0 && at < rows.Count && !(shown[at] && rows[at].Visible);
                if (move)
                {
                    to = shown[at] ? at : shown.IndexOf(true);
                    if (to >= 0) rows[to].Visible = true;
                    Grid.CurrentCell = to < 0 ? null : rows[to].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    if (to < 0) BoundGrid.position.SetValue(cm, -1);
                }
                for (int i = 0; i < rows.Count; i++)
                    if (rows[i].Visible != shown[i]) rows[i].Visible = shown[i];
                if (move && to < 0) BoundGrid.position.SetValue(cm, at);
            }
            catch (InvalidOperationException) { }
            finally { cm?.ResumeBinding(); }
        }
    }

    /// <summary>
    /// Mono's DataGridView rebuilds its rows from a list that got shorter while its CurrencyManager still holds the old
    /// position, and then throws moving to that row (.NET clamps the position first): the position is clamped when the rows change.
    /// </summary>
    internal class BoundGrid : DataGridView
    {
        internal static readonly System.Reflection.FieldInfo position = typeof(CurrencyManager).GetField("listposition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e) { ClampPosition(); base.OnRowsRemoved(e); }
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e) { ClampPosition(); base.OnRowsAdded(e); }

        /// <summary>Mono adds the bound list's item as soon as the current cell enters the new row, then takes each cell's edit
        /// there as the whole row and moves on into the next new row, which adds another item: here the new row adds its item when
        /// the user starts editing one of its cells (the list's AddNew, a BindingSource's AddingNew), and the edit (with the key
        /// that started it) goes on in that item's row, an ordinary row of the list.</summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e) { }

        /// <summary>Mono moves the list's position to the index of the row that gets the current cell, which for the new row the
        /// list clamps to its last item, and then follows that position there: the position is on the last item first, so the
        /// current cell stays in the new row.</summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (rowIndex >= 0 && rowIndex == NewRowIndex && DataSource != null && BindingContext?[DataSource, DataMember] is CurrencyManager cm && cm.Count > 0 && cm.Position != cm.Count - 1)
                cm.Position = cm.Count - 1;
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            var cm = e.Cancel || e.RowIndex < 0 || !Rows[e.RowIndex].IsNewRow || DataSource == null || BindingContext == null ? null : BindingContext[DataSource, DataMember] as CurrencyManager;
            if (cm == null) return;
            e.Cancel = true;
            cm.AddNew();
            cm.EndCurrentEdit();
            int row = cm.Count - 1;
            if (row < 0 || row >= Rows.Count || Rows[row].IsNewRow) return;
            CurrentCell = Rows[row].Cells[e.ColumnIndex];
            BeginEdit(true);
        }

        /// <summary>The suite's check cell changes under a click anywhere in it and posts the change at once; Mono's only under one on
        /// its box, and then only in the cell's edited value (no CurrentCellDirtyStateChanged, nothing in the bound item): a click
        /// elsewhere in an editable check box cell that changed nothing ticks or clears it, and either change is made dirty (as a
        /// change the user made) and posted.</summary>
        DataGridViewCheckBoxCell pressedCell;
        object pressedValue;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.X, e.Y);
            pressedCell = e.Button == MouseButtons.Left && hit.RowIndex >= 0 && hit.ColumnIndex >= 0 ? Rows[hit.RowIndex].Cells[hit.ColumnIndex] as DataGridViewCheckBoxCell : null;
            pressedValue = pressedCell?.EditedFormattedValue;
            var keys = ModifierKeys & (Keys.Control | Keys.Shift);
            if (e.Button != MouseButtons.Left || keys == Keys.None || hit.RowIndex < 0 || (hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.RowHeader))
            {
                base.OnMouseDown(e);
                return;
            }
            var before = SelectedRowIndexes();
            bool wasSelected = before.Contains(hit.RowIndex);
            Extend(() => base.OnMouseDown(e), keys, hit.RowIndex);
            if ((keys & Keys.Shift) == 0 && MultiRow)
            {
                if (wasSelected) before.Remove(hit.RowIndex); else before.Add(hit.RowIndex);
                anchorRow = hit.RowIndex;
                SelectOnly(before);
            }
        }

        /// <summary>The suite's multi-row selection (OptionsSelection.MultiSelect): ctrl+click adds or takes out the clicked row,
        /// shift+click and shift with an arrow, page or Home/End key select the rows from the anchor (the row last focused without
        /// shift) to the focused one, ctrl+shift adds them. Mono's grid moves its list's position with the current cell and, on
        /// that move, selects the new row only, and extends no selection by the keyboard.</summary>
        int anchorRow = -1;
        bool extending;

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            if (!extending && CurrentCell != null) anchorRow = CurrentCell.RowIndex;
            base.OnCurrentCellChanged(e);
        }

        /// <summary>Mono's Home, End and page keys move to the first or last row, which a grid without rows has not, and throw: there they do nothing.</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            var code = e.KeyCode;
            if (RowCount == 0 && (code == Keys.Home || code == Keys.End || code == Keys.PageUp || code == Keys.PageDown))
                return true;
            if (!e.Shift || (code != Keys.Up && code != Keys.Down && code != Keys.PageUp && code != Keys.PageDown && code != Keys.Home && code != Keys.End))
                return base.ProcessDataGridViewKey(e);
            bool done = false;
            Extend(() => done = base.ProcessDataGridViewKey(e), e.Modifiers, CurrentCell?.RowIndex ?? -1);
            return done;
        }

        bool MultiRow => MultiSelect && SelectionMode == DataGridViewSelectionMode.FullRowSelect;

        void Extend(Action move, Keys keys, int row)
        {
            if (!MultiRow) { move(); return; }
            var before = SelectedRowIndexes();
            int anchor = anchorRow >= 0 && anchorRow < Rows.Count ? anchorRow : row;
            extending = true;
            try { move(); }
            finally { extending = false; }
            if ((keys & Keys.Shift) == 0 || CurrentCell == null || anchor < 0) return;
            int to = CurrentCell.RowIndex;
            var rows = new HashSet<int>((keys & Keys.Control) != 0 ? before : Enumerable.Empty<int>());
            for (int i = Math.Min(anchor, to); i <= Math.Max(anchor, to); i++) if (Rows[i].Visible && !Rows[i].IsNewRow) rows.Add(i);
            SelectOnly(rows);
        }

        HashSet<int> SelectedRowIndexes() => new HashSet<int>(SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));

        void SelectOnly(HashSet<int> rows)
        {
            foreach (int i in SelectedRowIndexes()) if (!rows.Contains(i)) Rows[i].Selected = false;
            foreach (int i in rows) if (!Rows[i].Selected) Rows[i].Selected = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var cell = pressedCell;
            pressedCell = null;
            var hit = HitTest(e.X, e.Y);
            if (cell == null || cell.DataGridView != this || hit.RowIndex != cell.RowIndex || hit.ColumnIndex != cell.ColumnIndex || CurrentCell != cell || cell.ReadOnly)
                return;
            var value = cell.EditedFormattedValue;
            bool ticked = !Equals(pressedValue, value);
            if (!IsCurrentCellInEditMode && (ticked || !BeginEdit(false)))
                return;
            if (!ticked)
                ((IDataGridViewEditingCell)cell).EditingCellFormattedValue = value is CheckState state ? (object)(state == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked) : !(value is bool b && b);
            NotifyCurrentCellDirty(true);
            EndEdit();
        }

        void ClampPosition() => Clamp(DataSource == null || BindingContext == null ? null : BindingContext[DataSource, DataMember] as CurrencyManager);

        /// <summary>Keeps a CurrencyManager's position inside its list (the TreeList stand-in needs the same).</summary>
        internal static void Clamp(CurrencyManager cm)
        {
            if (cm != null && position != null && (int)position.GetValue(cm) >= cm.Count) position.SetValue(cm, cm.Count - 1);
        }
    }

    /// <summary>A look-up column's cell: Mono's combo box cell parses the chosen item's text as the value itself (and fails on any
    /// value that isn't text), where .NET takes the ValueMember of the item with that text.</summary>
    internal class LookUpCell : DataGridViewComboBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (DataSource is IList items && formattedValue is string text)
                foreach (var item in items)
                    if (System.Convert.ToString(Views.Base.ColumnView.GetValue(item, DisplayMember), CultureInfo.CurrentCulture) == text)
                        return string.IsNullOrEmpty(ValueMember) ? item : Views.Base.ColumnView.GetValue(item, ValueMember);
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    /// <summary>An unbound Boolean column's check cell: its value is its column's UnboundExpression's on the row (Mono's check cell
    /// tells of no CellFormatting).</summary>
    internal class UnboundCheckCell : DataGridViewCheckBoxCell
    {
        protected override object GetValue(int rowIndex) => OwningColumn?.Tag is GridColumn col && col.View != null ? col.View.GetRowCellValue(rowIndex, col) : base.GetValue(rowIndex);
    }

    public partial class ViewRepositoryCollection : CollectionBase
    {
        readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public BaseView this[int index] => (BaseView)List[index];
        public int Add(BaseView view) => List.Add(view);
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!List.Contains(v)) List.Add(v); }
        public bool Contains(BaseView view) => List.Contains(view);
        public void Remove(BaseView view) => List.Remove(view);
        protected override void OnInsertComplete(int index, object value)
        {
            var view = (BaseView)value;
            if (view.GridControl == null) view.GridControl = owner;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Base of the grid views: the events of the grid beneath.</summary>
    public partial class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int initCount;

        public string Name { get; set; }
        public object Tag { get; set; }

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null) HookGrid(value.Grid);
            }
        }

        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0 && IsShown) gridControl.Bind(); }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();

        internal bool IsLoading => initCount > 0;
        internal bool IsShown => gridControl != null && gridControl.MainView == this;
        internal DataGridView Grid => gridControl?.Grid;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        /// <summary>Shows the data in the grid beneath.</summary>
        internal virtual void Attach() { }

        protected virtual void HookGrid(DataGridView g)
        {
            g.Click += (s, e) => { if (IsShown) Click?.Invoke(this, e); };
            g.DoubleClick += (s, e) => { if (IsShown) DoubleClick?.Invoke(this, e); };
            g.MouseDown += (s, e) => { if (IsShown) OnGridMouseDown(e); };
            g.MouseUp += (s, e) => { if (IsShown) OnGridMouseUp(e); };
            g.MouseMove += (s, e) => { if (IsShown) MouseMove?.Invoke(this, e); };
            g.KeyDown += (s, e) => { if (IsShown) KeyDown?.Invoke(this, e); };
            g.KeyUp += (s, e) => { if (IsShown) KeyUp?.Invoke(this, e); };
        }

        /// <summary>The view or its grid shows a menu of its own on a right click: a handler of the view's mouse buttons or click, or the grid's.</summary>
        internal bool HasOwnMenu => MouseDown != null || MouseUp != null || Click != null || (gridControl?.HasOwnMenu ?? false);

        internal virtual void OnGridMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal virtual void OnGridMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);

        public virtual ViewInfo.BaseHitInfo CalcHitInfo(Point point) => new ViewInfo.BaseHitInfo();
        public BaseView GetViewAt(Point point) => this;

        public void Focus() => gridControl?.Grid.Focus();
    }

    /// <summary>A view of rows and columns: focused and selected rows, cell values.</summary>
    public partial class ColumnView : BaseView
    {
        bool hooked;
        readonly Dictionary<GridColumn, BaseEdit> inplaceEditors = new Dictionary<GridColumn, BaseEdit>();
        bool rowDirty;
        readonly HashSet<Control> typedControls = new HashSet<Control>();
        /// <summary>The value last chosen in a combo box cell (each choice is one change).</summary>
        object chosen;
        /// <summary>The item of the row whose cells were changed (rowDirty).</summary>
        object dirtyItem;
        /// <summary>The mouse click being handled was on a link column's cell (and raised its link's click).</summary>
        bool linkClicked;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event RowObjectEventHandler RowUpdated;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;

        internal void OnColumnsChanged()
        {
            if (IsLoading || !IsShown || GridControl.IsLoading) return;
            // A column shown or hidden by a handler while the grid commits a cell is remade once the commit is over.
            if (committing > 0 && Grid.IsHandleCreated) Grid.BeginInvoke((Action)(() => { if (IsShown) BuildColumns(); }));
            else BuildColumns();
        }

        /// <summary>The columns shown, in their order.</summary>
        internal virtual IEnumerable<GridColumn> DisplayColumns()
        {
            return Columns.Cast<GridColumn>().Select((c, i) => new { c, i })
                .Where(x => x.c.Visible)
                .OrderBy(x => x.c.VisibleIndex < 0 ? int.MaxValue : x.c.VisibleIndex).ThenBy(x => x.i)
                .Select(x => x.c);
        }

        IBindingList watchedList;
        string shownProperties;

        /// <summary>Remakes the columns when the list's rows change type (a BindingSource typed for one class and filled with another),
        /// as the grid beneath still reads each column by the old properties' index.</summary>
        void WatchList()
        {
            var list = GridControl.DataSource as IBindingList;
            if (list == watchedList) return;
            if (watchedList != null) watchedList.ListChanged -= ListPropertiesChanged;
            watchedList = list;
            if (list != null) list.ListChanged += ListPropertiesChanged;
            shownProperties = PropertyNames();
        }

        string PropertyNames() => string.Join(",", DevExpress.Data.ListHelper.GetItemProperties(GridControl.DataSource, GridControl.DataMember).Cast<PropertyDescriptor>().Select(p => p.Name));

        void ListPropertiesChanged(object sender, ListChangedEventArgs e)
        {
            if (!IsShown || (e.ListChangedType != ListChangedType.Reset && e.ListChangedType != ListChangedType.PropertyDescriptorAdded
                && e.ListChangedType != ListChangedType.PropertyDescriptorChanged && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted)) return;
            var names = PropertyNames();
            if (names == shownProperties) return;
            shownProperties = names;
            Grid.DataSource = null;
            Attach();
        }

        internal override void Attach()
        {
            var g = Grid;
            if (g == null) return;
            WatchList();
            g.MultiSelect = BaseEdit.GetSetting(this, "OptionsSelection.MultiSelect") as bool? ?? false;
            g.RowHeadersVisible = BaseEdit.GetSetting(this, "OptionsView.ShowIndicator") as bool? ?? true;
            ShowNewItemRow();
            BuildColumns();
            var ds = GridControl.DataSource;
            var dm = GridControl.DataMember;
            if (!ReferenceEquals(g.DataSource, ds) || g.DataMember != dm)
            {
                g.DataSource = null;
                g.DataMember = dm;
                g.DataSource = ds;
            }
            else if (ds != null && g.BindingContext != null && g.BindingContext[ds, dm] is CurrencyManager cm) cm.Refresh();
        }

        internal void BuildColumns()
        {
            var g = Grid;
            var props = GridControl.DataSource == null ? new PropertyDescriptorCollection(null) : DevExpress.Data.ListHelper.GetItemProperties(GridControl.DataSource, GridControl.DataMember);
            bool autoWidth = BaseEdit.GetSetting(this, "OptionsView.ColumnAutoWidth") as bool? ?? true;
            g.Columns.Clear();
            foreach (var col in DisplayColumns())
            {
                var pd = string.IsNullOrEmpty(col.FieldName) ? null : props.Find(col.FieldName, true);
                var c = MakeColumn(col, pd);
                c.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
                c.HeaderText = string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption;
                c.DataPropertyName = pd == null ? "" : pd.Name;
                c.Tag = col;
                c.ReadOnly = !IsEditable(col);
                if (col.Width > 0)
                {
                    c.Width = col.Width;
                    c.FillWeight = col.Width;
                }
                g.Columns.Add(c);
            }
            g.AutoSizeColumnsMode = autoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        static DataGridViewColumn MakeColumn(GridColumn col, PropertyDescriptor pd)
        {
            var edit = col.ColumnEdit;
            var type = pd == null ? (string.IsNullOrEmpty(col.UnboundExpression) ? null : col.UnboundValueType) : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            if (edit is RepositoryItemCheckEdit check)
                return new DataGridViewCheckBoxColumn { TrueValue = check.ValueChecked, FalseValue = check.ValueUnchecked, ThreeState = check.AllowGrayed };
            if (edit == null && type == typeof(bool))
                return new DataGridViewCheckBoxColumn { ThreeState = pd != null && pd.PropertyType != typeof(bool), CellTemplate = pd == null ? new UnboundCheckCell() : new DataGridViewCheckBoxCell() };
            if (edit is RepositoryItemHyperLinkEdit link)
                return new DataGridViewLinkColumn();
            if (edit != null && edit.GetType() == typeof(RepositoryItemButtonEdit))
            {
                var be = (RepositoryItemButtonEdit)edit;
                var first = be.Buttons.Cast<EditorButton>().FirstOrDefault(b => b.Visible);
                return new DataGridViewButtonColumn { UseColumnTextForButtonValue = be.TextEditStyle == TextEditStyles.HideTextEditor, Text = first?.DisplayText ?? "…" };
            }
            if (edit is RepositoryItemLookUpEditBase lookUp && lookUp.DataSource != null && !col.ReadOnlyForBuild)
                return new DataGridViewComboBoxColumn { CellTemplate = new LookUpCell(), DataSource = new ArrayList(lookUp.GetRows()), DisplayMember = lookUp.DisplayMember, ValueMember = lookUp.ValueMember, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
            return new DataGridViewTextBoxColumn();
        }

        /// <summary>OptionsView.NewItemRowPosition set (in an editable view that doesn't forbid adding rows, over a list that can add):
        /// the grid beneath shows its new row, where the user types a row that the bound list creates (a BindingSource's AddNew,
        /// with its AddingNew).</summary>
        void ShowNewItemRow()
        {
            bool show = BaseEdit.GetSetting(this, "OptionsView.NewItemRowPosition") is Enum position && position.ToString() != "None"
                && (BaseEdit.GetSetting(this, "OptionsBehavior.Editable") as bool? ?? true)
                && !(BaseEdit.GetSetting(this, "OptionsBehavior.ReadOnly") as bool? ?? false)
                && BaseEdit.GetSetting(this, "OptionsBehavior.AllowAddRows")?.ToString() != "False"
                && GridControl.List is IBindingList list && list.AllowNew;
            if (Grid.AllowUserToAddRows != show) Grid.AllowUserToAddRows = show;
        }

        internal bool IsEditable(GridColumn col)
        {
            return (BaseEdit.GetSetting(this, "OptionsBehavior.Editable") as bool? ?? true)
                && !(BaseEdit.GetSetting(this, "OptionsBehavior.ReadOnly") as bool? ?? false)
                && !col.ReadOnlyForBuild;
        }

        protected override void HookGrid(DataGridView g)
        {
            base.HookGrid(g);
            if (hooked) return;
            hooked = true;
            g.CellFormatting += (s, e) => { if (IsShown) FormatCell(e); };
            g.CellPainting += (s, e) => { if (IsShown) PaintStruck(e); };
            WatchUserLayout(g);
            g.DataBindingComplete += (s, e) => { if (IsShown) ShowNewItemRow(); };
            g.Enter += (s, e) => { if (IsShown) ShowNewItemRow(); };
            g.CellBeginEdit += (s, e) => { if (IsShown && !IsEditable(ColumnAt(e.ColumnIndex))) e.Cancel = true; };
            // Mono's text box and combo box cells tell of no change until it is committed (no CurrentCellDirtyStateChanged): each
            // change the user types or chooses in one is a CellValueChanging with the text typed so far or the value chosen.
            // A selection made with the keyboard in the combo box counts too (Mono commits none, and hands the keys on from the grid).
            g.EditingControlShowing += (s, e) =>
            {
                chosen = null;
                if (!typedControls.Add(e.Control)) return;
                if (e.Control is TextBox box)
                    box.TextChanged += (bs, be) => { if (box.Modified) RaiseTyped(g, box, box.Text); };
                else if (e.Control is ComboBox combo)
                {
                    EventHandler choose = (bs, be) =>
                    {
                        var value = combo.SelectedValue ?? combo.SelectedItem;
                        if (combo.SelectedIndex >= 0 && g.IsCurrentCellInEditMode && g.CurrentCell != null && !Equals(value, g.CurrentCell.Value) && !Equals(value, chosen))
                            RaiseTyped(g, combo, chosen = value);
                    };
                    combo.SelectionChangeCommitted += choose;
                    combo.SelectedIndexChanged += choose;
                }
            };
            g.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (!IsShown || !g.IsCurrentCellDirty) return;
                var col = ColumnAt(g.CurrentCell.ColumnIndex);
                if (!(g.EditingControl is TextBox || g.EditingControl is ComboBox))
                    RaiseChanging(g, col, g.CurrentCell.EditedFormattedValue);
                if (g.CurrentCell is DataGridViewCheckBoxCell || g.CurrentCell is DataGridViewComboBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // The column editor's events tell of the user's change only: the commit of the cell the user edits, not one that a
            // handler of those events sets off (Mono's grid commits the cell still in edit mode again into the rows a reload
            // makes). A check cell, posted at once, leaves edit mode before its events, so that a reload then commits nothing.
            g.CellValueChanged += (s, e) =>
            {
                if (!IsShown || e.RowIndex < 0) return;
                rowDirty = true;
                dirtyItem = GetRow(e.RowIndex);
                var col = ColumnAt(e.ColumnIndex);
                var value = g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                bool users = committing == 0 && g.IsCurrentCellInEditMode && g.CurrentCell.RowIndex == e.RowIndex && g.CurrentCell.ColumnIndex == e.ColumnIndex;
                if (users && g.CurrentCell is DataGridViewCheckBoxCell) g.CancelEdit();
                committing++;
                try
                {
                    if (col?.ColumnEdit != null && users)
                    {
                        var editor = InplaceEditor(col, value);
                        col.ColumnEdit.RaiseEditValueChanged(editor, EventArgs.Empty);
                        if (col.ColumnEdit is RepositoryItemCheckEdit check)
                        {
                            check.RaiseCheckedChanged(editor);
                            check.RaiseCheckStateChanged(editor);
                        }
                    }
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, col, value));
                }
                finally { committing--; }
            };
            // Mono's grid raises no RowValidating/RowValidated: a changed row is updated when the current cell leaves it.
            g.CurrentCellChanged += (s, e) =>
            {
                if (!IsShown || !rowDirty || (g.CurrentCell != null && ReferenceEquals(GetRow(g.CurrentCell.RowIndex), dirtyItem))) return;
                rowDirty = false;
                int handle = Enumerable.Range(0, RowCount).Where(i => ReferenceEquals(GetRow(i), dirtyItem)).DefaultIfEmpty(GridControl.InvalidRowHandle).First();
                RowUpdated?.Invoke(this, new RowObjectEventArgs(handle, dirtyItem));
            };
            // A click anywhere in a link column's cell is the click on its link (Mono's link cell tells only of one on its text).
            g.MouseClick += (s, e) => linkClicked = false;
            g.KeyDown += (s, e) => linkClicked = false;
            g.CellMouseClick += (s, e) =>
            {
                if (!IsShown || e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left || !(g.Columns[e.ColumnIndex] is DataGridViewLinkColumn)) return;
                linkClicked = true;
                LaterCellContentClick(g, e.RowIndex, e.ColumnIndex);
            };
            g.CellContentClick += (s, e) =>
            {
                bool clicked = linkClicked;
                linkClicked = false;
                if (IsShown && e.RowIndex >= 0 && !(clicked && g.Columns[e.ColumnIndex] is DataGridViewLinkColumn)) LaterCellContentClick(g, e.RowIndex, e.ColumnIndex);
            };
            g.SelectionChanged += (s, e) => { if (IsShown) SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle)); };
        }

        /// <summary>After a click Mono's grid goes on with the clicked cell: the content's work (a delete, a reload of the rows) runs once that is over.</summary>
        void LaterCellContentClick(DataGridView g, int row, int column)
        {
            g.BeginInvoke((Action)(() => { if (IsShown && row < RowCount) CellContentClick(row, column); }));
        }

        void RaiseTyped(DataGridView g, Control editing, object value)
        {
            if (IsShown && g.EditingControl == editing && g.CurrentCell != null)
                RaiseChanging(g, ColumnAt(g.CurrentCell.ColumnIndex), value);
        }

        /// <summary>A change the user is making in the current cell: its column editor's EditValueChanging, then the view's CellValueChanging.</summary>
        void RaiseChanging(DataGridView g, GridColumn col, object value)
        {
            if (col?.ColumnEdit != null)
                col.ColumnEdit.RaiseEditValueChanging(InplaceEditor(col, g.CurrentCell.Value), new ChangingEventArgs(g.CurrentCell.Value, value));
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(g.CurrentCell.RowIndex, col, value));
        }

        GridColumn ColumnAt(int index) => index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;

        BaseEdit InplaceEditor(GridColumn col, object value)
        {
            if (!inplaceEditors.TryGetValue(col, out var editor) || editor.Properties != col.ColumnEdit)
                inplaceEditors[col] = editor = col.ColumnEdit.CreateEditor();
            editor.SetValueSilently(value);
            return editor;
        }

        void CellContentClick(int row, int column)
        {
            var col = ColumnAt(column);
            if (col?.ColumnEdit == null) return;
            FocusedRowHandle = row;
            var editor = InplaceEditor(col, GetRowCellValue(row, col));
            if (col.ColumnEdit is RepositoryItemHyperLinkEdit link) link.RaiseClick(editor);
            else if (col.ColumnEdit is RepositoryItemButtonEdit be && Grid.Columns[column] is DataGridViewButtonColumn)
            {
                var buttons = be.Buttons.Cast<EditorButton>().Where(b => b.Visible && b.Enabled).ToList();
                if (buttons.Count == 1) RaiseButton(be, editor, buttons[0]);
                else if (buttons.Count > 1)
                {
                    var menu = new ContextMenuStrip();
                    foreach (var b in buttons)
                        menu.Items.Add(b.Caption.Length > 0 ? b.Caption : System.Convert.ToString(b.Tag ?? b.Kind), b.Image, (s, e) => RaiseButton(be, editor, b));
                    menu.Show(Cursor.Position);
                }
            }
        }

        static void RaiseButton(RepositoryItemButtonEdit be, BaseEdit editor, EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            be.RaiseButtonPressed(editor, args);
            be.RaiseButtonClick(editor, args);
        }

        void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col == null || e.RowIndex < 0) return;
            ApplyFormatRules(e.RowIndex, col, e.CellStyle);
            var value = e.Value;
            if (Grid.Columns[e.ColumnIndex].DataPropertyName.Length == 0 && !string.IsNullOrEmpty(col.FieldName))
                value = GetRowCellValue(e.RowIndex, col);
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn || Grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)) return;
            if (col.ColumnEdit is RepositoryItemLookUpEditBase lookUp && lookUp.DataSource != null)
                value = lookUp.GetDisplayValueByKeyValue(value) ?? value;
            else if (col.ColumnEdit is RepositoryItemComboBox combo)
                foreach (var item in combo.Items)
                {
                    var itemValue = BaseEdit.GetSetting(item, "Value");
                    if (itemValue != null && RepositoryItemLookUpEditBase.ValueEquals(itemValue, value)) { value = BaseEdit.GetSetting(item, "Description") ?? value; break; }
                }
            var format = BaseEdit.GetSetting(col, "DisplayFormat.FormatString") as string;
            // A format that doesn't fit the value (e.g. "hh:mm:ss" for a TimeSpan) leaves the value unformatted.
            if (!string.IsNullOrEmpty(format) && value is IFormattable f)
                try { value = format.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, format, value) : f.ToString(format, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            if (!ReferenceEquals(value, e.Value))
            {
                e.Value = value == null || value is DBNull ? "" : System.Convert.ToString(value, CultureInfo.CurrentCulture);
                e.FormattingApplied = true;
            }
        }

        /// <summary>Mono's text drawing (libgdiplus) draws a strikeout font's line at some sizes only, and off the text at others
        /// (none at 8.25 pt, the rules' size): a cell whose font is struck out is painted with it unstruck and the line drawn through
        /// its text.</summary>
        internal static void PaintStruck(DataGridViewCellPaintingEventArgs e)
        {
            var font = e.CellStyle?.Font;
            var text = e.FormattedValue as string;
            if (e.RowIndex < 0 || font == null || !font.Strikeout || string.IsNullOrEmpty(text)) return;
            using (var plain = new Font(font, font.Style & ~FontStyle.Strikeout))
            {
                e.CellStyle.Font = plain;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                e.Handled = true;
                // Where Mono's text cell draws its text: the cell inside its right and bottom border and its padding, one pixel down, two
                // narrower; a text wider than that is cut at its end.
                var b = e.CellBounds;
                var p = e.CellStyle.Padding;
                var box = new Rectangle(b.Left + p.Left, b.Top + 1 + p.Top, b.Width - 3 - p.Horizontal, b.Height - 4 - p.Vertical);
                var size = TextRenderer.MeasureText(e.Graphics, text, plain, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPadding);
                int pad = (TextRenderer.MeasureText(e.Graphics, text, plain).Width - size.Width) / 2;
                int width = Math.Min(size.Width, box.Width - 2 * pad);
                var align = e.CellStyle.Alignment.ToString();
                int x = align.EndsWith("Right") ? box.Right - pad - width : align.EndsWith("Center") ? box.Left + (box.Width - width) / 2 : box.Left + pad;
                int y = align.StartsWith("Top") ? box.Top + size.Height / 2 : align.StartsWith("Bottom") ? box.Bottom - size.Height / 2 : box.Top + box.Height / 2;
                var color = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                using (var pen = new Pen(color))
                    e.Graphics.DrawLine(pen, x, y, x + width, y);
                e.CellStyle.Font = font;
            }
        }

        /// <summary>Whether the view's filter row (a GridView's) keeps the row.</summary>
        internal virtual bool FilterRowKeeps(DataGridViewRow row) => true;

        /// <summary>Gives a cell the appearance of the view's format rules that its row meets (a GridView's).</summary>
        internal virtual void ApplyFormatRules(int row, GridColumn column, DataGridViewCellStyle style) { }

        /// <summary>The grid's rows but its new row.</summary>
        int ShownRows => Grid == null ? 0 : Grid.Rows.Count - (Grid.NewRowIndex >= 0 ? 1 : 0);

        bool InGrid(int rowHandle) => rowHandle >= 0 && rowHandle < ShownRows;

        public int RowCount => ShownRows > 0 ? ShownRows : GridControl?.List?.Count ?? 0;
        public int DataRowCount => RowCount;

        public virtual object GetRow(int rowHandle)
        {
            if (InGrid(rowHandle)) return Grid.Rows[rowHandle].DataBoundItem;
            var list = GridControl?.List;
            return list != null && ShownRows == 0 && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public int FocusedRowHandle
        {
            get
            {
                var g = Grid;
                if (g == null) return GridControl.InvalidRowHandle;
                if (g.CurrentRow != null && g.CurrentRow.IsNewRow) return GridControl.NewItemRowHandle;
                if (g.CurrentCell != null) return g.CurrentCell.RowIndex;
                if (g.CurrentRow != null) return g.CurrentRow.Index;
                return ShownRows > 0 || (GridControl?.List?.Count ?? 0) == 0 ? GridControl.InvalidRowHandle : 0;
            }
            set
            {
                if (!InGrid(value)) return;
                var row = Grid.Rows[value];
                var cell = row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                try
                {
                    if (cell != null && row.Visible) Grid.CurrentCell = cell;
                    if (!Grid.MultiSelect) Grid.ClearSelection();
                    row.Selected = true;
                }
                catch (InvalidOperationException) { }
            }
        }

        public GridColumn FocusedColumn
        {
            get => Grid?.CurrentCell == null ? null : ColumnAt(Grid.CurrentCell.ColumnIndex);
            set
            {
                int row = FocusedRowHandle;
                if (value == null || !InGrid(row)) return;
                foreach (DataGridViewColumn c in Grid.Columns)
                    if (c.Tag == value) { Grid.CurrentCell = Grid.Rows[row].Cells[c.Index]; return; }
            }
        }

        public object FocusedValue => FocusedColumn == null ? null : GetRowCellValue(FocusedRowHandle, FocusedColumn);

        public object GetRowCellValue(int rowHandle, string fieldName) => GetValue(GetRow(rowHandle), fieldName);
        /// <summary>The column's value on the row; an unbound column's is its UnboundExpression's (GridColumn.UnboundValue).</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : string.IsNullOrEmpty(column.UnboundExpression) ? GetRowCellValue(rowHandle, column.FieldName) : column.UnboundValue(GetRow(rowHandle));
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        internal static object GetValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            foreach (var name in path.Split('.'))
            {
                if (row == null) return null;
                var pd = TypeDescriptor.GetProperties(row).Find(name, true);
                if (pd == null) return null;
                row = pd.GetValue(row);
            }
            return row;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null || string.IsNullOrEmpty(column.FieldName)) return;
            int dot = column.FieldName.LastIndexOf('.');
            var owner = dot < 0 ? row : GetValue(row, column.FieldName.Substring(0, dot));
            var pd = owner == null ? null : TypeDescriptor.GetProperties(owner).Find(column.FieldName.Substring(dot + 1), true);
            if (pd == null || pd.IsReadOnly) return;
            pd.SetValue(owner, ConvertTo(value, pd.PropertyType));
            if (InGrid(rowHandle)) Grid.InvalidateRow(rowHandle);
            rowDirty = true;
            dirtyItem = row;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull) return type == typeof(object) || !type.IsValueType || Nullable.GetUnderlyingType(type) != null ? null : value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            try { return target.IsEnum ? Enum.ToObject(target, value) : System.Convert.ChangeType(value, target, CultureInfo.CurrentCulture); }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { return value; }
        }

        /// <summary>Rows selected while the grid beneath has no rows yet (not yet shown).</summary>
        readonly SortedSet<int> selectedUnshown = new SortedSet<int>();

        /// <summary>The selected rows; a view without multi-row selection answers its focused row, one with it only the rows the user left selected.</summary>
        public int[] GetSelectedRows()
        {
            var g = Grid;
            if (ShownRows == 0) return selectedUnshown.Where(i => i < RowCount).ToArray();
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex))
                .Where(InGrid).Distinct().OrderBy(i => i).ToArray();
            if (rows.Length == 0 && !g.MultiSelect && InGrid(FocusedRowHandle)) rows = new[] { FocusedRowHandle };
            return rows;
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public void ClearSelection()
        {
            selectedUnshown.Clear();
            Grid?.ClearSelection();
        }

        public void SelectRow(int rowHandle)
        {
            if (InGrid(rowHandle)) Grid.Rows[rowHandle].Selected = true;
            else if (ShownRows == 0 && rowHandle >= 0 && rowHandle < RowCount) selectedUnshown.Add(rowHandle);
        }

        public int LocateByValue(string fieldName, object value) => LocateByValue(0, fieldName, value);
        public int LocateByValue(int startRowHandle, GridColumn column, object value) => column == null ? GridControl.InvalidRowHandle : LocateByValue(startRowHandle, column.FieldName, value);

        int LocateByValue(int start, string fieldName, object value)
        {
            for (int i = Math.Max(0, start); i < RowCount; i++)
                if (RepositoryItemLookUpEditBase.ValueEquals(GetRowCellValue(i, fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        public void MakeRowVisible(int rowHandle)
        {
            if (!InGrid(rowHandle) || Grid.Rows[rowHandle].Displayed || !Grid.Rows[rowHandle].Visible) return;
            try { Grid.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { }
        }

        public void MoveNext() { if (InGrid(FocusedRowHandle + 1)) FocusedRowHandle++; }
        public void MovePrev() { if (InGrid(FocusedRowHandle - 1)) FocusedRowHandle--; }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;

        /// <summary>Mono's grid raises CellValueChanged while it commits the cell, still in edit mode: a handler that closes the
        /// editor then (as the editors' EditValueChanged handlers do) would commit the same cell again, without end.</summary>
        int committing;

        public void CloseEditor() { if (committing == 0) Grid?.EndEdit(); }
        public bool PostEditor() => committing > 0 || Grid == null || Grid.EndEdit();

        /// <summary>Ends the edit of the focused row and writes it to the data source.</summary>
        public bool UpdateCurrentRow()
        {
            var g = Grid;
            if (g == null) return true;
            bool ok = committing > 0 || g.EndEdit();
            var ds = GridControl.DataSource;
            if (ds != null && g.BindingContext != null && g.BindingContext[ds, GridControl.DataMember] is CurrencyManager cm)
            {
                try { cm.EndCurrentEdit(); } catch (Exception ex) when (!(ex is OutOfMemoryException)) { return false; }
            }
            if (rowDirty && InGrid(FocusedRowHandle))
            {
                rowDirty = false;
                RowUpdated?.Invoke(this, new RowObjectEventArgs(FocusedRowHandle, GetFocusedRow()));
            }
            return ok;
        }

        /// <summary>Re-reads the rows of the data source.</summary>
        public void RefreshData()
        {
            var ds = GridControl?.DataSource;
            if (ds != null && Grid.BindingContext != null && Grid.BindingContext[ds, GridControl.DataMember] is CurrencyManager cm) cm.Refresh();
            else Grid?.Refresh();
        }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public partial class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public partial class BaseHitInfo
    {
        public Point HitPoint { get; set; }
    }
}

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public partial class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
}
