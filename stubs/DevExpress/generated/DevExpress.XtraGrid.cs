// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraGrid
{
    public partial class Append
    {
        public virtual string Hint { get; set; }
        public virtual bool Visible { get; set; } = true;
    }
    public partial class Buttons
    {
        private global::DevExpress.XtraGrid.Append _append;
        public virtual global::DevExpress.XtraGrid.Append Append { get => _append ??= new global::DevExpress.XtraGrid.Append(); set => _append = value; }
        private global::DevExpress.XtraGrid.CancelEdit _cancelEdit;
        public virtual global::DevExpress.XtraGrid.CancelEdit CancelEdit { get => _cancelEdit ??= new global::DevExpress.XtraGrid.CancelEdit(); set => _cancelEdit = value; }
        private global::DevExpress.XtraGrid.Edit _edit;
        public virtual global::DevExpress.XtraGrid.Edit Edit { get => _edit ??= new global::DevExpress.XtraGrid.Edit(); set => _edit = value; }
        private global::DevExpress.XtraGrid.EndEdit _endEdit;
        public virtual global::DevExpress.XtraGrid.EndEdit EndEdit { get => _endEdit ??= new global::DevExpress.XtraGrid.EndEdit(); set => _endEdit = value; }
        private global::DevExpress.XtraGrid.Remove _remove;
        public virtual global::DevExpress.XtraGrid.Remove Remove { get => _remove ??= new global::DevExpress.XtraGrid.Remove(); set => _remove = value; }
    }
    public partial class CancelEdit
    {
        public virtual string Hint { get; set; }
        public virtual bool Visible { get; set; } = true;
    }
    public partial class Edit
    {
        public virtual string Hint { get; set; }
        public virtual bool Visible { get; set; } = true;
    }
    public partial class EmbeddedNavigator : global::System.Windows.Forms.Control
    {
        public virtual global::DevExpress.Utils.DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        private global::DevExpress.XtraGrid.Buttons _buttons;
        public virtual global::DevExpress.XtraGrid.Buttons Buttons { get => _buttons ??= new global::DevExpress.XtraGrid.Buttons(); set => _buttons = value; }
        public virtual global::DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
        public virtual string TextStringFormat { get; set; }
        public virtual string ToolTip { get; set; }
        public virtual global::DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public virtual string ToolTipTitle { get; set; }
    }
    public partial class EndEdit
    {
        public virtual string Hint { get; set; }
        public virtual bool Visible { get; set; } = true;
    }
    public partial class GridColumnSummaryItem : global::DevExpress.XtraGrid.GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(global::DevExpress.Data.SummaryItemType p0) { }
        /// <summary>
        /// All three constructors ignore their arguments, so the summary type, field name and
        /// display format are lost. DevExpress stores them in the summary item.
        /// </summary>
        public GridColumnSummaryItem(global::DevExpress.Data.SummaryItemType p0, string p1, string p2) { }
    }
    public partial class GridControl : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraGrid.EmbeddedNavigator _embeddedNavigator;
        public virtual global::DevExpress.XtraGrid.EmbeddedNavigator EmbeddedNavigator { get => _embeddedNavigator ??= new global::DevExpress.XtraGrid.EmbeddedNavigator(); set => _embeddedNavigator = value; }
        private global::DevExpress.XtraGrid.LevelTree _levelTree;
        public virtual global::DevExpress.XtraGrid.LevelTree LevelTree { get => _levelTree ??= new global::DevExpress.XtraGrid.LevelTree(); set => _levelTree = value; }
        public virtual global::System.ComponentModel.IComponent MenuManager { get; set; }
        public virtual bool UseEmbeddedNavigator { get; set; }
    }
    public partial class GridFormatRule : global::DevExpress.XtraGrid.Views.Grid.FormatRule
    {
        public virtual bool ApplyToRow { get; set; }
        private global::DevExpress.XtraGrid.Columns.GridColumn _column;
        /// <summary>
        /// The rule's column getters create a new GridColumn on first read, where DevExpress leaves
        /// them null until one is assigned.
        /// </summary>
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn Column { get => _column ??= new global::DevExpress.XtraGrid.Columns.GridColumn(); set => _column = value; }
        private global::DevExpress.XtraGrid.Columns.GridColumn _columnApplyTo;
        public virtual global::DevExpress.XtraGrid.Columns.GridColumn ColumnApplyTo { get => _columnApplyTo ??= new global::DevExpress.XtraGrid.Columns.GridColumn(); set => _columnApplyTo = value; }
        private global::DevExpress.XtraEditors.FormatConditionRuleValue _rule;
        public virtual global::DevExpress.XtraEditors.FormatConditionRuleValue Rule { get => _rule ??= new global::DevExpress.XtraEditors.FormatConditionRuleValue(); set => _rule = value; }
        public virtual bool StopIfTrue { get; set; }
    }
    public partial class GridFormatRuleCollection
    {
    }
    public partial class GridLevelNode
    {
        private global::DevExpress.XtraGrid.Views.Grid.GridView _levelTemplate;
        /// <summary>
        /// Reading LevelTemplate creates a fresh GridView here, where DevExpress leaves the
        /// template null until it is set.
        /// </summary>
        public virtual global::DevExpress.XtraGrid.Views.Grid.GridView LevelTemplate { get => _levelTemplate ??= new global::DevExpress.XtraGrid.Views.Grid.GridView(); set => _levelTemplate = value; }
        public virtual string RelationName { get; set; }
    }
    public partial class GridSummaryItem
    {
    }
    public partial class LevelTree
    {
        private global::DevExpress.XtraGrid.NodesCollection _nodes;
        public virtual global::DevExpress.XtraGrid.NodesCollection Nodes { get => _nodes ??= new global::DevExpress.XtraGrid.NodesCollection(); set => _nodes = value; }
    }
    public partial class NodesCollection
    {
        /// <summary>
        /// The body is empty, so the level nodes are not added to the tree as they are in
        /// DevExpress.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraGrid.GridLevelNode[] p0) {  }
    }
    public partial class Remove
    {
        public virtual string Hint { get; set; }
        public virtual bool Visible { get; set; } = true;
    }
}
