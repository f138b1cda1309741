// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>Tree over the grid's DataGridView: the bound rows in tree order (KeyFieldName/ParentFieldName), children indented under their parent;
    /// a click on a row's ▾/▸ collapses or expands it, focusing a row moves the bound list's current item.</summary>
    public partial class TreeList
    {
        const int LevelIndent = 16;
        /// <summary>
        /// Both field names start empty here, whereas DevExpress's TreeList starts them as ID and
        /// ParentID.
        /// </summary>
        string keyFieldName = "", parentFieldName = "";
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        readonly HashSet<object> collapsed = new HashSet<object>();
        IBindingList watched;
        bool filling;

        public TreeList()
        {
            Columns = new TreeListColumns(this);
            // Cells can never be edited in place here, while DevExpress's TreeList lets the user
            // edit cells by default.
            Grid.ReadOnly = true;
            Grid.AllowUserToResizeRows = false;
            Grid.CellMouseClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex == 0 && e.X < GlyphRight(e.RowIndex)) Toggle(nodes[e.RowIndex]); };
            Grid.CurrentCellChanged += (s, e) => { if (!filling) MoveCurrent(); };
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => { OnMouseUp(e); if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.CellFormatting += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex < nodes.Count) ApplyFormatRules(nodes[e.RowIndex].Record, (TreeListColumn)Grid.Columns[e.ColumnIndex].Tag, e.CellStyle); };
            Grid.CellPainting += (s, e) => DevExpress.XtraGrid.Views.Base.ColumnView.PaintStruck(e);
        }

        public TreeListColumns Columns { get; }
        public string KeyFieldName { get => keyFieldName; set { keyFieldName = value ?? ""; Bind(); } }
        public string ParentFieldName { get => parentFieldName; set { parentFieldName = value ?? ""; Bind(); } }

        public TreeListNode FocusedNode => Grid.CurrentRow == null || Grid.CurrentRow.Index >= nodes.Count ? null : nodes[Grid.CurrentRow.Index];
        /// <summary>
        /// Selection here is a plain list built each time it is read, not the
        /// TreeListMultiSelection collection that DevExpress's TreeList returns.
        /// </summary>
        public List<TreeListNode> Selection => Grid.SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index < nodes.Count).Select(r => nodes[r.Index]).ToList();
        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        CurrencyManager Manager => DataSource == null || BindingContext == null ? null : BindingContext[DataSource, DataMember] as CurrencyManager;

        internal override void Bind()
        {
            if (IsLoading || filling) return;
            var list = List as IBindingList;
            if (list != watched)
            {
                if (watched != null) watched.ListChanged -= ListChanged;
                watched = list;
                if (watched != null) watched.ListChanged += ListChanged;
            }
            Fill();
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged) Fill();
            else if (e.NewIndex >= 0) ShowValues(nodes.FindIndex(n => n.ListIndex == e.NewIndex));
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Fill();
        }

        List<TreeListColumn> ShownColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();

        /// <summary>Remakes the rows from the bound list, roots first and each node's children beneath it.</summary>
        void Fill()
        {
            if (IsLoading) return;
            filling = true;
            try
            {
                var g = Grid;
                g.DataSource = null;
                g.Rows.Clear();
                g.Columns.Clear();
                g.ColumnHeadersVisible = OptionsView.ShowColumns;
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                g.MultiSelect = OptionsSelection.MultiSelect;
                // Every column is made NotSortable, so a header click never sorts the nodes here,
                // unlike DevExpress's TreeList, which sorts by default.
                foreach (var col in ShownColumns())
                    g.Columns.Add(new DataGridViewTextBoxColumn { Name = col.Name ?? col.FieldName, HeaderText = string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption, Tag = col, SortMode = DataGridViewColumnSortMode.NotSortable });
                g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                nodes.Clear();
                var list = List;
                if (list == null || g.Columns.Count == 0) return;
                var byParent = new Dictionary<object, List<int>>();
                var keys = new HashSet<object>();
                for (int i = 0; i < list.Count; i++) { var k = Value(list[i], keyFieldName); if (k != null) keys.Add(k); }
                var roots = new List<int>();
                for (int i = 0; i < list.Count; i++)
                {
                    var parent = Value(list[i], parentFieldName);
                    if (parent == null || !keys.Contains(parent) || Equals(parent, Value(list[i], keyFieldName))) roots.Add(i);
                    else
                    {
                        if (!byParent.TryGetValue(parent, out var children)) byParent[parent] = children = new List<int>();
                        children.Add(i);
                    }
                }
                var seen = new HashSet<int>();
                void Add(int index, int level, TreeListNode parentNode)
                {
                    if (!seen.Add(index)) return;
                    var node = new TreeListNode { TreeList = this, ListIndex = index, Record = list[index], Level = level, ParentNode = parentNode, Key = Value(list[index], keyFieldName) };
                    nodes.Add(node);
                    if (node.Key != null && byParent.TryGetValue(node.Key, out var children))
                        foreach (var c in children) { node.HasChildren = true; Add(c, level + 1, node); }
                }
                foreach (var r in roots) Add(r, 0, null);
                foreach (var node in nodes)
                {
                    int row = g.Rows.Add();
                    g.Rows[row].Cells[0].Style.Padding = new Padding(node.Level * LevelIndent, 0, 0, 0);
                    ShowValues(row);
                }
                ApplyCollapsed();
                // The rows made anew keep to the search box's text, as the grid's do after a reset.
                if (findText.Length > 0)
                {
                    g.CurrentCell = null;
                    Refilter();
                }
                FocusCurrent();
            }
            finally { filling = false; }
            MoveCurrent();
        }

        /// <summary>The grid's rule over the tree's rows, which the bound list's positions don't index: a search that hides the
        /// current node passes the focus (and the list's current item) to the first shown node.</summary>
        public override void ApplyFindFilter(string text)
        {
            base.ApplyFindFilter(text);
            if (!filling && Manager != null) FocusCurrent();
        }

        /// <summary>Focuses the bound list's current node, or where the search box's text hides it the first shown node; with none shown none.</summary>
        void FocusCurrent()
        {
            int current = Manager?.Position ?? -1;
            int focused = nodes.FindIndex(n => n.ListIndex == current);
            if (focused >= 0 && !Grid.Rows[focused].Visible && findText.Length > 0) focused = Grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Visible)?.Index ?? -1;
            var cell = focused >= 0 && Grid.Rows[focused].Visible ? Grid.Rows[focused].Cells[0] : null;
            if (Grid.CurrentCell != cell) Grid.CurrentCell = cell;
        }

        void ShowValues(int row)
        {
            if (row < 0 || row >= nodes.Count || row >= Grid.Rows.Count) return;
            var node = nodes[row];
            for (int c = 0; c < Grid.Columns.Count; c++)
            {
                var value = Value(node.Record, ((TreeListColumn)Grid.Columns[c].Tag).FieldName);
                string text = value == null ? "" : Convert.ToString(value);
                // The expand mark is written into the first column's own text, where DevExpress
                // draws a separate expand button beside the node's cell.
                if (c == 0) text = (node.HasChildren ? (collapsed.Contains(node.Key) ? "▸ " : "▾ ") : "   ") + text;
                Grid.Rows[row].Cells[c].Value = text;
            }
        }

        int GlyphRight(int row) => nodes[row].Level * LevelIndent + LevelIndent;

        void Toggle(TreeListNode node)
        {
            if (!node.HasChildren || node.Key == null) return;
            if (!collapsed.Remove(node.Key)) collapsed.Add(node.Key);
            ShowValues(nodes.IndexOf(node));
            ApplyCollapsed();
        }

        /// <summary>Hides the rows under a collapsed node.</summary>
        void ApplyCollapsed()
        {
            var cm = Grid.CurrentRow;
            for (int i = 0; i < nodes.Count; i++)
            {
                bool show = true;
                for (var p = nodes[i].ParentNode; p != null && show; p = p.ParentNode) show = !collapsed.Contains(p.Key);
                if (Grid.Rows[i].Visible == show) continue;
                if (!show && cm != null && cm.Index == i) Grid.CurrentCell = null;
                Grid.Rows[i].Visible = show;
            }
        }

        /// <summary>A right click focuses the node beneath and asks PopupMenuShowing for a menu (on a node, a column header or elsewhere).</summary>
        void ShowMenu(Point point)
        {
            if (PopupMenuShowing == null) return;
            var hit = Grid.HitTest(point.X, point.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0) Grid.CurrentCell = Grid.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
            var e = new PopupMenuShowingEventArgs();
            e.Menu.MenuType = hit.Type == DataGridViewHitTestType.ColumnHeader ? Menu.TreeListMenuType.Column : hit.RowIndex >= 0 ? Menu.TreeListMenuType.Node : Menu.TreeListMenuType.User;
            PopupMenuShowing(this, e);
        }

        /// <summary>Makes the focused node's row the bound list's current item (a BindingSource then raises CurrentChanged).</summary>
        void MoveCurrent()
        {
            var node = FocusedNode;
            var cm = Manager;
            DevExpress.XtraGrid.BoundGrid.Clamp(cm);
            if (node != null && cm != null && node.ListIndex < cm.Count && cm.Position != node.ListIndex) cm.Position = node.ListIndex;
        }

        /// <summary>The tree's value rules (FormatConditionRuleValue.ApplyMet) on a row: a rule on one of the tree's columns gives its
        /// look to that column's cells, with ApplyToRow to each of the row's.</summary>
        void ApplyFormatRules(object record, TreeListColumn column, DataGridViewCellStyle style)
        {
            XtraEditors.FormatConditionRuleValue.ApplyMet(FormatRules.Where(r => Columns.Contains(r.Column) && (r.ApplyToRow || r.Column == column))
                .Select(r => (r.Rule, (Func<object>)(() => Value(record, r.Column.FieldName)), false)), style);
        }

        static object Value(object row, string field) => DevExpress.XtraGrid.Views.Base.ColumnView.GetValue(row, field);
    }

    public partial class TreeListColumns : IEnumerable<TreeListColumn>
    {
        readonly TreeList owner;
        readonly List<TreeListColumn> items = new List<TreeListColumn>();
        internal TreeListColumns(TreeList owner) { this.owner = owner; }
        public int Count => items.Count;
        public TreeListColumn this[int index] => items[index];
        public TreeListColumn this[string fieldName] => items.FirstOrDefault(c => c.FieldName == fieldName);
        public void Add(TreeListColumn column) { items.Add(column); owner.Bind(); }
        public void AddRange(TreeListColumn[] columns) { items.AddRange(columns); owner.Bind(); }
        public IEnumerator<TreeListColumn> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A bound row in the tree.</summary>
    public partial class TreeListNode
    {
        public TreeList TreeList { get; internal set; }
        public TreeListNode ParentNode { get; internal set; }
        public int Level { get; internal set; }
        public bool HasChildren { get; internal set; }
        internal int ListIndex;
        internal object Record;
        internal object Key;
    }
}
