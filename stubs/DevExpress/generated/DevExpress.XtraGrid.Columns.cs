// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraGrid.Columns
{
    public partial class AppearanceCell
    {
        public virtual global::System.Drawing.Color BackColor { get; set; }
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual global::System.Drawing.Color ForeColor { get; set; }
        private global::DevExpress.XtraGrid.Columns.Options _options;
        public virtual global::DevExpress.XtraGrid.Columns.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Columns.Options(); set => _options = value; }
        private global::DevExpress.XtraGrid.Columns.TextOptions _textOptions;
        public virtual global::DevExpress.XtraGrid.Columns.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraGrid.Columns.TextOptions(); set => _textOptions = value; }
    }
    public partial class AppearanceHeader
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.XtraGrid.Columns.Options _options;
        public virtual global::DevExpress.XtraGrid.Columns.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Columns.Options(); set => _options = value; }
        private global::DevExpress.XtraGrid.Columns.TextOptions _textOptions;
        public virtual global::DevExpress.XtraGrid.Columns.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraGrid.Columns.TextOptions(); set => _textOptions = value; }
    }
    public enum AutoFilterCondition
    {
        Contains,
    }
    public partial class Contains
    {
    }
    public partial class DisplayFormat
    {
        public virtual string FormatString { get; set; }
        public virtual global::DevExpress.Utils.FormatType FormatType { get; set; }
    }
    public enum FilterPopupMode
    {
        CheckedList,
        DateAlt,
        List,
    }
    public enum FixedStyle
    {
        Left,
        Right,
    }
    public partial class GridColumn
    {
        private global::DevExpress.XtraGrid.Columns.AppearanceCell _appearanceCell;
        public virtual global::DevExpress.XtraGrid.Columns.AppearanceCell AppearanceCell { get => _appearanceCell ??= new global::DevExpress.XtraGrid.Columns.AppearanceCell(); set => _appearanceCell = value; }
        private global::DevExpress.XtraGrid.Columns.AppearanceHeader _appearanceHeader;
        public virtual global::DevExpress.XtraGrid.Columns.AppearanceHeader AppearanceHeader { get => _appearanceHeader ??= new global::DevExpress.XtraGrid.Columns.AppearanceHeader(); set => _appearanceHeader = value; }
        public virtual string CustomizationCaption { get; set; }
        private global::DevExpress.XtraGrid.Columns.DisplayFormat _displayFormat;
        public virtual global::DevExpress.XtraGrid.Columns.DisplayFormat DisplayFormat { get => _displayFormat ??= new global::DevExpress.XtraGrid.Columns.DisplayFormat(); set => _displayFormat = value; }
        public virtual string FieldNameSortGroup { get; set; }
        public virtual int MinWidth { get; set; }
        private global::DevExpress.XtraGrid.Columns.OptionsColumn _optionsColumn;
        public virtual global::DevExpress.XtraGrid.Columns.OptionsColumn OptionsColumn { get => _optionsColumn ??= new global::DevExpress.XtraGrid.Columns.OptionsColumn(); set => _optionsColumn = value; }
        private global::DevExpress.XtraGrid.Columns.OptionsFilter _optionsFilter;
        public virtual global::DevExpress.XtraGrid.Columns.OptionsFilter OptionsFilter { get => _optionsFilter ??= new global::DevExpress.XtraGrid.Columns.OptionsFilter(); set => _optionsFilter = value; }
        public virtual global::DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        private global::DevExpress.XtraGrid.Columns.Summary _summary;
        public virtual global::DevExpress.XtraGrid.Columns.Summary Summary { get => _summary ??= new global::DevExpress.XtraGrid.Columns.Summary(); set => _summary = value; }
        public virtual string ToolTip { get; set; }
        public virtual string UnboundExpression { get; set; }
        public virtual global::DevExpress.Data.UnboundColumnType UnboundType { get; set; }
    }
    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        /// <summary>
        /// Both arguments are dropped, so the new object holds neither the column nor the sort
        /// order; DevExpress keeps them as its Column and SortOrder.
        /// </summary>
        public GridColumnSortInfo(global::DevExpress.XtraGrid.Columns.GridColumn p0, global::DevExpress.Data.ColumnSortOrder p1) { }
    }
    public partial class LayoutViewColumn
    {
        private global::DevExpress.XtraGrid.Views.Layout.LayoutViewField _layoutViewField;
        public virtual global::DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get => _layoutViewField ??= new global::DevExpress.XtraGrid.Views.Layout.LayoutViewField(); set => _layoutViewField = value; }
    }
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseFont { get; set; }
        public virtual bool UseForeColor { get; set; }
        public virtual bool UseImage { get; set; }
        public virtual bool UseTextOptions { get; set; }
    }
    public partial class OptionsColumn : global::System.Windows.Forms.Control
    {
        public virtual bool AllowEdit { get; set; } = true;
        public virtual bool AllowFocus { get; set; } = true;
        /// <summary>
        /// AllowMove, AllowShowHide, AllowSize, ShowCaption and ShowInCustomizationForm start false
        /// in this stub; DevExpress starts them true.
        /// </summary>
        public virtual bool AllowMove { get; set; }
        public virtual bool AllowShowHide { get; set; }
        public virtual bool AllowSize { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
        public virtual bool FixedWidth { get; set; }
        public virtual bool ReadOnly { get; set; }
        public virtual bool ShowCaption { get; set; }
        public virtual bool ShowInCustomizationForm { get; set; }
        public virtual bool ShowInExpressionEditor { get; set; }
    }
    public partial class OptionsFilter
    {
        /// <summary>
        /// Starts false here; DevExpress enables the auto filter row for a column by default.
        /// </summary>
        public virtual bool AllowAutoFilter { get; set; }
        public virtual bool AllowFilter { get; set; } = true;
        public virtual global::DevExpress.XtraGrid.Columns.AutoFilterCondition AutoFilterCondition { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean FilterBySortField { get; set; }
        public virtual global::DevExpress.XtraGrid.Columns.FilterPopupMode FilterPopupMode { get; set; }
    }
    public partial class RepositoryItems
    {
        /// <summary>
        /// Ignores its argument, so an editor passed in is never stored; in DevExpress, adding a
        /// repository item to a collection keeps it there.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraEditors.CustomEditor.RepositoryItemAnyControl p0) {  }
    }
    public partial class Summary
    {
        /// <summary>
        /// Ignores the array, so no summary item is added to the column; DevExpress adds each item
        /// to the column's summary collection.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraGrid.GridSummaryItem[] p0) {  }
    }
    public partial class TextOptions
    {
        public virtual global::DevExpress.Utils.HorzAlignment HAlignment { get; set; }
        public virtual global::DevExpress.Utils.VertAlignment VAlignment { get; set; }
        public virtual global::DevExpress.Utils.WordWrap WordWrap { get; set; }
    }
    public partial class View
    {
        public virtual object GridControl { get; set; }
    }
}
