// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class Appearance
    {
        private global::DevExpress.XtraGrid.Views.Grid.BandPanel _bandPanel;
        public virtual global::DevExpress.XtraGrid.Views.Grid.BandPanel BandPanel { get => _bandPanel ??= new global::DevExpress.XtraGrid.Views.Grid.BandPanel(); set => _bandPanel = value; }
        private global::DevExpress.XtraGrid.Views.Grid.FocusedCell _focusedCell;
        public virtual global::DevExpress.XtraGrid.Views.Grid.FocusedCell FocusedCell { get => _focusedCell ??= new global::DevExpress.XtraGrid.Views.Grid.FocusedCell(); set => _focusedCell = value; }
        private global::DevExpress.XtraGrid.Views.Grid.FocusedRow _focusedRow;
        public virtual global::DevExpress.XtraGrid.Views.Grid.FocusedRow FocusedRow { get => _focusedRow ??= new global::DevExpress.XtraGrid.Views.Grid.FocusedRow(); set => _focusedRow = value; }
        private global::DevExpress.XtraGrid.Views.Grid.FooterPanel _footerPanel;
        public virtual global::DevExpress.XtraGrid.Views.Grid.FooterPanel FooterPanel { get => _footerPanel ??= new global::DevExpress.XtraGrid.Views.Grid.FooterPanel(); set => _footerPanel = value; }
        private global::DevExpress.XtraGrid.Views.Grid.HeaderPanel _headerPanel;
        public virtual global::DevExpress.XtraGrid.Views.Grid.HeaderPanel HeaderPanel { get => _headerPanel ??= new global::DevExpress.XtraGrid.Views.Grid.HeaderPanel(); set => _headerPanel = value; }
        private global::DevExpress.XtraGrid.Views.Grid.Row _row;
        public virtual global::DevExpress.XtraGrid.Views.Grid.Row Row { get => _row ??= new global::DevExpress.XtraGrid.Views.Grid.Row(); set => _row = value; }
        private global::DevExpress.XtraGrid.Views.Grid.SelectedRow _selectedRow;
        public virtual global::DevExpress.XtraGrid.Views.Grid.SelectedRow SelectedRow { get => _selectedRow ??= new global::DevExpress.XtraGrid.Views.Grid.SelectedRow(); set => _selectedRow = value; }
    }
    public partial class BandPanel
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.Grid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.Grid.Options(); set => _options = value; }
    }
    public partial class Column
    {
    }
    public partial class ColumnsCollection : global::System.Collections.Generic.List<object>
    {
        /// <summary>
        /// Adds nothing in this stub, whereas DevExpress creates a visible column for the given
        /// field name and caption.
        /// </summary>
        public virtual void AddVisible(string p0, string p1) {  }
    }
    public enum DrawFocusRectStyle
    {
        RowFocus,
        RowFullFocus,
    }
    public partial class FilterPopupCheckedListBoxEventArgs : global::System.EventArgs
    {
        public virtual object CheckedComboBox { get; set; }
    }
    public delegate void FilterPopupCheckedListBoxEventHandler(object sender, global::DevExpress.XtraGrid.Views.Grid.FilterPopupCheckedListBoxEventArgs e);
    public partial class FocusedCell
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual global::System.Drawing.Color ForeColor { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.Grid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.Grid.Options(); set => _options = value; }
    }
    public partial class FocusedColumn
    {
        public virtual string FieldName { get; set; }
    }
    public partial class FocusedRow
    {
        public virtual global::System.Drawing.Color BackColor { get; set; }
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.Grid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.Grid.Options(); set => _options = value; }
    }
    public partial class FooterPanel
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.Grid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.Grid.Options(); set => _options = value; }
    }
    public partial class FormatRule
    {
        public virtual bool Enabled { get; set; } = true;
        public virtual string Name { get; set; }
    }
    public partial class GetSelectedRow
    {
    }
    public partial class GetSelectedRows
    {
        /// <summary>
        /// Always returns 0 in this stub, whatever rows are selected.
        /// </summary>
        public virtual int Count() {  return default; }
    }
    public enum GridEditingMode
    {
        EditForm,
    }
    public enum GridFindPanelLocation
    {
        GroupPanel,
    }
    public partial class GridView : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraGrid.Views.Grid.Appearance _appearance;
        public virtual global::DevExpress.XtraGrid.Views.Grid.Appearance Appearance { get => _appearance ??= new global::DevExpress.XtraGrid.Views.Grid.Appearance(); set => _appearance = value; }
        public virtual int ColumnPanelRowHeight { get; set; }
        public virtual int DetailHeight { get; set; }
        /// <summary>
        /// Defaults to RowFocus, the first member of this stub's enum, whereas DevExpress defaults
        /// to CellFocus.
        /// </summary>
        public virtual global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyle { get; set; }
        private global::DevExpress.XtraGrid.GridFormatRuleCollection _formatRules;
        public virtual global::DevExpress.XtraGrid.GridFormatRuleCollection FormatRules { get => _formatRules ??= new global::DevExpress.XtraGrid.GridFormatRuleCollection(); set => _formatRules = value; }
        public virtual int GroupCount { get; set; }
        private global::DevExpress.Utils.ImageCollection _htmlImages;
        public virtual global::DevExpress.Utils.ImageCollection HtmlImages { get => _htmlImages ??= new global::DevExpress.Utils.ImageCollection(); set => _htmlImages = value; }
        private global::DevExpress.Utils.ImageCollection _images;
        public virtual global::DevExpress.Utils.ImageCollection Images { get => _images ??= new global::DevExpress.Utils.ImageCollection(); set => _images = value; }
        private global::DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior _optionsBehavior;
        public virtual global::DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior OptionsBehavior { get => _optionsBehavior ??= new global::DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior(); set => _optionsBehavior = value; }
        private global::DevExpress.XtraGrid.Views.Grid.OptionsCustomization _optionsCustomization;
        public virtual global::DevExpress.XtraGrid.Views.Grid.OptionsCustomization OptionsCustomization { get => _optionsCustomization ??= new global::DevExpress.XtraGrid.Views.Grid.OptionsCustomization(); set => _optionsCustomization = value; }
        private global::DevExpress.XtraGrid.Views.Grid.OptionsFind _optionsFind;
        public virtual global::DevExpress.XtraGrid.Views.Grid.OptionsFind OptionsFind { get => _optionsFind ??= new global::DevExpress.XtraGrid.Views.Grid.OptionsFind(); set => _optionsFind = value; }
        private global::DevExpress.XtraGrid.Views.Grid.OptionsSelection _optionsSelection;
        public virtual global::DevExpress.XtraGrid.Views.Grid.OptionsSelection OptionsSelection { get => _optionsSelection ??= new global::DevExpress.XtraGrid.Views.Grid.OptionsSelection(); set => _optionsSelection = value; }
        private global::DevExpress.XtraGrid.Views.Grid.OptionsView _optionsView;
        public virtual global::DevExpress.XtraGrid.Views.Grid.OptionsView OptionsView { get => _optionsView ??= new global::DevExpress.XtraGrid.Views.Grid.OptionsView(); set => _optionsView = value; }
        public virtual string PreviewFieldName { get; set; }
        /// <summary>
        /// This stub never raises this event, whereas DevExpress raises it after a row is deleted.
        /// </summary>
        public event global::DevExpress.Data.RowDeletedEventHandler RowDeleted;
        /// <summary>
        /// Does nothing in this stub, whereas DevExpress opens the edit form for the focused row.
        /// </summary>
        public virtual void ShowEditForm() {  }
        /// <summary>
        /// This stub never raises this event, whereas DevExpress raises it before it shows a
        /// checked-list filter popup.
        /// </summary>
        public event global::DevExpress.XtraGrid.Views.Grid.FilterPopupCheckedListBoxEventHandler ShowFilterPopupCheckedListBox;
        private global::DevExpress.XtraGrid.Views.Grid.SortInfo _sortInfo;
        public virtual global::DevExpress.XtraGrid.Views.Grid.SortInfo SortInfo { get => _sortInfo ??= new global::DevExpress.XtraGrid.Views.Grid.SortInfo(); set => _sortInfo = value; }
        public virtual string ViewCaption { get; set; }
    }
    public partial class HeaderPanel
    {
        private global::DevExpress.XtraGrid.Views.Grid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.Grid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.Grid.Options(); set => _options = value; }
        private global::DevExpress.XtraGrid.Views.Grid.TextOptions _textOptions;
        public virtual global::DevExpress.XtraGrid.Views.Grid.TextOptions TextOptions { get => _textOptions ??= new global::DevExpress.XtraGrid.Views.Grid.TextOptions(); set => _textOptions = value; }
    }
    public enum NewItemRowPosition
    {
        None,
        Bottom,
    }
    public partial class Options
    {
        public virtual bool UseBackColor { get; set; }
        public virtual bool UseFont { get; set; }
        public virtual bool UseForeColor { get; set; }
        public virtual bool UseTextOptions { get; set; }
    }
    public partial class OptionsCustomization
    {
        /// <summary>
        /// Defaults to false in this stub, as do AllowGroup and AllowQuickHideColumns below,
        /// whereas DevExpress enables all three by default.
        /// </summary>
        public virtual bool AllowColumnMoving { get; set; }
        public virtual bool AllowFilter { get; set; } = true;
        public virtual bool AllowGroup { get; set; }
        public virtual bool AllowQuickHideColumns { get; set; }
        public virtual bool AllowSort { get; set; } = true;
    }
    public partial class OptionsFind
    {
        public virtual bool AlwaysVisible { get; set; }
        public virtual string FindNullPrompt { get; set; }
        public virtual global::DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation FindPanelLocation { get; set; }
    }
    public partial class OptionsSelection
    {
        /// <summary>
        /// Defaults to false in this stub, whereas DevExpress highlights the focused cell by
        /// default.
        /// </summary>
        public virtual bool EnableAppearanceFocusedCell { get; set; }
        public virtual bool EnableAppearanceHideSelection { get; set; }
        public virtual bool MultiSelect { get; set; }
    }
    public partial class OptionsView
    {
        public virtual bool AllowHtmlDrawHeaders { get; set; }
        public virtual bool AutoCalcPreviewLineCount { get; set; }
        public virtual bool ColumnAutoWidth { get; set; } = true;
        public virtual bool EnableAppearanceEvenRow { get; set; }
        public virtual bool EnableAppearanceOddRow { get; set; }
        public virtual global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
        public virtual bool RowAutoHeight { get; set; }
        public virtual bool ShowAutoFilterRow { get; set; }
        public virtual bool ShowBands { get; set; }
        /// <summary>
        /// Defaults to ShowAlways, the only member of this stub's enum, whereas DevExpress defaults
        /// to ShowButtonModeEnum.Default.
        /// </summary>
        public virtual global::DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public virtual bool ShowColumnHeaders { get; set; } = true;
        public virtual bool ShowDetailButtons { get; set; }
        public virtual global::DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public virtual bool ShowFooter { get; set; }
        /// <summary>
        /// Defaults to false in this stub, whereas DevExpress shows the group panel by default.
        /// </summary>
        public virtual bool ShowGroupPanel { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean ShowHorizontalLines { get; set; }
        /// <summary>
        /// Defaults to false in this stub, whereas DevExpress shows the row indicator by default.
        /// </summary>
        public virtual bool ShowIndicator { get; set; }
        public virtual bool ShowPreview { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean ShowVerticalLines { get; set; }
    }
    public partial class PopupMenuShowingEventArgs
    {
    }
    public partial class Row
    {
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual global::System.Drawing.Color ForeColor { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.Grid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.Grid.Options(); set => _options = value; }
    }
    public partial class Rows
    {
    }
    public partial class RowsCollection
    {
    }
    public partial class SelectedRow
    {
        public virtual global::System.Drawing.Color BackColor { get; set; }
        public virtual global::System.Drawing.Font Font { get; set; }
        public virtual int FontSizeDelta { get; set; }
        public virtual global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public virtual global::System.Drawing.Color ForeColor { get; set; }
        public virtual global::System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public virtual global::System.Drawing.Image Image { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.Options _options;
        public virtual global::DevExpress.XtraGrid.Views.Grid.Options Options { get => _options ??= new global::DevExpress.XtraGrid.Views.Grid.Options(); set => _options = value; }
    }
    public partial class SortInfo
    {
        /// <summary>
        /// Discards the sort entries in this stub, whereas DevExpress adds them and sorts the view.
        /// </summary>
        public virtual void AddRange(global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[] p0) {  }
    }
    public partial class TextOptions
    {
        public virtual global::DevExpress.Utils.VertAlignment VAlignment { get; set; }
        public virtual global::DevExpress.Utils.WordWrap WordWrap { get; set; }
    }
}
