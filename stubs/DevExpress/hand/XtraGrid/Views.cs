// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn : Component
    {
        string fieldName = "", caption = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;

        public string Name { get; set; }
        public object Tag { get; set; }
        internal GridColumnCollection Collection;
        public ColumnView View => Collection?.View;

        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string GetCaption() => caption.Length > 0 ? caption : fieldName;
        public int Width { get => width; set { bool sized = width != value; width = value; Changed(sized); } }

        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; if (!value) visibleIndex = -1; Changed(true); }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { bool moved = visibleIndex != value; visibleIndex = value; visible = value >= 0; Changed(moved); }
        }

        public RepositoryItem ColumnEdit
        {
            get => columnEdit;
            set
            {
                if (columnEdit != null) columnEdit.PropertiesChanged -= EditChanged;
                columnEdit = value;
                if (columnEdit != null) columnEdit.PropertiesChanged += EditChanged;
                Changed();
            }
        }

        public int AbsoluteIndex => Collection == null ? -1 : Collection.IndexOf(this);

        void EditChanged(object sender, EventArgs e) => Changed();
        void Changed() => Collection?.View?.OnColumnsChanged();

        /// <summary>A change of the column; one of its place, width or visibility is one of the view's layout too.</summary>
        void Changed(bool layout)
        {
            Changed();
            if (layout) Collection?.View?.OnLayoutChanged();
        }

        /// <summary>The type of an unbound column's values: its UnboundDataType where it sets one, else its UnboundType's (any value where it sets neither).</summary>
        internal Type UnboundValueType => (this as Views.BandedGrid.BandedGridColumn)?.UnboundDataType ?? (UnboundType == DevExpress.Data.UnboundColumnType.Integer ? typeof(int) : UnboundType == DevExpress.Data.UnboundColumnType.Decimal ? typeof(decimal)
            : UnboundType == DevExpress.Data.UnboundColumnType.Boolean ? typeof(bool) : UnboundType == DevExpress.Data.UnboundColumnType.String ? typeof(string) : typeof(object));

        /// <summary>An unbound column's UnboundExpression on a row, as a DataColumn expression (with == and != as = and &lt;&gt;, Contains([F], 'text')
        /// as [F] LIKE '%text%', Abs(x) as Iif(x &lt; 0, -x, x)) over the row's fields that it names in brackets, of the column's UnboundValueType; null where it can't be evaluated so.</summary>
        internal object UnboundValue(object row)
        {
            var table = new System.Data.DataTable();
            var values = new List<object>();
            foreach (var name in Regex.Matches(UnboundExpression, @"\[([^\]]+)\]").Cast<Match>().Select(m => m.Groups[1].Value).Distinct())
            {
                var value = ColumnView.GetValue(row, name);
                table.Columns.Add(name, value?.GetType() ?? typeof(object));
                values.Add(value ?? DBNull.Value);
            }
            try
            {
                var expression = Regex.Replace(UnboundExpression, @"Contains\((\[[^\]]+\]),\s*'([^']*)'\)", m => m.Groups[1].Value + " LIKE '%" + Regex.Replace(m.Groups[2].Value, @"[*%\[\]]", "[$0]") + "%'");
                expression = Regex.Replace(expression, @"Abs\(([^()]*)\)", "Iif(($1) < 0, -($1), ($1))");
                table.Columns.Add("", UnboundValueType, expression.Replace("==", "=").Replace("!=", "<>"));
                return table.Rows.Add(values.ToArray())[table.Columns.Count - 1];
            }
            catch (Exception ex) when (ex is System.Data.DataException || ex is ArgumentException || ex is InvalidCastException || ex is FormatException) { return null; }
        }

        /// <summary>OptionsColumn.AllowEdit false or ReadOnly true.</summary>
        internal bool ReadOnlyForBuild => !(BaseEdit.GetSetting(this, "OptionsColumn.AllowEdit") as bool? ?? true) || (BaseEdit.GetSetting(this, "OptionsColumn.ReadOnly") as bool? ?? false);
    }

    public partial class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        internal GridColumnCollection(ColumnView view) { View = view; }
        public ColumnView View { get; }

        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public int Add(GridColumn column) => List.Add(column);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) if (!List.Contains(c)) List.Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, fieldName);
        public GridColumn AddVisible(string fieldName, string caption) { var c = new GridColumn { FieldName = fieldName, Caption = caption, Visible = true }; Add(c); return c; }
        public void Remove(GridColumn column) => List.Remove(column);
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() => InnerList.Cast<GridColumn>().GetEnumerator();

        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).Collection = this; View?.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).Collection = null; View?.OnColumnsChanged(); }
        protected override void OnClearComplete() => View?.OnColumnsChanged();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType { Column, Group, Summary, User, Row, GroupRow, AutoFilter }

    /// <summary>The table view: a right click asks PopupMenuShowing for a menu.</summary>
    public partial class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl gridControl) { GridControl = gridControl; }

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public override Base.ViewInfo.BaseHitInfo CalcHitInfo(Point point) => CalcGridHitInfo(point);

        GridHitInfo CalcGridHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point, RowHandle = GridControl.InvalidRowHandle, HitTest = GridHitTest.None };
            var g = Grid;
            if (g == null) return info;
            var hit = g.HitTest(point.X, point.Y);
            if (hit.ColumnIndex >= 0) info.Column = g.Columns[hit.ColumnIndex].Tag as Columns.GridColumn;
            if (hit.RowIndex >= 0) info.RowHandle = g.Rows[hit.RowIndex].IsNewRow ? GridControl.NewItemRowHandle : hit.RowIndex;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: info.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.None: info.HitTest = GridHitTest.EmptyRow; break;
            }
            return info;
        }

        internal override void OnGridMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var info = CalcGridHitInfo(e.Location);
                if (info.InRow && !Grid.Rows[info.RowHandle].Selected) FocusedRowHandle = info.RowHandle;
            }
            base.OnGridMouseDown(e);
        }

        internal override void OnGridMouseUp(MouseEventArgs e)
        {
            base.OnGridMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            var info = CalcGridHitInfo(e.Location);
            var type = info.HitTest == GridHitTest.Column ? GridMenuType.Column : info.InRow ? GridMenuType.Row : GridMenuType.User;
            if (PopupMenuShowing != null) PopupMenuShowing(this, new PopupMenuShowingEventArgs(type, info, e.Location));
            else if (type == GridMenuType.Column && info.Column != null && !HasOwnMenu) ShowColumnMenu(info.Column, e.Location);
        }

        /// <summary>The column menu of a view that shows no menu of its own: hides the column under the mouse, or shows a hidden one.</summary>
        void ShowColumnMenu(Columns.GridColumn column, Point point)
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add("Скрий колоната", null, (s, e) => column.Visible = false);
            var hidden = Columns.Cast<Columns.GridColumn>().Where(c => !c.Visible).ToList();
            if (hidden.Count > 0)
            {
                var show = new ToolStripMenuItem("Покажи колона");
                foreach (var c in hidden) show.DropDownItems.Add(c.GetCaption(), null, (s, e) => c.Visible = true);
                menu.Items.Add(show);
            }
            menu.Show(Grid, point);
        }

        /// <summary>The auto filter row (OptionsView.ShowAutoFilterRow): a text box under each shown column's header, in a part of the header
        /// made for it; a row is kept where each box's text begins the column's displayed text (FilterRowKeeps), as the find box keeps rows.</summary>
        readonly Dictionary<Columns.GridColumn, TextBox> filterBoxes = new Dictionary<Columns.GridColumn, TextBox>();
        bool filterRow;

        internal override void Attach()
        {
            base.Attach();
            var g = Grid;
            if (g == null || filterRow || !(BaseEdit.GetSetting(this, "OptionsView.ShowAutoFilterRow") as bool? ?? false)) return;
            filterRow = true;
            int height = new TextBox().PreferredHeight;
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            g.ColumnHeadersHeight += height;
            // Mono draws a header's text in the middle of the header whatever its style's padding: it is drawn above the box here.
            g.CellPainting += (s, e) =>
            {
                if (!IsShown || e.RowIndex != -1 || e.ColumnIndex < 0) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                var caption = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y, e.CellBounds.Width - 4, e.CellBounds.Height - height);
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.Value), e.CellStyle.Font, caption, e.CellStyle.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                e.Handled = true;
            };
            g.ColumnAdded += (s, e) => PlaceFilterBoxes();
            g.ColumnWidthChanged += (s, e) => PlaceFilterBoxes();
            g.ColumnDisplayIndexChanged += (s, e) => PlaceFilterBoxes();
            g.Scroll += (s, e) => PlaceFilterBoxes();
            g.SizeChanged += (s, e) => PlaceFilterBoxes();
            g.HandleCreated += (s, e) => PlaceFilterBoxes();
        }

        bool placing;

        /// <summary>Puts each shown column's filter box in the lower part of its header (a box of a column not shown is hidden), once the
        /// grid has taken the changes that asked for it (the columns made one by one, each one resizing the others).</summary>
        void PlaceFilterBoxes()
        {
            if (placing || !Grid.IsHandleCreated) return;
            placing = true;
            Grid.BeginInvoke((Action)(() => { placing = false; PlaceFilterBoxesNow(); }));
        }

        void PlaceFilterBoxesNow()
        {
            if (!IsShown) return;
            var shown = new HashSet<TextBox>();
            foreach (DataGridViewColumn c in Grid.Columns)
            {
                if (!(c.Tag is Columns.GridColumn column)) continue;
                if (!filterBoxes.TryGetValue(column, out var box))
                {
                    filterBoxes[column] = box = new TextBox { Name = column.Name + "AutoFilter" };
                    box.TextChanged += (s, e) => GridControl?.Refilter();
                }
                if (box.Parent != GridControl)
                {
                    GridControl.Controls.Add(box);
                    box.BringToFront();
                }
                var cell = Grid.GetCellDisplayRectangle(c.Index, -1, false);
                box.Bounds = new Rectangle(Grid.Left + cell.Left, Grid.Top + cell.Bottom - box.Height, cell.Width, box.Height);
                if (cell.Width > 0) shown.Add(box);
            }
            foreach (var box in filterBoxes.Values) box.Visible = shown.Contains(box);
        }

        internal override bool FilterRowKeeps(DataGridViewRow row) => row.Cells.Cast<DataGridViewCell>().All(c =>
            !(c.OwningColumn.Tag is Columns.GridColumn column) || !filterBoxes.TryGetValue(column, out var box) || box.Text.Length == 0
            || Convert.ToString(c.FormattedValue, CultureInfo.CurrentCulture).StartsWith(box.Text, StringComparison.CurrentCultureIgnoreCase));

        /// <summary>The view's value rules (FormatConditionRuleValue.ApplyMet): a rule's column is ColumnApplyTo (else Column), with
        /// ApplyToRow each of the row's; the value it checks is its Column's.</summary>
        internal override void ApplyFormatRules(int row, Columns.GridColumn column, DataGridViewCellStyle style)
        {
            FormatConditionRuleValue.ApplyMet(FormatRules.OfType<GridFormatRule>()
                .Where(r => r.Enabled && (r.ApplyToRow || (r.ColumnApplyTo.View == this ? r.ColumnApplyTo : r.Column) == column))
                .Select(r => (r.Rule, (Func<object>)(() => GetRowCellValue(row, r.Column)), r.StopIfTrue)), style);
        }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridHitInfo hitInfo, Point point) { MenuType = menuType; HitInfo = hitInfo; Point = point; }
        public GridMenuType MenuType { get; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, RowDetailIndicator, Column, ColumnButton, EmptyRow, GroupPanel, Footer, RowFooter }

    public partial class GridHitInfo : Base.ViewInfo.BaseHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; }
        public Columns.GridColumn Column { get; set; }
        public bool InRow => RowHandle >= 0 && (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row);
        public bool InRowCell => RowHandle >= 0 && HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class BandedGridColumn : Columns.GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public partial class GridBand : Component
    {
        string caption = "";
        bool visible = true;
        int visibleIndex = -1;

        public GridBand() { Columns = new GridBandColumnCollection(this); }

        public string Name { get; set; }
        public string Caption { get => caption; set => caption = value ?? ""; }
        public int Width { get; set; }
        public GridBandColumnCollection Columns { get; }
        internal BandedGridView View;

        public bool Visible { get => visible; set { visible = value; View?.OnColumnsChanged(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; View?.OnColumnsChanged(); } }
    }

    public partial class GridBandColumnCollection : CollectionBase
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public BandedGridColumn this[int index] => (BandedGridColumn)List[index];
        public int Add(BandedGridColumn column) => List.Add(column);
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public void Remove(BandedGridColumn column) => List.Remove(column);
        public bool Contains(BandedGridColumn column) => List.Contains(column);
        protected override void OnInsertComplete(int index, object value) { ((BandedGridColumn)value).OwnerBand = band; band.View?.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((BandedGridColumn)value).OwnerBand = null; band.View?.OnColumnsChanged(); }
    }

    public partial class GridBandCollection : CollectionBase
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }
        public GridBand this[int index] => (GridBand)List[index];
        public GridBand this[string name] { get { foreach (GridBand b in List) if (b.Name == name) return b; return null; } }
        public int Add(GridBand band) => List.Add(band);
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) List.Add(b); }
        public void Remove(GridBand band) => List.Remove(band);
        protected override void OnInsertComplete(int index, object value) { ((GridBand)value).View = view; view.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) => view.OnColumnsChanged();
    }

    /// <summary>Grid view whose columns stand in bands: the shown columns follow the bands' order.</summary>
    public partial class BandedGridView : Grid.GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public BandedGridView(GridControl gridControl) : this() { GridControl = gridControl; }
        public GridBandCollection Bands { get; }

        internal override IEnumerable<Columns.GridColumn> DisplayColumns()
        {
            if (Bands.Count == 0) return base.DisplayColumns();
            return Bands.Cast<GridBand>().Select((b, i) => new { b, i })
                .Where(x => x.b.Visible)
                .OrderBy(x => x.b.VisibleIndex < 0 ? int.MaxValue : x.b.VisibleIndex).ThenBy(x => x.i)
                .SelectMany(x => x.b.Columns.Cast<BandedGridColumn>())
                .Where(c => c.Visible && Columns.Contains(c));
        }
    }

    public partial class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl gridControl) : this() { GridControl = gridControl; }
    }
}

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    /// <summary>Item view: shown as a plain table of its columns.</summary>
    public partial class WinExplorerView : ColumnView { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Card view: one card a row, side by side over the grid beneath (which keeps the focused row).
    /// A card is a copy of the column editor's control (RepositoryItemAnyControl) given the row's value, else a label with it;
    /// a click on a card focuses its row, and its double click and mouse up are the view's.</summary>
    public partial class LayoutView : ColumnView
    {
        FlowLayoutPanel cards;
        IBindingList watched;
        bool fillPending;

        internal override void Attach()
        {
            base.Attach();
            var g = Grid;
            if (g == null) return;
            if (cards == null)
            {
                cards = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.Window };
                g.CurrentCellChanged += (s, e) => { if (IsShown) MarkFocused(); };
            }
            var list = GridControl.DataSource as IBindingList ?? GridControl.List as IBindingList;
            if (list != watched)
            {
                if (watched != null) watched.ListChanged -= ListChanged;
                watched = list;
                if (watched != null) watched.ListChanged += ListChanged;
            }
            if (cards.Parent != GridControl)
            {
                GridControl.Controls.Add(cards);
                cards.BringToFront();
            }
            FillCards();
        }

        /// <summary>A card shows each of the view's columns in its field, whether or not the column is Visible: the grid beneath
        /// has them all, so that its rows have cells to take the focus.</summary>
        internal override IEnumerable<DevExpress.XtraGrid.Columns.GridColumn> DisplayColumns() => Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>();

        /// <summary>Remakes the cards once the grid beneath has taken the list's change.</summary>
        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!IsShown || fillPending) return;
            if (!cards.IsHandleCreated) { FillCards(); return; }
            fillPending = true;
            cards.BeginInvoke((Action)(() => { fillPending = false; if (IsShown) FillCards(); }));
        }

        void FillCards()
        {
            var column = Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().FirstOrDefault(c => c.ColumnEdit is DevExpress.XtraEditors.CustomEditor.RepositoryItemAnyControl) ?? DisplayColumns().FirstOrDefault();
            var template = (column?.ColumnEdit as DevExpress.XtraEditors.CustomEditor.RepositoryItemAnyControl)?.Control as Control;
            cards.SuspendLayout();
            foreach (var old in cards.Controls.Cast<Control>().ToList()) old.Dispose();
            for (int i = 0; i < RowCount; i++)
            {
                Control card = null;
                if (template != null)
                    try { card = (Control)Activator.CreateInstance(template.GetType()); } catch (MissingMethodException) { }
                if (card == null) card = new Label { AutoSize = false, BorderStyle = BorderStyle.FixedSingle };
                if (CardMinSize.Width > 0 && CardMinSize.Height > 0) card.Size = CardMinSize;
                var value = column == null ? GetRow(i) : CardValue(i, column);
                if (card is DevExpress.XtraEditors.CustomEditor.IAnyControlEdit edit) edit.EditValue = value;
                else card.Text = value == null ? "" : Convert.ToString(value);
                Hook(card, i);
                cards.Controls.Add(card);
            }
            cards.ResumeLayout();
            MarkFocused();
        }

        object CardValue(int row, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var record = GetRow(row);
            if (CustomUnboundColumnData == null || record == null || TypeDescriptor.GetProperties(record).Find(column.FieldName, true) != null) return GetRowCellValue(row, column);
            var e = new CustomColumnDataEventArgs { IsGetData = true, Row = record };
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        void Hook(Control control, int row)
        {
            control.MouseDown += (s, e) => FocusedRowHandle = row;
            control.MouseUp += (s, e) => OnGridMouseUp(e);
            control.DoubleClick += (s, e) => RaiseDoubleClick(e);
            foreach (Control child in control.Controls) Hook(child, row);
        }

        void MarkFocused()
        {
            int focused = FocusedRowHandle;
            for (int i = 0; i < cards.Controls.Count; i++)
                cards.Controls[i].BackColor = i == focused ? SystemColors.GradientInactiveCaption : SystemColors.Window;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class LayoutViewColumn : GridColumn { }
}

namespace DevExpress.XtraEditors.CustomEditor
{
    /// <summary>A control that shows a value: a LayoutView card hands it its row's value.</summary>
    public partial interface IAnyControlEdit
    {
        object EditValue { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A value rule (not an icon set or data bar rule) of a grid view or tree list, as they draw it.</summary>
    public partial class FormatConditionRuleValue
    {
        /// <summary>The preset looks a rule's PredefinedName names ("Red Fill, Red Text"): each colour's fill and text.</summary>
        static readonly Dictionary<string, Color[]> Presets = new Dictionary<string, Color[]>
        {
            ["Red"] = new[] { Color.FromArgb(255, 199, 206), Color.FromArgb(156, 0, 6) },
            ["Yellow"] = new[] { Color.FromArgb(255, 235, 156), Color.FromArgb(156, 101, 0) },
            ["Green"] = new[] { Color.FromArgb(198, 239, 206), Color.FromArgb(0, 97, 0) },
        };

        /// <summary>Gives a cell the look of the value rules its row meets (each with the value in the rule's column, read for those
        /// only): a rule met gives its PredefinedName's preset fill and text colours, then its Appearance's font and colours. The rules
        /// are met in their order, the first of them wins where two set the same, and one met with StopIfTrue ends them.</summary>
        internal static void ApplyMet(IEnumerable<(FormatConditionRuleValue Rule, Func<object> Value, bool StopIfTrue)> rules, DataGridViewCellStyle style)
        {
            var met = new List<FormatConditionRuleValue>();
            foreach (var r in rules)
            {
                if (r.Rule.GetType() != typeof(FormatConditionRuleValue) || !r.Rule.Meets(r.Value())) continue;
                met.Add(r.Rule);
                if (r.StopIfTrue) break;
            }
            for (int i = met.Count - 1; i >= 0; i--)
            {
                foreach (var part in (met[i].PredefinedName ?? "").Split(','))
                {
                    var words = part.Trim().Split(' ');
                    if (words.Length != 2 || !Presets.TryGetValue(words[0], out var preset)) continue;
                    if (words[1] == "Fill") style.BackColor = preset[0];
                    else if (words[1] == "Text") style.ForeColor = preset[1];
                }
                var look = met[i].Appearance;
                if (look.Options.UseFont && look.Font != null) style.Font = look.Font;
                if (look.Options.UseForeColor) style.ForeColor = look.ForeColor;
                if (look.Options.UseBackColor) style.BackColor = look.BackColor;
            }
        }

        /// <summary>The cell's value, taken to the type of Value1, against Value1; a value that can't be is unequal.</summary>
        bool Meets(object value)
        {
            int? order = null;
            if (value != null && !(value is DBNull) && Value1 != null)
                try { order = Comparer.Default.Compare(Convert.ChangeType(value, Value1.GetType(), CultureInfo.CurrentCulture), Value1); }
                catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { }
            switch (Condition)
            {
                case FormatCondition.Equal: return order == 0;
                case FormatCondition.NotEqual: return order != 0;
                case FormatCondition.Greater: return order > 0;
                case FormatCondition.Less: return order < 0;
            }
            return false;
        }
    }
}
